/*
 * Draws a clickable image button whose background image, colours and label font follow its mode
 * and its checked, disabled, available and hover state. The docked label and the control share the
 * same four mouse handlers, so presses on either behave alike. In Tab mode a press checks the
 * button, unchecks same-type Tab siblings under the same parent, and shows or hides each button's
 * linked panel with its checked state. In Ungroup and CheckBox modes, a release inside the bounds
 * notifies the click listeners. Click, press and Selected listeners live in delegate fields that
 * are updated by compare-and-swap loops.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// A button-like control with custom background images, designed for embedding in panels and toolbars.
/// Supports toggle modes (Tab, CheckBox), hover effects, and a linked panel.
/// </summary>
[DefaultProperty("Text")]
[DefaultEvent("Click")]
public sealed partial class ImageButton : UserControl
{
    /// <summary>
    /// Set by a mouse down on the control or its label and cleared by the next mouse up; mouse up
    /// returns early while it is false.
    /// </summary>
    private bool isPressed;
    /// <summary>
    /// Invoked on mouse down in Tab mode when an unchecked button becomes checked, and on a release
    /// inside the bounds in Ungroup and CheckBox modes.
    /// </summary>
    private MouseEventHandler clickHandlers;
    private EventHandler selectedHandlers;
    /// <summary>
    /// Invoked only in Tab mode, before Checked is set, when an unchecked button is pressed.
    /// </summary>
    private MouseEventHandler pressHandlers;

    private ButtonState mode = ButtonState.Tab;
    private bool isChecked;
    private bool isDisabled;
    /// <summary>
    /// Starts as the first of the two theme names that the Theme setter accepts.
    /// </summary>
    private string theme = StringResolver.GetString(1998635582);
    private bool isAvailable = true;
    private Image normalImage;
    private Image hoverImage;
    private Image checkedImage;
    private Image disabledImage;
    private Color normalForeColor = Color.White;
    private Color checkedBackColor = Color.White;
    private Color normalBackColor = Color.White;
    /// <summary>
    /// Only its family and size reach the label, on Load; ApplyFontStyle later reuses just its
    /// size.
    /// </summary>
    private Font labelFont = new Font(StringResolver.GetString(1998642436), 9f);
    private Panel linkedPanel;
    private bool underlineOnHover;
    private bool boldWhenChecked;
    private ToolTip toolTip;
    private System.ComponentModel.IContainer components;
    private UnderlineLabel label;

    /// <summary>
    /// Initializes a new instance of the <see cref="ImageButton"/> class.
    /// </summary>
    public ImageButton()
    {
        InitializeComponent();
        UnderlineOnHover = false;
    }

    /// <summary>
    /// Reads the field, combines the handler into it, and publishes the result only if the field
    /// still holds what was read. If another thread changed the field meanwhile, CompareExchange
    /// returns the newer value and the loop retries with it, so a concurrent add or remove is not
    /// lost. Combining with a null field yields the handler itself.
    /// </summary>
    public void AddClickListener(MouseEventHandler handler)
    {
        MouseEventHandler current = clickHandlers;
        MouseEventHandler previous;
        do
        {
            previous = current;
            MouseEventHandler combined = (MouseEventHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref clickHandlers, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Uses the same retry loop with Delegate.Remove. Removing a handler that was never added
    /// leaves the list unchanged, and removing the last one sets the field to null, which the mouse
    /// handlers check before invoking.
    /// </summary>
    public void RemoveClickListener(MouseEventHandler handler)
    {
        MouseEventHandler current = clickHandlers;
        MouseEventHandler previous;
        do
        {
            previous = current;
            MouseEventHandler combined = (MouseEventHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref clickHandlers, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Raised on every Tab-mode mouse down, after the click listeners; its accessors use the same
    /// compare-and-swap loop as the listener methods.
    /// </summary>
    [Category("Ralvilor")]
    [DefaultValue(null)]
    public event EventHandler Selected
    {
        add
        {
            EventHandler current = selectedHandlers;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
                current = Interlocked.CompareExchange(ref selectedHandlers, combined, previous);
            }
            while (current != previous);
        }
        remove
        {
            EventHandler current = selectedHandlers;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref selectedHandlers, combined, previous);
            }
            while (current != previous);
        }
    }

    public void AddPressListener(MouseEventHandler handler)
    {
        MouseEventHandler current = pressHandlers;
        MouseEventHandler previous;
        do
        {
            previous = current;
            MouseEventHandler combined = (MouseEventHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref pressHandlers, combined, previous);
        }
        while (current != previous);
    }

    public void RemovePressListener(MouseEventHandler handler)
    {
        MouseEventHandler current = pressHandlers;
        MouseEventHandler previous;
        do
        {
            previous = current;
            MouseEventHandler combined = (MouseEventHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref pressHandlers, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Rebuilds the label font from labelFont's family and size. For unchecked Tab or CheckBox
    /// buttons it also applies the normal colours and the regular style; checked buttons keep what
    /// the Checked setter applied.
    /// </summary>
    private void OnButtonLoad(object sender, EventArgs e)
    {
        label.Font = new Font(labelFont.FontFamily, labelFont.Size);

        if (mode == ButtonState.Tab || mode == ButtonState.CheckBox)
        {
            if (!isChecked)
            {
                label.ForeColor = normalForeColor;
                ApplyFontStyle(FontStyle.Regular);
                BackColor = normalBackColor;
            }
        }
    }

    /// <summary>
    /// Bold is shown by switching to a second font family rather than by FontStyle.Bold, so the
    /// label's Font.Bold stays false. Both branches take labelFont's size and build a fresh Regular
    /// font, which also drops any hover underline.
    /// </summary>
    private void ApplyFontStyle(FontStyle style)
    {
        if (style == FontStyle.Bold)
        {
            label.Font = new Font(StringResolver.GetString(1998640525), labelFont.Size, FontStyle.Regular);
        }
        else
        {
            label.Font = new Font(StringResolver.GetString(1998642436), labelFont.Size, FontStyle.Regular);
        }
    }

    /// <summary>
    /// Gets or sets how the button behaves when clicked.
    /// Tab: checks this button and unchecks the other available tab buttons of the same parent.
    /// CheckBox: notifies the click listeners when the mouse is released.
    /// Default: Tab.
    /// </summary>
    [Category("Ralvilor")]
    [DefaultValue(typeof(ButtonState), "Tab")]
    public ButtonState Mode
    {
        get
        {
            return mode;
        }
        // Only stores the mode; images and colours are not reapplied until Checked or another
        // state property is set.
        set
        {
            mode = value;
        }
    }

    /// <summary>
    /// Gets or sets whether it is checked.
    /// </summary>
    [Category("Ralvilor")]
    [DefaultValue(false)]
    public bool Checked
    {
        get
        {
            return isChecked;
        }
        // The field is stored first in every mode. Tab mode then always reapplies the image,
        // colours, font and linked panel. CheckBox mode does so only while Available, and Ungroup
        // mode just stores the value before Refresh.
        set
        {
            isChecked = value;

            switch (mode)
            {
                case ButtonState.Tab:
                    SuspendLayout();

                    BackgroundImage = isChecked ? checkedImage : normalImage;

                    BackColor = Checked ? checkedBackColor : normalBackColor;
                    // A checked label uses the control's own ForeColor, and an unchecked one uses
                    // NormalForeColor.
                    label.ForeColor = Checked ? ForeColor : normalForeColor;

                    ApplyFontStyle(boldWhenChecked && isChecked ? FontStyle.Bold : FontStyle.Regular);

                    // Unchecking a Tab button hides its linked panel and checking it shows the
                    // panel, so the panels follow the tab group's checked states at run time.
                    if (!DesignMode && LinkedPanel != null)
                    {
                        LinkedPanel.Visible = isChecked;
                    }

                    ResumeLayout();
                    break;

                case ButtonState.CheckBox:
                    // An unavailable CheckBox button keeps the look set by the Available setter,
                    // and only the stored flag changes.
                    if (isAvailable)
                    {
                        SuspendLayout();

                        ApplyFontStyle(boldWhenChecked && isChecked ? FontStyle.Bold : FontStyle.Regular);
                        label.ForeColor = Checked ? ForeColor : normalForeColor;
                        BackColor = Checked ? checkedBackColor : normalBackColor;

                        BackgroundImage = isChecked ? checkedImage : normalImage;

                        ResumeLayout();
                    }
                    break;
            }

            Refresh();
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(false)]
    public bool Disabled
    {
        get
        {
            return isDisabled;
        }
        // Disabling replaces the background with a greyed copy of normalImage and then paints an
        // overlay bitmap at (0, 4) on that copy. Which of the two bitmaps is used depends on
        // whether Theme equals the second accepted name. Enabling restores normalImage. Enabled is
        // not changed, so on release in Ungroup mode the click listeners are still notified.
        set
        {
            isDisabled = value;

            label.ForeColor = isDisabled ? SystemColors.ButtonShadow : ForeColor;
            BackgroundImage = isDisabled ? ToolStripRenderer.CreateDisabledImage(normalImage) : normalImage;

            if (isDisabled)
            {
                Graphics graphics = Graphics.FromImage(BackgroundImage);
                graphics.DrawImage(Theme == StringResolver.GetString(1998635716) ? ImageResources.GetBitmap134() : ImageResources.GetBitmap133(), 0, 4);
                graphics.Dispose();
            }
        }
    }

    [Category("Ralvilor")]
    [DefaultValue("Evo")]
    public string Theme
    {
        get
        {
            return theme;
        }
        set
        {
            // Null, empty or either of the two resolved names pass; any other value throws before
            // the field changes. An overlay already drawn by Disabled is not redrawn by
            // Invalidate.
            if (!string.IsNullOrEmpty(value) && value != StringResolver.GetString(1998635582) && value != StringResolver.GetString(1998635716))
            {
                throw (new Exception(StringResolver.GetString(1998634292)));
            }
            theme = value;
            Invalidate();
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(true)]
    public bool Available
    {
        get
        {
            return isAvailable;
        }
        // Drives Enabled on both the label and the control. The back colour is checkedBackColor
        // when available and normalBackColor when not, regardless of Checked. With no
        // DisabledImage, an unavailable button shows normalImage. Pressing a sibling skips
        // unavailable Tab buttons, so they keep their checked state.
        set
        {
            isAvailable = value;

            BackgroundImage = isAvailable ? normalImage : (disabledImage != null ? disabledImage : normalImage);
            BackColor = isAvailable ? checkedBackColor : normalBackColor;

            ApplyFontStyle(FontStyle.Regular);
            label.Enabled = isAvailable;
            Enabled = isAvailable;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(null)]
    public Image NormalImage
    {
        get
        {
            return normalImage;
        }
        // Assigning null keeps the current background, while a non-null image replaces it at once
        // whatever the checked state.
        set
        {
            normalImage = value;
            if (normalImage != null)
            {
                BackgroundImage = normalImage;
            }
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(null)]
    public Image HoverImage
    {
        get
        {
            return hoverImage;
        }
        // When this is null, hovering swaps no image, and the label's mouse enter is not raised
        // again as the control's MouseEnter.
        set
        {
            hoverImage = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(null)]
    public Image CheckedImage
    {
        get
        {
            return checkedImage;
        }
        // Applied at once only to a checked button; otherwise it is first used on the next press
        // or check.
        set
        {
            checkedImage = value;
            if (isChecked)
            {
                BackgroundImage = checkedImage;
            }
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(null)]
    public Image DisabledImage
    {
        get
        {
            return disabledImage;
        }
        // Read only by the Available setter; the Disabled setter builds its own greyed image
        // instead.
        set
        {
            disabledImage = value;
        }
    }

    [Category("Ralvilor")]
    [Browsable(true)]
    [DefaultValue("")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return label.Text;
        }
        // The text is stored in the label, which fills the control and draws it.
        set
        {
            label.Text = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(typeof(Color), "White")]
    public Color NormalForeColor
    {
        get
        {
            return normalForeColor;
        }
        // Storing this does not repaint; it takes effect on Load or on the next Checked
        // assignment.
        set
        {
            normalForeColor = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(typeof(Color), "White")]
    public Color CheckedBackColor
    {
        get
        {
            return checkedBackColor;
        }
        // Besides Checked, the Available setter also shows this colour on any available button.
        set
        {
            checkedBackColor = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(typeof(Color), "White")]
    public Color NormalBackColor
    {
        get
        {
            return normalBackColor;
        }
        set
        {
            normalBackColor = value;
        }
    }

    [Category("Ralvilor")]
    public Font LabelFont
    {
        get
        {
            return labelFont;
        }
        // Set after Load, only its size reaches later ApplyFontStyle calls, because its family is
        // read on Load alone.
        set
        {
            labelFont = value;
        }
    }

    [Category("Ralvilor")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
    public ContentAlignment TextAlignment
    {
        get
        {
            return label.TextAlign;
        }
        set
        {
            label.TextAlign = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(typeof(Padding), "0, 0, 0, 0")]
    public Padding TextPadding
    {
        get
        {
            return label.Padding;
        }
        set
        {
            label.Padding = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(null)]
    public Panel LinkedPanel
    {
        get
        {
            return linkedPanel;
        }
        set
        {
            linkedPanel = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(false)]
    public bool UnderlineOnHover
    {
        get
        {
            return underlineOnHover;
        }
        set
        {
            underlineOnHover = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(false)]
    public bool BoldWhenChecked
    {
        get
        {
            return boldWhenChecked;
        }
        // Read by the Checked setter when choosing the style passed to ApplyFontStyle.
        set
        {
            boldWhenChecked = value;
        }
    }

    [Category("Ralvilor")]
    [DefaultValue("")]
    public string ToolTipText
    {
        get
        {
            return ToolTipProvider?.GetToolTip(label);
        }
        // ToolTipProvider must be set first: without a provider the value is dropped and the
        // getter returns null. The tip is attached to the label, which covers the control.
        set
        {
            ToolTipProvider?.SetToolTip(label, value);
        }
    }

    [Category("Ralvilor")]
    [DefaultValue(null)]
    public ToolTip ToolTipProvider
    {
        get
        {
            return toolTip;
        }
        set
        {
            toolTip = value;
        }
    }

    /// <summary>
    /// The underline is added by rebuilding the font from the current italic and bold flags plus
    /// Underline.
    /// </summary>
    private void OnAreaMouseEnter(object sender, EventArgs e)
    {
        if (UnderlineOnHover)
        {
            label.Font = new Font(label.Font, (label.Font.Italic ? FontStyle.Italic : FontStyle.Regular) |
                                              (label.Font.Bold ? FontStyle.Bold : FontStyle.Regular) |
                                              FontStyle.Underline);
        }

        if (hoverImage == null)
        {
            return;
        }

        switch (mode)
        {
            case ButtonState.Ungroup:
                if (!isDisabled)
                {
                    BackgroundImage = hoverImage;
                }
                break;

            // Checked Tab and CheckBox buttons keep their checked image while hovered.
            case ButtonState.Tab:
                if (!isChecked)
                {
                    BackgroundImage = hoverImage;
                }
                break;

            case ButtonState.CheckBox:
                if (!isChecked)
                {
                    BackgroundImage = hoverImage;
                }
                break;
        }

        // Enter on the label is raised again as the control's MouseEnter. That raise calls this
        // method again with the control as sender, and the check stops it from repeating.
        if (sender != this)
        {
            base.OnMouseEnter(e);
        }
    }

    /// <summary>
    /// Mirrors mouse enter: it removes the underline while keeping italic and bold, then restores
    /// normalImage under the same mode conditions. Leave is not forwarded from the label.
    /// </summary>
    private void OnAreaMouseLeave(object sender, EventArgs e)
    {
        if (UnderlineOnHover)
        {
            label.Font = new Font(label.Font, (label.Font.Italic ? FontStyle.Italic : FontStyle.Regular) |
                                              (label.Font.Bold ? FontStyle.Bold : FontStyle.Regular));
        }

        if (hoverImage == null)
        {
            return;
        }

        switch (mode)
        {
            case ButtonState.Ungroup:
                if (!isDisabled)
                {
                    BackgroundImage = normalImage;
                }
                break;

            case ButtonState.Tab:
                if (!isChecked)
                {
                    BackgroundImage = normalImage;
                }
                break;

            case ButtonState.CheckBox:
                if (!isChecked)
                {
                    BackgroundImage = normalImage;
                }
                break;
        }
    }

    /// <summary>
    /// CheckBox mode has no case here, so a press only sets isPressed and its listeners wait for
    /// the release.
    /// </summary>
    private void OnAreaMouseDown(object sender, MouseEventArgs e)
    {
        isPressed = true;

        switch (mode)
        {
            case ButtonState.Ungroup:
                if (checkedImage != null && !isDisabled)
                    BackgroundImage = checkedImage;
                break;

            case ButtonState.Tab:
                // The checked image appears on every Tab press, even when the button is already
                // checked.
                if (checkedImage != null)
                    BackgroundImage = checkedImage;

                if (!isChecked)
                {
                    // For an unchecked Tab button the order is: press listeners, Checked = true
                    // (which shows its linked panel), siblings unchecked, click listeners, then
                    // Selected. Press listeners therefore still see the previous tab checked.
                    if (pressHandlers != null)
                        pressHandlers(this, e);

                    Checked = true;

                    // Reset other tab buttons in the same parent
                    foreach (object control in Parent.Controls)
                    {
                        // A sibling counts only if it has the exact same runtime type, is in Tab
                        // mode and is Available. Parent must be set, because its Controls are read
                        // directly.
                        if (control.GetType() == GetType() && control != this)
                        {
                            ImageButton button = (ImageButton)control;
                            if (button.Mode == ButtonState.Tab && button.Available)
                            {
                                button.Checked = false;
                            }
                        }
                    }

                    if (clickHandlers != null)
                        clickHandlers(this, e);
                }

                // Fires on every Tab press; on an already checked button it is the only
                // notification.
                if (selectedHandlers != null)
                    selectedHandlers(this, e);
                break;
        }
    }

    private void OnAreaMouseUp(object sender, MouseEventArgs e)
    {
        if (!isPressed)
        {
            return;
        }

        isPressed = false;

        // The normal image is restored here only when there is no checked image; otherwise the
        // press image stays until a later state change replaces it.
        if (checkedImage == null)
        {
            switch (mode)
            {
                case ButtonState.Ungroup:
                    if (!isDisabled)
                    {
                        BackgroundImage = normalImage;
                    }
                    break;

                case ButtonState.Tab:
                    if (!isChecked)
                    {
                        BackgroundImage = normalImage;
                    }
                    break;
            }
        }

        // Coordinates are in the sender's space. Releasing at X = -3, or beyond Width or Height,
        // notifies no one, so dragging off the button cancels the click. Tab mode already notified
        // on mouse down and has no case below.
        if (clickHandlers != null && e.X >= 0 && e.X <= Width && e.Y >= 0 && e.Y <= Height)
        {
            label.Focus();
            switch (mode)
            {
                case ButtonState.Ungroup:
                case ButtonState.CheckBox:
                    clickHandlers(this, e);
                    break;
            }
        }
    }

    /// <summary>
    /// Releases the unmanaged resources and, optionally, managed resources used by the component.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The label fills the control, and both carry the same four mouse handlers, so hover and press
    /// work wherever the pointer is. Load then applies LabelFont once the control exists.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        label = new UnderlineLabel(components);

        SuspendLayout();

        // label
        label.AutoEllipsis = true;
        label.BackColor = Color.Transparent;
        label.CausesValidation = false;
        label.Dock = DockStyle.Fill;
        label.Font = new Font(StringResolver.GetString(1998642436), 9f);
        label.Location = new Point(0, 0);
        label.Margin = new Padding(0);
        label.Name = StringResolver.GetString(1998639238);
        label.Size = new Size(163, 59);
        label.TabIndex = 0;
        label.TextAlign = ContentAlignment.MiddleCenter;
        label.MouseDown += OnAreaMouseDown;
        label.MouseEnter += OnAreaMouseEnter;
        label.MouseLeave += OnAreaMouseLeave;
        label.MouseUp += OnAreaMouseUp;

        // ImageButton
        AutoScaleMode = AutoScaleMode.None;
        BackColor = SystemColors.Control;
        BackgroundImageLayout = ImageLayout.Stretch;
        CausesValidation = false;
        Controls.Add(label);
        Cursor = Cursors.Hand;
        Margin = new Padding(0);
        Name = StringResolver.GetString(1999411212);
        Size = new Size(163, 59);
        Load += OnButtonLoad;
        MouseDown += OnAreaMouseDown;
        MouseEnter += OnAreaMouseEnter;
        MouseLeave += OnAreaMouseLeave;
        MouseUp += OnAreaMouseUp;

        ResumeLayout(false);
    }
}
