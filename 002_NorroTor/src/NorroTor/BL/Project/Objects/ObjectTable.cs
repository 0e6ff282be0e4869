using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectTable : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectTable>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Table; }
        }

        /// <summary>Takes over the values of another ObjectTable (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectTable other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Core.Settings.XMLColor ActiveTabBackgroundColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor ActiveTabTextColor { get; set; }

        public bool AutoStart { get; set; }

        public global::NorroTor.BL.Project.Objects.TextTableButtonsBehavior ButtonsBehavior { get; set; }

        public int ButtonsStyle { get; set; }

        public decimal Delay { get; set; }

        public bool EnableFixedHeight { get; set; }

        public decimal FixedHeight { get; set; }

        public global::NorroTor.Core.DataTypes.Padding InnerMargin { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle LinkStyles { get; set; }

        public int MaxInnerWidth { get; set; }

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

        /// <summary>The tabs of the table.</summary>
        public List<ObjectTableTab> Tabs { get; set; } = new List<ObjectTableTab>();


        public bool IsBlack { get; set; }
    }
}
