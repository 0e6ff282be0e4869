using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectButton : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectButton>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Button; }
        }

        /// <summary>Takes over the values of another ObjectButton (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectButton other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.BorderStyle BorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor EffectBackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer Font { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public global::NorroTor.Core.DataTypes.Padding Margin { get; set; }

        public string Text { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; }
    }
}
