/*
 * Describes the common WinForms control surface for a visual element: child controls, anchoring,
 * location, size, tag, text, visibility, enabled state, click listeners and margin. Anchor and
 * Text are properties, and the rest use get/set method pairs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public interface IVisualElement
{
    Control.ControlCollection GetControls();

    AnchorStyles Anchor { get; set; }

    Point GetLocation();

    void SetLocation(Point location);

    int GetWidth();

    void SetWidth(int width);

    int GetHeight();

    void SetHeight(int height);

    object GetTag();

    void SetTag(object tag);

    bool IsEmpty();

    string Text { get; set; }

    bool GetVisible();

    void SetVisible(bool visible);

    bool GetEnabled();

    void SetEnabled(bool enabled);

    /// <summary>
    /// Listeners use the standard EventHandler signature, so they receive a sender and EventArgs.
    /// </summary>
    void AddClickListener(EventHandler handler);

    void RemoveClickListener(EventHandler handler);

    Padding GetMargin();

    void SetMargin(Padding margin);
}
