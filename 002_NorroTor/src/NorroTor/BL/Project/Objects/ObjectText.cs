using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectText : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectText>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Text; }
        }

        /// <summary>Takes over the values of another ObjectText (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectText other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Core.Settings.XMLColor ActiveTabBackgroundColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor ActiveTabTextColor { get; set; }

        public bool AutoStart { get; set; }

        public global::NorroTor.BL.Project.Objects.TextTableButtonsBehavior ButtonsBehavior { get; set; }

        public int ButtonsStyle { get; set; }

        public int Delay { get; set; }

        public bool EnableFixedHeight { get; set; }

        public global::NorroTor.Core.DataTypes.Padding InnerMargin { get; set; }

        public bool Pasted { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TabBackgroundColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TabBorderColor { get; set; }

        public int TabHeight { get; set; }

        public global::NorroTor.BL.Project.Helpers.Position TabPosition { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TabTextColor { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TabTextFont { get; set; }

        public int TabWidth { get; set; }

        public global::NorroTor.BL.Project.Objects.ObjectTextTableType Type { get; set; }

        public bool UseCustomLinkStyles { get; set; }

        /// <summary>The text's own link styles (used when UseCustomLinkStyles).</summary>
        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle LinkStyles { get; set; }

        /// <summary>The tabs of the text (one when it has no tabs).</summary>
        public List<ObjectTextTab> Tabs { get; set; } = new List<ObjectTextTab>();

    }
}
