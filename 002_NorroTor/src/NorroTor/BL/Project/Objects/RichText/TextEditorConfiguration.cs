using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class TextEditorConfiguration
    {
        public bool AllLinks { get; set; }

        public bool Attachment { get; set; }

        public bool AutoWidth { get; set; }

        public bool BasicLinks { get; set; }

        public bool BasicTextStyles { get; set; }

        public bool DarkBackground { get; set; }

        public bool DisableFileLinks { get; set; }

        public bool Font { get; set; }

        public bool HTML { get; set; }

        public bool Headings { get; set; }

        public bool Image { get; set; }

        public bool ImageAlignment { get; set; }

        public bool Indentation { get; set; }

        public bool Lists { get; set; }

        public bool OnlyEmailSafeLinks { get; set; }

        public bool RollOver { get; set; }

        public bool RowsAndParagraphsStyles { get; set; }

        public bool Separator { get; set; }

        public bool ShowCustomLinkStyle { get; set; }

        public bool SingleToolbar { get; set; }

        public bool TextAlignment { get; set; }

        public bool TextStyles { get; set; }

        public bool UndoRedo { get; set; }
    }
}
