using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectHTMLCode : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectHTMLCode>, global::NorroTor.BL.Core.FileCreation.IHtmlContent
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

        /// <summary>The size of the frame the code is shown in, when not automatic.</summary>
        public int FrameWidth { get; set; }

        public int FrameHeight { get; set; }

        public bool AutoWidth { get; set; }

        public bool ShowScrollBars { get; set; }

        public string UserCSS { get; set; } = string.Empty;

        public string UserHTML { get; set; } = string.Empty;

        /// <summary>The files the code needs, published with the page.</summary>
        public List<global::NorroTor.BL.Project.Common.Attachment> Files { get; set; } = new List<global::NorroTor.BL.Project.Common.Attachment>();

        /// <summary>Whether two of the files would be written to the same place.</summary>
        public bool CheckSameDestinationAttachment()
        {
            return Files.Where(f => f.FilePath != null && !f.FilePath.IsEmpty)
                .GroupBy(f => ((f.Destination ?? string.Empty).TrimEnd('/', '\\') + "/" + f.FilePath.FileName).ToLowerInvariant())
                .Any(g => g.Count() > 1);
        }

        /// <summary>The user's code: its CSS in a style element, then its HTML.</summary>
        public string GetHtml()
        {
            return (string.IsNullOrEmpty(UserCSS) ? string.Empty : "<style>" + UserCSS + "</style>") + (UserHTML ?? string.Empty);
        }
    }
}
