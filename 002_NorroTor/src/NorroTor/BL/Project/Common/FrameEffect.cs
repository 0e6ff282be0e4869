namespace NorroTor.BL.Project.Common
{
    /// <summary>A picture the image editor lays over the image (watermark, mask or frame): one of the models, or the user's file.</summary>
    public class FrameEffect : Effect
    {
        /// <summary>The kinds of pictures (their models' folders are named after them).</summary>
        public enum FrameEffectStyle
        {
            Watermark,
            Mask,
            Frame
        }

        /// <summary>The model chosen (its index), -1 for the user's file.</summary>
        public int Model { get; set; } = -1;

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ModelCustomFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>How the picture is placed (the index of the editor's list).</summary>
        public int Transform { get; set; }
    }
}
