using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class ImageEditorProperties : ICloneable
    {
        public global::NorroTor.BL.Project.Common.BevelEffect Bevel { get; set; }

        public global::NorroTor.BL.Project.Common.BevelEdgeEffect BevelEdge { get; set; }

        public object BlackWhite { get; set; }

        public global::NorroTor.BL.Project.Common.BlurEffect Blur { get; set; }

        public global::NorroTor.BL.Project.Common.BrightnessContrastEffect BrightnessContrast { get; set; }

        public global::NorroTor.BL.Project.Common.ColoredBorderEffect ColoredBorder { get; set; }

        public int CropHeight { get; set; }

        public int CropWidth { get; set; }

        public int CropX { get; set; }

        public int CropY { get; set; }

        public object Distorsion { get; set; }

        public global::NorroTor.BL.Project.Common.DropShadowEffect DropShadow { get; set; }

        public bool FlipHorizontal { get; set; }

        public bool FlipVertical { get; set; }

        public global::NorroTor.BL.Project.Common.FrameBorderEffect FrameBorder { get; set; }

        public global::NorroTor.BL.Project.Common.GauzyEffect Gauzy { get; set; }

        public global::NorroTor.BL.Project.Common.GradientEffect Gradient { get; set; }

        public global::NorroTor.BL.Project.Common.HSLEffect HSL { get; set; }

        public string ID { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.MirrorEffect Mirror { get; set; }

        public global::NorroTor.BL.Project.Common.MosaicEffect Mosaic { get; set; }

        public global::NorroTor.BL.Project.Common.NoiseEffect Noise { get; set; }

        public global::NorroTor.BL.Project.Common.OilPaintEffect OilPaint { get; set; }

        public global::NorroTor.BL.Project.Common.OpacityEffect Opacity { get; set; }

        public int Orientation { get; set; }

        public global::NorroTor.BL.Project.Common.OuterGlowEffect OuterGlow { get; set; }

        public global::NorroTor.BL.Project.Common.PerspectiveEffect Perspective { get; set; }

        public bool Predefined { get; set; }

        public global::NorroTor.BL.Project.Common.RGBEffect RGB { get; set; }

        public global::NorroTor.BL.Project.Common.RotationEffect Rotation { get; set; }

        public global::NorroTor.BL.Project.Common.RoundedCornersEffect RoundedCorners { get; set; }

        public object Sepia { get; set; }

        public global::NorroTor.BL.Project.Common.SharpEffect Sharp { get; set; }

        public global::NorroTor.BL.Project.Common.TransparencyEffect Transparency { get; set; }

        public bool IsEnabled { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
