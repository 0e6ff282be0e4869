using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectHTMLCode : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectHTMLCode>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.HTMLCode; }
        }

        /// <summary>Takes over the values of another ObjectHTMLCode (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectHTMLCode other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public bool AutoHeight { get; set; }

        public bool AutoWidth { get; set; }

        public bool ShowScrollBars { get; set; }

        public string UserCSS { get; set; } = string.Empty;

        public string UserHTML { get; set; } = string.Empty;
    }
}
