using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class InfoRichText : RichTextContent, global::NorroTor.BL.Project.Interfaces.IStateful<InfoRichText>, ICloneable
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer> Fonts { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Helpers.Fonts.FontContainer>();

        public global::NorroTor.BL.States.State<InfoRichText> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.InfoRichTextState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public bool IsHtml { get; set; }

        public bool Empty { get; set; }

        public List<EditorAttachment> Attachments { get; set; } = new List<EditorAttachment>();

        /// <summary>Takes over the attachments of the edited document.</summary>
        public void UpdateAttachments(IEnumerable<EditorAttachment> attachments)
        {
            // This copies into a new list, so later changes to the given sequence don't reach
            // Attachments. A null argument gives an empty list.
            Attachments = new List<EditorAttachment>(attachments ?? new EditorAttachment[0]);
        }

        /// <summary>Releases the files of the text's images, links and attachments.</summary>
        public void Remove()
        {
            // Images and Links come from RichTextContent. All three lists are walked, and none of
            // them is cleared.
            foreach (var image in Images)
                image.Remove();
            foreach (var link in Links)
                link.Remove();
            foreach (var attachment in Attachments)
                attachment.Remove();
        }

        /// <summary>The style sheet every rich text starts from (paragraphs, lists, images); 'rtl' sets right-to-left text.</summary>
        public static string GetBaseCSS(bool rtl)
        {
            // Lists get 40px of left padding, and max-width keeps images inside their container.
            // GetBaseCSS(true) also appends 'body { direction: rtl; }'.
            return "p { margin: 0; } ul, ol { margin: 0; padding-left: 40px; } img { max-width: 100%; }"
                + (rtl ? " body { direction: rtl; }" : string.Empty);
        }
    }
}
