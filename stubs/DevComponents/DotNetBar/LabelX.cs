// Stands in for the DevComponents DotNetBar LabelX: a WinForms LinkLabel that shows its text
// markup as plain text with the <a href="..."> parts as links, and raises MarkupLinkClick with
// the link's href when one is clicked.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class MarkupLinkClickEventArgs : System.EventArgs
    {
        public MarkupLinkClickEventArgs(string hRef)
        {
            HRef = hRef;
        }

        public string HRef { get; }
    }

    public delegate void MarkupLinkClickEventHandler(object sender, MarkupLinkClickEventArgs e);

    public class LabelX : LinkLabel
    {
        private readonly bool ready;
        private string markup = string.Empty;
        private bool showing;
        private bool enableMarkup;

        public LabelX()
        {
            markup = base.Text;
            ready = true;
            ShowText();
        }

        public event MarkupLinkClickEventHandler MarkupLinkClick;

        public bool EnableMarkup
        {
            get => enableMarkup;
            set
            {
                enableMarkup = value;
                ShowText();
            }
        }

        /// <summary>Kept for the designer code; the label wraps its text in its width as a WinForms label does.</summary>
        public bool WordWrap { get; set; }

        public StringAlignment TextLineAlignment
        {
            get
            {
                string name = TextAlign.ToString();
                return name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
            }
            set
            {
                string name = TextAlign.ToString();
                string horizontal = name.EndsWith("Left") ? "Left" : name.EndsWith("Right") ? "Right" : "Center";
                string vertical = value == StringAlignment.Near ? "Top" : value == StringAlignment.Far ? "Bottom" : "Middle";
                TextAlign = (ContentAlignment)System.Enum.Parse(typeof(ContentAlignment), vertical + horizontal);
            }
        }

        /// <summary>The text with its markup; the label shows it without the tags.</summary>
        public new string Text
        {
            get => markup;
            set
            {
                markup = value ?? string.Empty;
                ShowText();
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            // Text set through Control.Text (the designer, the localizer) is markup as well.
            if (ready && !showing)
            {
                markup = base.Text;
                ShowText();
                return;
            }
            base.OnTextChanged(e);
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            MarkupLinkClick?.Invoke(this, new MarkupLinkClickEventArgs(e.Link.LinkData as string));
        }

        private void ShowText()
        {
            if (!ready)
                return;
            var links = new List<MarkupLink>();
            showing = true;
            try
            {
                base.Text = enableMarkup ? Markup.Parse(markup, links) : markup;
            }
            finally
            {
                showing = false;
            }
            Links.Clear();
            foreach (MarkupLink link in links)
                Links.Add(link.Start, link.Length, link.HRef);
        }
    }
}
