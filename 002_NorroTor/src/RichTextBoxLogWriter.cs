using System;
using System.Drawing;
using System.Windows.Forms;
using Rebex;

/// <summary>
/// Class that allows reporting debug and trace messages from libraries using the Rebex as a RichTextBox in particular window.
/// Messages are hicolighted according to their importance.
/// Using Rebex LogWriterBase class as base, this class implements only the Write methods and all other functionality is inherited.
/// </summary>
public sealed class RichTextBoxLogWriter :	LogWriterBase
{
    private RichTextBox rtb_;
    private int _maxLen;

    /// <summary>
    /// Constructs a new instance of RichTextBoxLogWriter and initializes it with RichTextBox and LogLevel.
    /// All messages below LogLevel are skipped.
    /// </summary>
    /// <param name="rtb">RichTextBox where messages will appear and will be hicolighted</param>
    /// <param name="maxlen">Max length of text in OutputChannel, see OutputChannel in lib documentation</param>
    /// <param name="level">Minimum level of messages</param>
    public RichTextBoxLogWriter(RichTextBox rtb, int maxlen, LogLevel level)
    {
        rtb_ = rtb;
        _maxLen = maxlen;
        Level = level;
    }

    internal static readonly Color ColorBlack = Color.Black;
    internal static readonly Color ColorDarkGreen = Color.DarkGreen;
    internal static readonly Color ColorRed = Color.Red;
    internal static readonly Color ColorBlue = Color.Blue;
    internal static readonly Color ColorViolet = Color.BlueViolet;
    internal static readonly Color ColorVioletAlt = Color.BlueViolet;

    public override void Write(LogLevel level, Type type, int threadId, string text, string id)
    {
        // Messages below the configured minimum level are dropped before any formatting or UI work
        // is done.
        if (level < Level)
            return;

        Color cl = ColorBlue;
        // Error and higher always show in red, whatever the text says; only lower levels are
        // colored by matching the upper-cased text.
        if (level >= LogLevel.Error)
        {
            cl = ColorRed;

        }
        else
        {
            string kind = text.ToUpper();
            if (kind == StringResolver.GetString(1998622734))
                cl = ColorDarkGreen;
            else if (kind == StringResolver.GetString(1998622744))
                cl = ColorBlack;
            else if (kind == StringResolver.GetString(1998622763))
                cl = ColorViolet;
            else if (kind == StringResolver.GetString(1998622769))
                cl = ColorVioletAlt;
        }
        // Only the first line of the id is kept, so a multi-line id never adds extra lines to the
        // box.
        string[] parts = id.Split('\n');
        id = parts[0].Replace(StringResolver.GetString(1998622783), string.Empty);

        parts = id.Split(' ');
        id = string.Empty;
        foreach (string s in parts)
        {
            // Space-separated tokens that contain the marker string are dropped, and each token
            // that is kept gets the separator appended.
            if (s.IndexOf(StringResolver.GetString(1998622919)) == -1)
            {
                id += s;
                id += StringResolver.GetString(1998640923);
            }
        }

        id = string.Format(StringResolver.GetString(1998622931), text, id.Replace(StringResolver.GetString(1998622944), String.Empty));
        try
        {
            // The writer can be called from any thread, so the append is posted to the control's
            // UI thread. A disposed control is skipped, and a dispose that races the check is
            // swallowed.
            if (!rtb_.IsDisposed)
            {
                ImageHelpers.InvokeAsync(rtb_, new Action(() => WriteLine(id, cl)));
            }
        }
        catch (ObjectDisposedException) { }
    }

    private void WriteLine(string s, Color c)
    {
        WriteBuffer(s.Length);
        rtb_.Focus();

        rtb_.SelectionColor = c;
        rtb_.AppendText(s);
        rtb_.ScrollToCaret();
    }

    /// <summary>
    /// Keeps the total text under the maximum length by dropping whole leading lines. For example,
    /// with a maximum of 1000, 990 characters present and a 30-character message, 970 characters
    /// may stay, so everything up to the first newline at or after index 20 is cut.
    /// </summary>
    private void WriteBuffer(int length)
    {
        if (rtb_.TextLength + length < _maxLen)
            return;	// we have place

        int trimLen = _maxLen - length;

        // If the message alone reaches the limit, the box is cleared entirely because no older
        // text can remain.
        if (trimLen <= 0)
        {
            rtb_.Clear();
            return;
        }

        string str = rtb_.Text;
        int	endl = str.IndexOf('\n', str.Length - trimLen);

        // If no newline is found, or it is the last character, no whole line can be cut, so the
        // box is cleared instead.
        if (endl >= 0 && (endl + 1) < str.Length)
        { 
            rtb_.SelectionStart = 0;
            rtb_.SelectionLength = endl + 1;
            // The box may be read-only, and that setting is lifted only while the selection is
            // deleted, then restored.
            bool prevRtbReadOnly = rtb_.ReadOnly;
            rtb_.ReadOnly = false;
            rtb_.SelectedText = string.Empty;
            rtb_.ReadOnly = prevRtbReadOnly;
            rtb_.SelectionStart = rtb_.TextLength;
            rtb_.SelectionLength = 0;
        }
        else
        {
            rtb_.Clear();
            return;
        }

    }

    private delegate void AppendTextDelegate(string s, Color c);
}
