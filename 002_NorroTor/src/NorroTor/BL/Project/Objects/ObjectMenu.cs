using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectMenu : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectMenu>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Menu; }
        }

        /// <summary>Takes over the values of another ObjectMenu (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectMenu other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Objects.Menu.MainMenuStyle MainMenuStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MainMenuStyle();

        public global::NorroTor.BL.Project.Objects.Menu.LevelMenuStyle LevelMenuStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.LevelMenuStyle();

        public global::NorroTor.BL.Project.Objects.Menu.ResponsiveMenuStyle ResponsiveMenuStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.ResponsiveMenuStyle();

        public global::NorroTor.BL.Project.Helpers.Alignment Alignment { get; set; }

        public global::NorroTor.BL.Project.Helpers.Alignment HamburgerAlignment { get; set; }

        public bool HamburgerAlwaysVisible { get; set; }

        public int RootNodeID { get; set; }
    }
}
