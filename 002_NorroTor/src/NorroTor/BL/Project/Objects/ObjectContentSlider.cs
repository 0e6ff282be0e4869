using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Slider settings only. The slides are kept in list order, and Update replaces all values at
    /// once.
    /// </summary>
    public class ObjectContentSlider : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectContentSlider>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.ContentSlider; }
        }

        /// <summary>Takes over the values of another ObjectContentSlider (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectContentSlider other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public bool Autoplay { get; set; }

        public int CtrlBulletStyle { get; set; }

        public global::NorroTor.BL.Project.Objects.ContentSlider.EffectsData Effects { get; set; } = new global::NorroTor.BL.Project.Objects.ContentSlider.EffectsData();

        public global::NorroTor.Core.DataTypes.Padding ImageMargins { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public bool ShowButtons { get; set; }

        public bool ShowCtrlBullet { get; set; }

        /// <summary>
        /// The list starts empty, and no count limit is enforced here.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.ContentSlider.SlideData> Slides { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.ContentSlider.SlideData>();

        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle TitleStyle { get; set; } = new global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle();

        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle ButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle();

        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle DescrStyle { get; set; } = new global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyle();

        /// <summary>
        /// Unlike the three title styles above, this starts null, so readers must check it before
        /// use.
        /// </summary>
        public global::NorroTor.BL.Project.Objects.ContentSlider.ContentSliderButtonsStyle CtrlButtonsStyle { get; set; }

        /// <summary>
        /// These numeric settings start at zero, and nothing here enforces a range.
        /// </summary>
        public double DelaySecondsBeforeChange { get; set; }

        public int Height { get; set; }

        public double ImageBoxPerc { get; set; }

        public global::NorroTor.BL.Project.Objects.ContentSlider.SlideImagePosition ImagePosition { get; set; }
    }
}
