using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// The look of a cell. It can be cloned, captured as a state and turned into output files
    /// through OutputFiles.
    /// </summary>
    public class CellFormat : global::NorroTor.BL.Project.Interfaces.IStateful<CellFormat>, ICloneable, global::NorroTor.BL.Project.Interfaces.ICellFormatState, global::NorroTor.BL.Project.Files.OutputGenerator
    {
        public int BorderWidthBottom { get; set; }

        public int BorderWidthLeft { get; set; }

        public int BorderWidthRight { get; set; }

        public int BorderWidthTop { get; set; }

        /// <summary>
        /// String members start empty, not null; an empty ID means the cell has no named style in
        /// IsStyleSet.
        /// </summary>
        public string CustomCSS { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public int GradientHeight { get; set; }

        public string ID { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Helpers.HVAlignment ImageAlignment { get; set; }

        public void GenerateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Generate(this);
        }

        public void UpdateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Update(this);
        }

        /// <summary>
        /// Removal goes to OutputFiles.Remove with this format whatever recursive is.
        /// </summary>
        public void RemoveFGs(bool recursive = true)
        {
            NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }

        /// <summary>Releases the cell's pictures.</summary>
        public void RemoveSources()
        {
            // Releases every container the walker finds in this format, so pictures held by nested
            // members go too, not only Image and TopImage.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }

        /// <summary>The cell's background picture.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>The look of the cell's description text.</summary>
        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle DescriptionStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        /// <summary>Where the cell's content sits in the cell.</summary>
        public global::NorroTor.BL.Project.Helpers.HVAlignment HVAlignment { get; set; }

        /// <summary>Whether the cell has a style of its own: a named style, a border or a background.</summary>
        public bool IsStyleSet()
        {
            // Any one of these is enough. Radii, gradient, image and margins are not looked at.
            // For example, all four widths 0, ID empty and a transparent background give false; a
            // left width of 1 alone gives true. The null check is needed because the setter
            // accepts null even though the default is an instance.
            return !string.IsNullOrEmpty(ID) || BorderWidthTop > 0 || BorderWidthRight > 0 || BorderWidthBottom > 0 || BorderWidthLeft > 0
                || (BackgroundColor != null && !BackgroundColor.Transparent);
        }

        public global::NorroTor.BL.Project.Helpers.Repeat ImageRepeat { get; set; }

        /// <summary>
        /// Link and both accessibility members start null; every other reference member starts as a
        /// new instance.
        /// </summary>
        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public int Opacity { get; set; }

        public bool Predefined { get; set; }

        public global::NorroTor.BL.Project.Common.ShadowFormat Shadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public int TileHeight { get; set; }

        public int TileWidth { get; set; }

        public string Title { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Helpers.Alignment TopImageAlignment { get; set; }

        /// <summary>
        /// The state is a CellFormatState built from this format.
        /// </summary>
        public global::NorroTor.BL.States.State<CellFormat> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.CellFormatState(this);
        }

        /// <summary>A copy of the format to work on.</summary>
        public CellFormat CreateObject()
        {
            // Clone returns object; a result of another type would make this cast throw
            // InvalidCastException.
            return (CellFormat)Clone();
        }

        public object Clone()
        {
            // Every clone of a CellFormat goes through ProjectCloner.DeepClone.
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Project.Objects.BackGroundStyle BackgroundStyle { get; set; }

        public global::NorroTor.Core.DataTypes.Padding DescriptionInnerMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.Core.DataTypes.Padding DescriptionOuterMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Core.Settings.XMLColor GradientEndColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor GradientStartColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.BL.Core.Settings.XMLColor ImageColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor();

        public global::NorroTor.Core.DataTypes.Padding TitleInnerMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.Core.DataTypes.Padding TitleOuterMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle TitleStyle { get; set; } = new global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer TopImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.Core.DataTypes.Padding TopImageMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        /// <summary>
        /// Border colours start transparent, while the other colours start from the XMLColor
        /// default constructor.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BorderColorBottom { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor BorderColorLeft { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor BorderColorRight { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor BorderColorTop { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public int BorderRadiusBottomLeft { get; set; }

        public int BorderRadiusBottomRight { get; set; }

        public int BorderRadiusTopLeft { get; set; }

        public int BorderRadiusTopRight { get; set; }

        public global::NorroTor.BL.Project.Objects.DescriptionPositioningBehavior DescriptionBehavior { get; set; }

        public int GradientDirection { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties ImageAccessibilityProps { get; set; }

        public global::NorroTor.Core.DataTypes.Padding InnerMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.Core.DataTypes.Padding OuterMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Common.AccessibilityProperties TopImageAccessibilityProps { get; set; }
    }
}
