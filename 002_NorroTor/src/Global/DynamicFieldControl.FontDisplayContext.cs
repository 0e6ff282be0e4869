using System.Drawing;

public sealed partial class DynamicFieldControl
{
    /// <summary>
    /// Shows the font family a font field resolves to: its name in the value label, drawn in red,
    /// and the warning mark beside the caption, when the font is not available.
    /// </summary>
    private sealed class FontDisplayContext
    {
        public DynamicFieldControl Owner;

        public string Message;

        public bool IsValid;

        public void ApplyHint()
        {
            Owner.valueLabel.Text = Message;
            Owner.valueLabel.ForeColor = IsValid ? Owner.ForeColor : Color.Red;
        }

        public void ApplyHintImage()
        {
            Owner.captionLabel2.Visible = !IsValid;
        }
    }
}
