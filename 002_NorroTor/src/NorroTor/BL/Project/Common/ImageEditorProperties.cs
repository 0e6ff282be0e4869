using System;
using System.Collections.Generic;
using System.IO;
using ImageMagick;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// The editor's settings for one image; the Apply methods change the image passed in and return
    /// that same object.
    /// </summary>
    public class ImageEditorProperties : ICloneable
    {
        public global::NorroTor.BL.Project.Common.BevelEffect Bevel { get; set; } = new global::NorroTor.BL.Project.Common.BevelEffect();

        public global::NorroTor.BL.Project.Common.BevelEdgeEffect BevelEdge { get; set; } = new global::NorroTor.BL.Project.Common.BevelEdgeEffect();

        /// <summary>
        /// Black and white and sepia have no settings of their own, so a plain Effect with its Type
        /// set stands for each.
        /// </summary>
        public Effect BlackWhite { get; set; } = new Effect { Type = EffectsType.Grayscale };

        public global::NorroTor.BL.Project.Common.BlurEffect Blur { get; set; } = new global::NorroTor.BL.Project.Common.BlurEffect();

        public global::NorroTor.BL.Project.Common.BrightnessContrastEffect BrightnessContrast { get; set; } = new global::NorroTor.BL.Project.Common.BrightnessContrastEffect();

        public global::NorroTor.BL.Project.Common.ColoredBorderEffect ColoredBorder { get; set; } = new global::NorroTor.BL.Project.Common.ColoredBorderEffect();

        public int CropHeight { get; set; }

        public int CropWidth { get; set; }

        public int CropX { get; set; }

        public int CropY { get; set; }

        public global::NorroTor.BL.Project.Common.SkewEffect Distorsion { get; set; } = new global::NorroTor.BL.Project.Common.SkewEffect();

        public global::NorroTor.BL.Project.Common.DropShadowEffect DropShadow { get; set; } = new global::NorroTor.BL.Project.Common.DropShadowEffect();

        public bool FlipHorizontal { get; set; }

        public bool FlipVertical { get; set; }

        public global::NorroTor.BL.Project.Common.FrameBorderEffect FrameBorder { get; set; } = new global::NorroTor.BL.Project.Common.FrameBorderEffect();

        public global::NorroTor.BL.Project.Common.GauzyEffect Gauzy { get; set; } = new global::NorroTor.BL.Project.Common.GauzyEffect();

        public global::NorroTor.BL.Project.Common.GradientEffect Gradient { get; set; } = new global::NorroTor.BL.Project.Common.GradientEffect();

        public global::NorroTor.BL.Project.Common.HSLEffect HSL { get; set; } = new global::NorroTor.BL.Project.Common.HSLEffect();

        public string ID { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.MirrorEffect Mirror { get; set; } = new global::NorroTor.BL.Project.Common.MirrorEffect();

        public global::NorroTor.BL.Project.Common.MosaicEffect Mosaic { get; set; } = new global::NorroTor.BL.Project.Common.MosaicEffect();

        public global::NorroTor.BL.Project.Common.NoiseEffect Noise { get; set; } = new global::NorroTor.BL.Project.Common.NoiseEffect();

        public global::NorroTor.BL.Project.Common.OilPaintEffect OilPaint { get; set; } = new global::NorroTor.BL.Project.Common.OilPaintEffect();

        public global::NorroTor.BL.Project.Common.OpacityEffect Opacity { get; set; } = new global::NorroTor.BL.Project.Common.OpacityEffect();

        public int Orientation { get; set; }

        public global::NorroTor.BL.Project.Common.OuterGlowEffect OuterGlow { get; set; } = new global::NorroTor.BL.Project.Common.OuterGlowEffect();

        public global::NorroTor.BL.Project.Common.PerspectiveEffect Perspective { get; set; } = new global::NorroTor.BL.Project.Common.PerspectiveEffect();

        public bool Predefined { get; set; }

        public global::NorroTor.BL.Project.Common.RGBEffect RGB { get; set; } = new global::NorroTor.BL.Project.Common.RGBEffect();

        public global::NorroTor.BL.Project.Common.RotationEffect Rotation { get; set; } = new global::NorroTor.BL.Project.Common.RotationEffect();

        public global::NorroTor.BL.Project.Common.RoundedCornersEffect RoundedCorners { get; set; } = new global::NorroTor.BL.Project.Common.RoundedCornersEffect();

        public Effect Sepia { get; set; } = new Effect { Type = EffectsType.Sepia };

        public global::NorroTor.BL.Project.Common.SharpEffect Sharp { get; set; } = new global::NorroTor.BL.Project.Common.SharpEffect();

        public global::NorroTor.BL.Project.Common.TransparencyEffect Transparency { get; set; } = new global::NorroTor.BL.Project.Common.TransparencyEffect();

        /// <summary>Whether the image is edited: cropped, turned, flipped or given an effect.</summary>
        public bool IsEnabled
        {
            // && binds before ||, so a crop counts only when both sizes are above 0. Each
            // Effect-typed property is read by reflection and must not be null. 720 degrees counts
            // as unturned, while -90 counts as turned.
            get { return CropWidth > 0 && CropHeight > 0 || Orientation % 360 != 0 || FlipHorizontal || FlipVertical || System.Linq.Enumerable.Any(GetType().GetProperties(), p => typeof(Effect).IsAssignableFrom(p.PropertyType) && ((Effect)p.GetValue(this)).Enabled); }
        }

        /// <summary>A picture laid over the image (bottom right by default).</summary>
        public FrameEffect Watermark { get; set; } = new FrameEffect();

        /// <summary>A picture whose transparency cuts the image's shape.</summary>
        public FrameEffect Mask { get; set; } = new FrameEffect();

        /// <summary>A picture laid over the whole image as its frame.</summary>
        public FrameEffect Frame { get; set; } = new FrameEffect();

        /// <summary>
        /// The image turned (Orientation in degrees) and flipped as set, then, when 'crop', cut to
        /// the crop rectangle (the editor's crop canvas shows it whole); the rectangle is in the
        /// original image's pixels, divided by 'scale' for a smaller copy.
        /// </summary>
        public MagickImage ApplyCrop(MagickImage image, bool crop, float scale)
        {
            // The flips run before the turn, and the crop comes last, on the turned image.
            if (FlipHorizontal)
                image.Flop();
            if (FlipVertical)
                image.Flip();
            if (Orientation % 360 != 0)
                image.Rotate(Orientation);
            if (crop && CropWidth > 0 && CropHeight > 0)
            {
                // A scale of 0 or less counts as 1, which keeps the divisions finite.
                float s = scale <= 0 ? 1f : scale;
                // Offsets truncate and sizes are at least 1: CropX 201 with scale 2 gives 100, and
                // CropWidth 1 with scale 4 gives 1.
                var geometry = new MagickGeometry((int)(CropX / s), (int)(CropY / s), (uint)Math.Max(1, CropWidth / s), (uint)Math.Max(1, CropHeight / s));
                image.Crop(geometry);
                // Crop leaves the virtual canvas offset in place; this clears it so the result
                // sits at 0, 0.
                image.ResetPage();
            }
            return image;
        }

        /// <summary>The colour adjustments that are on: black and white, sepia, blur, sharpening.</summary>
        public MagickImage ApplyFilters(MagickImage image)
        {
            if (BlackWhite != null && BlackWhite.Enabled)
                image.Grayscale();
            if (Sepia != null && Sepia.Enabled)
                image.SepiaTone();
            // A radius of 0 lets ImageMagick pick the radius for sigma 2.
            if (Blur != null && Blur.Enabled)
                image.Blur(0, 2);
            if (Sharp != null && Sharp.Enabled)
                image.Sharpen();
            return image;
        }

        /// <summary>
        /// This returns null when the effect is off, has no file, or the file is missing; the
        /// caller disposes what it gets.
        /// </summary>
        private static MagickImage LoadModel(FrameEffect effect)
        {
            if (effect == null || !effect.Enabled || effect.ModelCustomFile == null || effect.ModelCustomFile.IsEmpty)
                return null;
            string path = effect.ModelCustomFile.RealPath;
            return !string.IsNullOrEmpty(path) && File.Exists(path) ? new MagickImage(path) : null;
        }

        public MagickImage ApplyWatermark(MagickImage image)
        {
            // using accepts null, so an absent model is simply skipped.
            using (var model = LoadModel(Watermark))
            {
                // The watermark is placed at its own size in the bottom right corner, not scaled.
                if (model != null)
                    image.Composite(model, Gravity.Southeast, CompositeOperator.Over);
            }
            return image;
        }

        public MagickImage ApplyMask(MagickImage image)
        {
            using (var model = LoadModel(Mask))
            {
                if (model != null)
                {
                    // The mask is stretched to exactly the image's size, ignoring aspect, so it
                    // covers every pixel.
                    model.Resize(new MagickGeometry(image.Width, image.Height) { IgnoreAspectRatio = true });
                    // This gives the image an alpha channel first; DstIn then keeps the image only
                    // where the mask is opaque.
                    image.Alpha(AlphaOption.Set);
                    image.Composite(model, CompositeOperator.DstIn);
                }
            }
            return image;
        }

        public MagickImage ApplyFrame(MagickImage image)
        {
            using (var model = LoadModel(Frame))
            {
                if (model != null)
                {
                    model.Resize(new MagickGeometry(image.Width, image.Height) { IgnoreAspectRatio = true });
                    image.Composite(model, CompositeOperator.Over);
                }
            }
            return image;
        }

        /// <summary>The effects that are on: opacity (half transparent) and the mosaic.</summary>
        public MagickImage ApplyEffects(MagickImage image)
        {
            if (Opacity != null && Opacity.Enabled)
            {
                // This adds an opaque alpha channel if there was none, so the halving has
                // something to act on.
                image.Alpha(AlphaOption.Set);
                image.Evaluate(Channels.Alpha, EvaluateOperator.Multiply, 0.5);
            }
            if (Mosaic != null && Mosaic.Enabled)
            {
                // The size is kept before Scale changes it: 400 by 300 shrinks to 40 by 30 and is
                // sampled back, so each pixel becomes a 10 by 10 block.
                uint width = image.Width, height = image.Height;
                image.Scale(new Percentage(10));
                image.Sample(width, height);
            }
            return image;
        }

        /// <summary>Everything after the crop, in the editor's order: filters, watermark, mask, frame, effects.</summary>
        public MagickImage ApplyAll(MagickImage image)
        {
            // Read inside out: filters run first and effects last, so opacity also halves the
            // frame and the watermark.
            return ApplyEffects(ApplyFrame(ApplyMask(ApplyWatermark(ApplyFilters(image)))));
        }

        public ImageEditorPropertiesState GetState()
        {
            return new ImageEditorPropertiesState(this);
        }

        /// <summary>Releases the files the settings use (watermark, mask and frame pictures).</summary>
        public void RemoveSources()
        {
            Remove();
        }

        /// <summary>Releases the files the settings use (e.g. a watermark's picture).</summary>
        public void Remove()
        {
            // This calls Remove on each source container the walker finds in these settings.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
