using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class InfoRichText : global::NorroTor.BL.Project.Interfaces.IStateful<InfoRichText>, ICloneable
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer> Fonts { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer>();

        public string RawCSS { get; set; } = string.Empty;

        public string RawHTML { get; set; } = string.Empty;

        public global::NorroTor.BL.States.State<InfoRichText> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.InfoRichTextState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public bool IsHtml { get; set; }
    }
}
