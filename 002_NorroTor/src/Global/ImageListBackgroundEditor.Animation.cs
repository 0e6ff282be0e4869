using NorroTor.BL.Project.SectionFormats.Backgrounds;

public sealed partial class ImageListBackgroundEditor
{
	void LoadAnimationBackground(AnimationSectionFormatBackground background)
	{
		if (background == null)
		{
			background = new AnimationSectionFormatBackground();
		}

		// The type goes first: choosing it shows the fields that animation uses (and may change the
		// colour's default), then the stored values are filled in.
		animationTypeControl.DropDownIndex = FromAnimationType(background.AnimationType);
		animationColorControl.FillColor = background.Color;
		animationSpeedControl.DropDownIndex = background.Speed;
		animationDensityControl.NumericValue = background.Density;
		animationSizeControl.NumericValue = background.Size;
		particleShapeControl.DropDownIndex = FromParticleShapeType(background.ParticleShape);
	}

	AnimationSectionFormatBackground SaveAnimationBackground(AnimationSectionFormatBackground background)
	{
		if (background == null)
		{
			background = new AnimationSectionFormatBackground();
		}

		background.AnimationType = ToAnimationType(animationTypeControl.DropDownIndex);
		background.Color = animationColorControl.FillColor;
		background.Speed = animationSpeedControl.DropDownIndex;
		background.Density = animationDensityControl.NumericValue;
		background.Size = animationSizeControl.NumericValue;
		background.ParticleShape = ToParticleShapeType(particleShapeControl.DropDownIndex);
		return background;
	}
}
