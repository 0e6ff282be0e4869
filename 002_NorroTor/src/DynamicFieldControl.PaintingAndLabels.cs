/*
 * Builds and paints the visible parts of a configurable field editor whose child controls depend
 * on the current editorKind. RefreshChildControls is the central pass: it sets defaultHeight from
 * the font size, then walks through each child (caption, text box, date picker, icon labels, spin
 * labels, font and alignment buttons). It creates a child when the kind needs it and removes it
 * when the kind does not, and it ends by calling UpdateDisplay. PaintFrame draws the background,
 * border and focus stroke from shared fields such as bounds, borderWidth and hasFocus.
 * OnEditorLostFocus rewrites the text box for Decimal and Font kinds when focus leaves it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class DynamicFieldControl : UserControl, IVisualElement
{
    /// <summary>
    /// Paint handler. Read-only Text and AutoCompleteText kinds are filled with disabledBackground
    /// and every other case with actionBackColor. The border is then drawn, and the two-arc stroke
    /// from CreateRoundedPath is drawn last, so it sits on top of the border.
    /// </summary>
    private void PaintFrame(object sender, PaintEventArgs e)
    {
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        // Only Text and AutoCompleteText check isReadOnly here; a read-only flag on any other kind
        // still gets the actionBackColor fill.
        if ((this.editorKind == EditorKind.Text || this.editorKind == EditorKind.AutoCompleteText) &&
            (this.isReadOnly == true))
        {
            using (Brush brush = new SolidBrush(this.disabledBackground))
            {
                using (GraphicsPath path = ImageHelpers.CreateRoundedRectanglePath(this.bounds, this.borderWidth))
                {
                    e.Graphics.FillPath(brush, path);
                }
            }
        }
        else
        {
            using (Brush brush = new SolidBrush(this.actionBackColor))
            {
                using (GraphicsPath path = ImageHelpers.CreateRoundedRectanglePath(this.bounds, this.borderWidth))
                {
                    e.Graphics.FillPath(brush, path);
                }
            }
        }
        // The outline rectangle is one pixel narrower and shorter than bounds, so a one-pixel pen
        // on the right and bottom edges still falls inside the fill area.
        using (Pen pen = new Pen(this.borderColor))
        {
            using (GraphicsPath path = ImageHelpers.CreateRoundedRectanglePath(new Rectangle(this.bounds.X, this.bounds.Y, this.bounds.Width - 1, this.bounds.Height - 1), this.borderWidth))
            {
                e.Graphics.DrawPath(pen, path);
            }
        }
        // The stroke uses accentColor only while hasFocus is true and hasFileMenu is false;
        // otherwise it uses strokeColor, which makes this pass redraw over the border in a neutral
        // color.
        using (Pen pen = new Pen((this.hasFocus == true && this.hasFileMenu == false) ? this.accentColor : this.strokeColor))
        {
            using (GraphicsPath path = this.CreateRoundedPath(new Rectangle(this.bounds.X, this.bounds.Y, this.bounds.Width - 1, this.bounds.Height - 1), this.borderWidth))
            {
                e.Graphics.DrawPath(pen, path);
            }
        }
    }

    /// <summary>
    /// Returns an open path made of two short arcs along the bottom edge, which are the only shapes
    /// it adds. The caller owns the returned GraphicsPath and must dispose it, as PaintFrame does
    /// with its using block. For example, with rect (0,0,99,29) and radius 3, the diameter is 6 and
    /// both arc boxes are 6 by 6 at y = 23.
    /// </summary>
    private GraphicsPath CreateRoundedPath(Rectangle rect, int radius)
    {
        // The arc box is a square twice the radius wide, so each arc's curvature matches the given
        // radius.
        int diameter = radius * 2;
        Size size = new Size(diameter, diameter);
        Rectangle arc = new Rectangle(rect.Location, size);
        GraphicsPath path = new GraphicsPath();

        // bottom right arc  
        arc.X = rect.Right - diameter;   
        arc.Y = rect.Bottom - diameter;  
        // GDI+ measures angles clockwise from the positive x axis, so 45 to 90 degrees runs from
        // the lower-right diagonal of the box down to its bottom point.
        path.AddArc(arc, 45, 45);

        // bottom left arc 
        arc.X = rect.Left;  
        // The second arc is added to the same figure, so GDI+ joins it to the first arc with a
        // straight line along the bottom. It then sweeps from the bottom point (90 degrees) to the
        // lower-left diagonal (135 degrees).
        path.AddArc(arc, 90, 45);

        // No CloseFigure is called, so the path stays open and DrawPath strokes only the bottom
        // line and its two end arcs.
        return path;
    }

    /// <summary>
    /// Keeps captionLabel in step with iconSide. The label exists unless iconSide is
    /// FieldState.NoCaption, in which case it is removed and the field is cleared.
    /// </summary>
    private void UpdateCaptionLabel()
    {
        if (this.iconSide != FieldState.NoCaption)
        {
            // Setup runs only when the label is first created, so base.Text is copied once; later
            // caption changes must update the label elsewhere.
            if (this.captionLabel == null)
            {
                this.captionLabel = new Label();
                this.Controls.Add(captionLabel);
                captionLabel.AutoSize = false;
                captionLabel.AutoEllipsis = true;
                // The 6-pixel right padding leaves a gap before the editor, and AutoEllipsis with
                // AutoSize off truncates long captions to the width set during layout.
                captionLabel.Padding = new Padding(0, 0, 6, 0);
                captionLabel.Text = base.Text;
            }
        }
        else
        {
            if (captionLabel != null)
            {
                this.Controls.Remove(captionLabel);
                captionLabel = null;
            }
        }
    }

    /// <summary>
    /// Each child control follows the same pattern: it is created and configured once when the kind
    /// needs it and is absent, and it is removed and nulled when the kind stops needing it. A child
    /// that already exists is not reconfigured, so its handlers and settings stay as they were when
    /// it was created. The method can be called again after any change to editorKind or the related
    /// flags.
    /// </summary>
    private void RefreshChildControls()
    {
        // defaultHeight must be set before any label is created below, because the label sizes are
        // taken from it at creation time. Labels that already exist keep the height they were
        // given earlier.
        float internalFontSizeControlRemoveButton = this.Font.Size;

        // This is exact float comparison: 9 gives 24 and 9.75 gives 26, both values a float holds
        // exactly. Any other size, such as 8.25 or 12, gives 30.
        if (internalFontSizeControlRemoveButton == 9)
        {
            this.defaultHeight = 24;
        }
        else if (internalFontSizeControlRemoveButton == 9.75f)
        {
            this.defaultHeight = 26;
        }
        else
        {
            this.defaultHeight = 30;
        }

        UpdateCaptionLabel();

        // Seven kinds share one TextBox; the kind-specific branches below decide which events and
        // settings it receives.
        if (this.editorKind == EditorKind.Text || this.editorKind == EditorKind.AutoCompleteText ||
            this.editorKind == EditorKind.Url || this.editorKind == EditorKind.Email ||
            this.editorKind == EditorKind.Integer || this.editorKind == EditorKind.Decimal ||
            this.editorKind == EditorKind.Font)
        {
            if (inputBox == null)
            {
                inputBox = new TextBox();
                this.Controls.Add(inputBox);
                // The box has no border and uses the field's background color, because PaintFrame
                // draws the visible frame around it.
                inputBox.ForeColor = Color.Black;
                inputBox.BackColor = actionBackColor;
                inputBox.BorderStyle = BorderStyle.None;
                inputBox.HideSelection = true;
                inputBox.AcceptsReturn = true;

                // Decimal is checked before the other kinds, and only Decimal gets the mouse-wheel
                // handler and LostFocus wiring from this chain, along with Font further down.
                if (this.editorKind == EditorKind.Decimal)
                {
                    inputBox.MouseWheel += (sender, e) =>
                    {
                        // When ShowFileMenu returns true, the wheel event is consumed without
                        // changing the value.
                        if (this.ShowFileMenu())
                        {
                            return;
                        }

                        // The wheel delta is passed to GetNumericValue, and the result is assigned
                        // through the NumericValue property rather than the field.
                        this.NumericValue = this.GetNumericValue(e.Delta);
                    };
                    inputBox.KeyPress += this.OnTextBoxKeyPress;
                    // TextChanged is wired to OnTextBoxLeave for every kind in this chain, so that
                    // handler runs on every keystroke as well as on programmatic Text changes.
                    inputBox.TextChanged += this.OnTextBoxLeave;
                    inputBox.KeyDown += this.OnTextBoxKeyDown;
                    inputBox.LostFocus += this.OnEditorLostFocus;
                }
                else if (this.editorKind == EditorKind.Url || this.editorKind == EditorKind.Email)
                {
                    inputBox.TextChanged += this.OnTextBoxLeave;
                }
                else if (this.editorKind == EditorKind.Integer)
                {
                    inputBox.KeyPress += this.OnTextBoxKeyPress;
                    inputBox.TextChanged += this.OnTextBoxLeave;
                }
                else if (this.editorKind == EditorKind.Text || this.editorKind == EditorKind.AutoCompleteText)
                {
                    inputBox.KeyDown += this.OnTextBoxKeyDown;
                    inputBox.TextChanged += this.OnTextBoxLeave;
                    // Only the Text kind can become multiline, and only when acceptsEnter is true;
                    // AutoCompleteText always stays single-line.
                    inputBox.Multiline = this.editorKind == EditorKind.Text ? this.acceptsEnter : false;
                    // Vertical scroll bars follow the autoSelect flag, not acceptsEnter.
                    inputBox.ScrollBars = this.autoSelect == true ? ScrollBars.Vertical : ScrollBars.None;
                    inputBox.UseSystemPasswordChar = this.isPassword;
                    inputBox.ReadOnly = this.isReadOnly;

                    if (this.isReadOnly == true)
                    {
                        // A read-only box uses the same disabledBackground color that PaintFrame
                        // fills behind it, so the box blends with the frame.
                        inputBox.BackColor = this.disabledBackground;
                        inputBox.ForeColor = this.foreColor;
                    }

                    // The URL source applies only to single-line boxes with autoComplete set. The
                    // AutoCompleteText block below runs afterwards and replaces both settings for
                    // that kind.
                    if (this.acceptsEnter == false && this.autoComplete == true)
                    {
                        inputBox.AutoCompleteMode = AutoCompleteMode.Append;
                        inputBox.AutoCompleteSource = AutoCompleteSource.AllUrl;
                    }

                    if (this.editorKind == EditorKind.AutoCompleteText)
                    {
                        inputBox.AutoCompleteMode = AutoCompleteMode.Append;
                        inputBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        // The items are copied into the custom source once, when the box is
                        // created; later changes to autoCompleteItems do not reach an existing
                        // box.
                        inputBox.AutoCompleteCustomSource.AddRange(this.autoCompleteItems.ToArray());
                    }

                    // Zero or negative maxLength leaves the TextBox default limit unchanged.
                    if (this.maxLength > 0)
                    {
                        inputBox.MaxLength = this.maxLength;
                    }
                }
                else if (this.editorKind == EditorKind.Font)
                {
                    inputBox.KeyPress += this.OnTextBoxKeyPress;
                    inputBox.TextChanged += this.OnTextBoxLeave;
                    inputBox.KeyDown += this.OnTextBoxKeyDown;
                    inputBox.LostFocus += this.OnEditorLostFocus;
                }
            }
        }
        else
        {
            // When the kind no longer uses a text box it is detached and the field is nulled, so
            // the next pass can build a fresh one.
            if (inputBox != null)
            {
                this.Controls.Remove(inputBox);
                inputBox = null;
            }
        }

        //Date e DateTime
        if (this.editorKind == EditorKind.DateTime || this.editorKind == EditorKind.Date)
        {
            // The picker lives inside datePanel, so the panel is created first and the picker is
            // attached to it.
            if (datePanel == null)
            {
                datePanel = new Panel();
                this.Controls.Add(datePanel);
                datePanel.BorderStyle = BorderStyle.None;
            }

            if (datePanel != null && datePicker == null)
            {
                datePicker = new DateTimePicker();
                // The picker starts hidden; code elsewhere decides when it is shown.
                datePicker.Visible = false;
                datePanel.Controls.Add(datePicker);
                datePicker.BackColor = actionBackColor;
                datePicker.Format = DateTimePickerFormat.Custom;
                // The custom format is one resolved string, plus a second resolved string that is
                // appended only for the DateTime kind.
                datePicker.CustomFormat = StringResolver.GetString(1999411408) + ((this.editorKind == EditorKind.DateTime) ? StringResolver.GetString(1999411431) : string.Empty);
                datePicker.DropDownAlign = LeftRightAlignment.Right;
                datePicker.ValueChanged += this.OnDatePickerChanged;
            }

        }
        else
        {
            //Date e DateTime
            if (datePicker != null)
            {
                // The picker is detached from the panel before the panel is detached from the
                // control, and both fields are nulled.
                datePanel.Controls.Remove(datePicker);
                datePicker = null;
            }

            if (datePanel != null)
            {
                this.Controls.Remove(datePanel);
                datePanel = null;
            }
        }

        // arrowLabel is a square button on the side of the field. For DropDown it appears only
        // when dropDownSorted is true, and for Text only when iconKind is not None.
        if (this.editorKind == EditorKind.File || this.editorKind == EditorKind.Image ||
            this.editorKind == EditorKind.Url || this.editorKind == EditorKind.Email ||
            this.editorKind == EditorKind.InfoLink || this.editorKind == EditorKind.Page ||
            this.editorKind == EditorKind.PageList || this.editorKind == EditorKind.Level ||
            this.editorKind == EditorKind.SiteNode || this.editorKind == EditorKind.Effect ||
            this.editorKind == EditorKind.Style || this.editorKind == EditorKind.Template ||
            (this.editorKind == EditorKind.DropDown && this.dropDownSorted == true) ||
            (this.editorKind == EditorKind.Text && this.iconKind != IconKind.None) ||
            this.editorKind == EditorKind.PriceFormat || this.editorKind == EditorKind.CustomDialog)
        {
            if (arrowLabel == null)
            {
                arrowLabel = new Label();
                this.Controls.Add(arrowLabel);
                // The label is defaultHeight wide and four pixels shorter than defaultHeight; for
                // example, with font size 9 it is 24 by 20.
                arrowLabel.Size = new Size(defaultHeight, (defaultHeight - 4));
                arrowLabel.BackColor = labelBackColor;

                arrowLabel.Cursor = Cursors.Hand;
                arrowLabel.Padding = new Padding(0, 0, 0, 2);
                arrowLabel.ImageAlign = ContentAlignment.MiddleCenter;

                // The image is chosen by kind and, for Text, by iconKind. Several kinds share one
                // bitmap, and a Text kind whose iconKind matches none of these branches gets no
                // image.
                if (this.editorKind == EditorKind.File || this.editorKind == EditorKind.Image ||
                    this.editorKind == EditorKind.Url || this.editorKind == EditorKind.Email)
                {
                    arrowLabel.Image = ImageResources.GetBitmap064();
                }
                else if (this.editorKind == EditorKind.InfoLink)
                {
                    arrowLabel.Image = ImageResources.GetBitmap057();
                }
                else if (this.editorKind == EditorKind.Page || this.editorKind == EditorKind.PageList ||
                    this.editorKind == EditorKind.Level || this.editorKind == EditorKind.SiteNode)
                {
                    arrowLabel.Image = ImageResources.GetBitmap070();
                }
                else if (this.editorKind == EditorKind.Effect)
                {
                    arrowLabel.Image = ImageResources.GetBitmap083();
                }
                else if (this.editorKind == EditorKind.Style)
                {
                    arrowLabel.Image = ImageResources.GetBitmap074();
                }
                else if (this.editorKind == EditorKind.Template || this.editorKind == EditorKind.PriceFormat || this.editorKind == EditorKind.CustomDialog)
                {
                    arrowLabel.Image = ImageResources.GetBitmap074();
                }
                else if (this.editorKind == EditorKind.DropDown && this.dropDownSorted)
                {
                    arrowLabel.Image = ImageResources.GetBitmap074();
                }
                else if (this.editorKind == EditorKind.Text && this.iconKind == IconKind.Search)
                {
                    arrowLabel.Image = ImageResources.GetBitmap050();
                }
                else if (this.editorKind == EditorKind.Text && this.iconKind == IconKind.Edit)
                {
                    arrowLabel.Image = ImageResources.GetBitmap076();
                }
                else if (this.editorKind == EditorKind.Text && this.iconKind == IconKind.Add)
                {
                    arrowLabel.Image = ImageResources.GetBitmap077();
                }
                else if (this.editorKind == EditorKind.Text && this.iconKind == IconKind.Remove)
                {
                    arrowLabel.Image = ImageResources.GetBitmap063();
                }
                else if (this.editorKind == EditorKind.Text && this.iconKind == IconKind.Reset)
                {
                    arrowLabel.Image = ImageResources.GetBitmap080();
                    // Only the Reset icon gets a tooltip, and only when TooltipControl is set.
                    TooltipControl?.SetToolTip(arrowLabel, ControlLocalizer.Translate(StringResolver.GetString(1999411446)));
                }

                // Every clickable child routes its clicks to HandleMouseUp, which has to tell the
                // children apart by sender; the hover handlers are shared the same way.
                arrowLabel.MouseClick += new MouseEventHandler(this.HandleMouseUp);
                arrowLabel.MouseEnter += new EventHandler(this.HandleLabelMouseEnter);
                arrowLabel.MouseLeave += new EventHandler(this.HandleLabelMouseLeave);
                // BringToFront puts the label on top of the z-order so it is not covered by the
                // text box.
                arrowLabel.BringToFront();
            }
        }
        else
        {
            if (arrowLabel != null)
            {
                this.Controls.Remove(arrowLabel);
                arrowLabel = null;
            }
        }

        // Runs after the arrow label so that flagLabel can be created with the defaultHeight
        // computed above.
        this.UpdateFlagLabel();

        // The alt-text label exists only for PictureDropDown and Image kinds when UseAccessibility
        // is true.
        if ((this.editorKind == EditorKind.PictureDropDown || this.editorKind == EditorKind.Image) && this.UseAccessibility == true)
        {
            if (altTextLabel == null)
            {
                altTextLabel = new Label();
                this.Controls.Add(altTextLabel);
                altTextLabel.Size = new Size(defaultHeight, (defaultHeight - 4));
                altTextLabel.BackColor = labelBackColor;
                altTextLabel.Padding = new Padding(0, 0, 0, 2);
                altTextLabel.ImageAlign = ContentAlignment.MiddleCenter;

                // GetBitmap002 is chosen when a source value exists and either accessibility is
                // null with accessibilityFlag set or accessibility is non-empty; otherwise
                // GetBitmap001 is used. This choice is made only at creation.
                altTextLabel.Image = (this.HasSourceValue() &&
                    ((this.accessibility == null && this.accessibilityFlag) || (this.accessibility != null && !this.accessibility.IsEmpty())))
                    ? ImageResources.GetBitmap002()
                    : ImageResources.GetBitmap001();

                altTextLabel.MouseClick += new MouseEventHandler(this.HandleMouseUp);
                altTextLabel.MouseEnter += new EventHandler(this.HandleLabelMouseEnter);
                altTextLabel.MouseLeave += new EventHandler(this.HandleLabelMouseLeave);
                altTextLabel.BringToFront();
            }
        }
        else
        {
            if (altTextLabel != null)
            {
                this.Controls.Remove(altTextLabel);
                altTextLabel = null;
            }
        }

        // File and Image kinds get this label only when folderPath is non-empty; an empty or null
        // folderPath removes it.
        if (this.editorKind == EditorKind.DropDown || this.editorKind == EditorKind.AutoCompleteText ||
            ((this.editorKind == EditorKind.File || this.editorKind == EditorKind.Image) && string.IsNullOrEmpty(this.folderPath) == false) ||
            this.editorKind == EditorKind.PictureDropDown || this.editorKind == EditorKind.Color ||
            this.editorKind == EditorKind.Sound || this.editorKind == EditorKind.Animation ||
            this.editorKind == EditorKind.Contact || this.editorKind == EditorKind.Gallery ||
            this.editorKind == EditorKind.Video || this.editorKind == EditorKind.Product ||
            this.editorKind == EditorKind.Anchor || this.editorKind == EditorKind.Font ||
            this.editorKind == EditorKind.BorderColors ||
            this.editorKind == EditorKind.Spacing || this.editorKind == EditorKind.BorderRadius)
        {
            if (actionLabel == null)
            {
                actionLabel = new Label();
                this.Controls.Add(actionLabel);
                // The label is a narrow 16-pixel strip that is four pixels shorter than
                // defaultHeight.
                actionLabel.Size = new Size(16, (defaultHeight - 4));
                actionLabel.Cursor = Cursors.Hand;
                actionLabel.BackColor = actionBackColor;
                actionLabel.Image = ImageResources.GetBitmap078();
                actionLabel.ImageAlign = ContentAlignment.MiddleCenter;
                actionLabel.MouseClick += this.HandleMouseUp;
                actionLabel.MouseEnter += this.HandleLabelMouseEnter;
                actionLabel.MouseLeave += this.HandleLabelMouseLeave;
            }
        }
        else
        {
            if (actionLabel != null)
            {
                this.Controls.Remove(actionLabel);
                actionLabel = null;
            }
        }

        // valueLabel is used by kinds that show their value as text rather than in an editable
        // box.
        if (this.editorKind == EditorKind.DropDown || this.editorKind == EditorKind.File ||
            this.editorKind == EditorKind.Image || this.editorKind == EditorKind.PictureDropDown ||
            this.editorKind == EditorKind.InfoLink || this.editorKind == EditorKind.Page ||
            this.editorKind == EditorKind.Level || this.editorKind == EditorKind.SiteNode ||
            this.editorKind == EditorKind.Effect || this.editorKind == EditorKind.Style ||
            this.editorKind == EditorKind.Animation || this.editorKind == EditorKind.Product ||
            this.editorKind == EditorKind.Anchor || this.editorKind == EditorKind.Template ||
            this.editorKind == EditorKind.Font || this.editorKind == EditorKind.PageList ||
            this.editorKind == EditorKind.PriceFormat || this.editorKind == EditorKind.CustomDialog ||
            this.editorKind == EditorKind.Spacing || this.editorKind == EditorKind.BorderRadius)
        {
            if (valueLabel == null)
            {
                this.valueLabel = new Label();
                this.Controls.Add(valueLabel);
                this.valueLabel.BackColor = actionBackColor;
                // AutoSize is set here, so the label's width follows its text.
                this.valueLabel.AutoSize = true;
                this.valueLabel.AutoEllipsis = true;
                this.valueLabel.ImageAlign = ContentAlignment.MiddleLeft;
                this.valueLabel.TextAlign = ContentAlignment.MiddleLeft;
                this.valueLabel.MouseEnter += this.HandleLabelMouseEnter;
                this.valueLabel.MouseLeave += this.HandleLabelMouseLeave;
                this.valueLabel.MouseClick += this.HandleMouseUp;

                if (this.editorKind == EditorKind.File || this.editorKind == EditorKind.Image)
                {
                    // File and Image kinds also get ShowSourceMenu on MouseUp, in addition to the
                    // click handler shared with the other children.
                    this.valueLabel.MouseUp += this.ShowSourceMenu;
                }
            }
        }
        else
        {
            if (valueLabel != null)
            {
                this.Controls.Remove(valueLabel);
                valueLabel = null;
            }
        }

        if (this.editorKind == EditorKind.Font)
        {
            // Only the Font kind gets clearLabel. It uses the same bitmap and size as actionLabel,
            // which Font also receives.
            if (clearLabel == null)
            {
                clearLabel = new Label();
                this.Controls.Add(clearLabel);
                clearLabel.Size = new Size(16, (defaultHeight - 4));
                clearLabel.Cursor = Cursors.Hand;
                clearLabel.BackColor = actionBackColor;
                clearLabel.Image = ImageResources.GetBitmap078();
                clearLabel.ImageAlign = ContentAlignment.MiddleCenter;
                clearLabel.MouseClick += this.HandleMouseUp;
                clearLabel.MouseEnter += this.HandleLabelMouseEnter;
                clearLabel.MouseLeave += this.HandleLabelMouseLeave;
            }
        }
        else
        {
            if (clearLabel != null)
            {
                this.Controls.Remove(clearLabel);
                clearLabel = null;
            }
        }

        // A DropDown gets actionLabel2 only when imageList is set.
        if ((this.editorKind == EditorKind.DropDown && this.imageList != null) ||
            this.editorKind == EditorKind.Color || this.editorKind == EditorKind.Sound ||
            this.editorKind == EditorKind.Animation || this.editorKind == EditorKind.Contact ||
            this.editorKind == EditorKind.Gallery || this.editorKind == EditorKind.Video ||
            this.editorKind == EditorKind.Product || this.editorKind == EditorKind.Anchor ||
            this.editorKind == EditorKind.BorderColors)
        {
            if (actionLabel2 == null)
            {
                actionLabel2 = new Label();
                this.Controls.Add(actionLabel2);
                actionLabel2.BackColor = actionBackColor;
                actionLabel2.AutoSize = false;

                // Kinds not listed here, such as Color, BorderColors or an image-list DropDown, get
                // the label with no image.
                if (this.editorKind == EditorKind.Sound)
                {
                    actionLabel2.Image = ImageResources.GetBitmap049();
                }
                else if (this.editorKind == EditorKind.Animation || this.editorKind == EditorKind.Anchor)
                {
                    actionLabel2.Image = ImageResources.GetBitmap060();
                }
                else if (this.editorKind == EditorKind.Contact)
                {
                    actionLabel2.Image = ImageResources.GetBitmap046();
                }
                else if (this.editorKind == EditorKind.Video)
                {
                    actionLabel2.Image = ImageResources.GetBitmap079();
                }
                else if (this.editorKind == EditorKind.Gallery)
                {
                    actionLabel2.Image = ImageResources.GetBitmap075();
                }
                else if (this.editorKind == EditorKind.Product)
                {
                    actionLabel2.Image = ImageResources.GetBitmap051();
                }

                // These settings apply to every kind, including those that received no image
                // above.
                actionLabel2.ImageAlign = ContentAlignment.MiddleCenter;
                actionLabel2.Padding = new Padding(0, 0, 0, 1);
                actionLabel2.MouseEnter += this.HandleLabelMouseEnter;
                actionLabel2.MouseLeave += this.HandleLabelMouseLeave;
                actionLabel2.MouseClick += this.HandleMouseUp;
            }
        }
        else
        {
            if (actionLabel2 != null)
            {
                this.Controls.Remove(actionLabel2);
                actionLabel2 = null;
            }
        }

        if (this.editorKind == EditorKind.Font)
        {
            // captionLabel2 is brought to the top of the z-order but starts hidden; other code
            // shows it.
            if (captionLabel2 == null)
            {
                captionLabel2 = new Label();
                this.Controls.Add(captionLabel2);
                captionLabel2.BackColor = actionBackColor;
                captionLabel2.AutoSize = false;
                captionLabel2.ImageAlign = ContentAlignment.MiddleCenter;
                captionLabel2.BringToFront();
                captionLabel2.Visible = false;
            }
        }
        else
        {
            if (captionLabel2 != null)
            {
                this.Controls.Remove(captionLabel2);
                captionLabel2 = null;
            }
        }

        if (this.editorKind == EditorKind.Decimal)
        {
            // The two spin labels are created together and removed together, so checking nextLabel
            // alone is enough to guard both.
            if (nextLabel == null)
            {
                nextLabel = new Label();
                downLabel = new Label();

                for (int index = 0; index < 2; index++)
                {
                    // Index 0 is nextLabel and gets GetBitmap062; index 1 is downLabel and gets
                    // GetBitmap061.
                    Label spinLabel = index == 0 ? nextLabel : downLabel;
                    this.Controls.Add(spinLabel);
                    spinLabel.AutoSize = false;
                    spinLabel.BackColor = labelBackColor;
                    spinLabel.Image = index == 0 ? ImageResources.GetBitmap062() : ImageResources.GetBitmap061();
                    spinLabel.ImageAlign = ContentAlignment.MiddleCenter;
                    spinLabel.MouseEnter += this.HandleLabelMouseEnter;
                    spinLabel.MouseLeave += this.HandleLabelMouseLeave;
                    // The spin labels use MouseDown instead of MouseClick, so HandleMouseUp runs
                    // as soon as the button is pressed.
                    spinLabel.MouseDown += this.HandleMouseUp;
                }
            }
        }
        else
        {
            if (nextLabel != null)
            {
                this.Controls.Remove(nextLabel);
                nextLabel = null;
                this.Controls.Remove(downLabel);
                downLabel = null;
            }
        }

        // boldLabel is built only when no external BoldButton is supplied; otherwise the external
        // button takes over its role.
        if (this.editorKind == EditorKind.Font && this.BoldButton == null)
        {
            if (boldLabel == null)
            {
                boldLabel = new Label();
                this.Controls.Add(boldLabel);
                boldLabel.Size = new Size(defaultHeight, (defaultHeight - 4));
                boldLabel.BackColor = labelBackColor;
                boldLabel.Cursor = Cursors.Hand;
                boldLabel.Image = ImageResources.GetBitmap045();
                boldLabel.ImageAlign = ContentAlignment.MiddleCenter;
                boldLabel.Visible = this.fontSampleVisible;

                boldLabel.MouseClick += this.HandleMouseUp;
                boldLabel.MouseEnter += this.HandleLabelMouseEnter;
                boldLabel.MouseLeave += this.HandleLabelMouseLeave;
            }
        }
        else
        {
            // This branch also runs for non-Font kinds whenever BoldButton is set, and it keeps a
            // single Click subscription across passes.
            if (this.BoldButton != null)
            {
                // Removing the handler before adding it leaves exactly one subscription from this
                // pass, even when the method runs many times.
                this.BoldButton.Click -= this.HandleFontToggle;
                this.BoldButton.Click += this.HandleFontToggle;
            }

            if (boldLabel != null)
            {
                this.Controls.Remove(boldLabel);
                boldLabel = null;
            }
        }

        // The italic slot follows the same rule as bold: fontStyleLabel exists only for Font kinds
        // without an ItalicButton.
        if (this.editorKind == EditorKind.Font && this.ItalicButton == null)
        {
            if (fontStyleLabel == null)
            {
                fontStyleLabel = new Label();
                this.Controls.Add(fontStyleLabel);
                fontStyleLabel.Size = new Size(defaultHeight, (defaultHeight - 4));
                fontStyleLabel.BackColor = labelBackColor;
                fontStyleLabel.Cursor = Cursors.Hand;
                fontStyleLabel.Image = ImageResources.GetBitmap056();
                fontStyleLabel.ImageAlign = ContentAlignment.MiddleCenter;
                fontStyleLabel.Visible = this.fontStyleVisible;

                fontStyleLabel.MouseClick += this.HandleMouseUp;
                fontStyleLabel.MouseEnter += this.HandleLabelMouseEnter;
                fontStyleLabel.MouseLeave += this.HandleLabelMouseLeave;
            }
        }
        else
        {
            if (this.ItalicButton != null)
            {
                this.ItalicButton.Click -= this.HandleFontToggle;
                this.ItalicButton.Click += this.HandleFontToggle;
            }

            if (fontStyleLabel != null)
            {
                this.Controls.Remove(fontStyleLabel);
                fontStyleLabel = null;
            }
        }

        // The four alignment labels exist only for the Alignment kind. Each bitmap is fetched on
        // every pass, even when UpdateImageLabel does not use it.
        this.UpdateImageLabel(ref this.alignLeftLabel, ImageResources.GetBitmap289());
        this.UpdateImageLabel(ref this.alignCenterLabel, ImageResources.GetBitmap287());
        this.UpdateImageLabel(ref this.alignRightLabel, ImageResources.GetBitmap290());
        this.UpdateImageLabel(ref this.alignJustifyLabel, ImageResources.GetBitmap288());

        // The justify label's visibility is applied on every pass, not only at creation, so
        // changes to alignToBorder take effect on the next refresh.
        if (this.alignJustifyLabel != null)
        {
            this.alignJustifyLabel.Visible = this.alignToBorder;
        }

        // UpdateDisplay runs last, after every child for the current kind exists or has been
        // removed.
        this.UpdateDisplay();
    }

    /// <summary>
    /// flagLabel exists only for File and Image kinds with at least one of the four path or view
    /// options enabled.
    /// </summary>
    private void UpdateFlagLabel()
    {
        if ((this.editorKind == EditorKind.File || this.editorKind == EditorKind.Image) &&
            ((this.ShowThumbnails == true) ||
             (this.ShowFolders == true) ||
             (this.AllowAbsolutePath == true) ||
             (this.AllowRelativePath == true)))
        {
            if (flagLabel == null)
            {
                flagLabel = new Label();
                this.Controls.Add(flagLabel);
                flagLabel.Size = new Size(defaultHeight, (defaultHeight - 4));
                flagLabel.BackColor = labelBackColor;
                flagLabel.Cursor = Cursors.Hand;
                flagLabel.Padding = new Padding(0, 0, 0, 2);
                flagLabel.ImageAlign = ContentAlignment.MiddleCenter;

                flagLabel.Image = ImageResources.GetBitmap385();

                flagLabel.MouseClick += this.HandleMouseUp;
                flagLabel.MouseEnter += this.HandleLabelMouseEnter;
                flagLabel.MouseLeave += this.HandleLabelMouseLeave;
                flagLabel.BringToFront();
            }
        }
        else
        {
            if (flagLabel != null)
            {
                this.Controls.Remove(flagLabel);
                // Unlike the other children, flagLabel is disposed as well as detached when it is
                // no longer needed.
                flagLabel.Dispose();
                flagLabel = null;
            }
        }
    }

    /// <summary>
    /// The ref parameter lets one routine create or clear any of the four alignment label fields in
    /// place. The icon is applied only when the label is created.
    /// </summary>
    private void UpdateImageLabel(ref Label control, Bitmap icone)
    {
        if (this.editorKind == EditorKind.Alignment)
        {
            if (control == null)
            {
                control = new Label();
                this.Controls.Add(control);
                control.Size = new Size(defaultHeight, (defaultHeight - 4));
                control.BackColor = labelBackColor;
                control.Cursor = Cursors.Hand;
                control.Image = icone;
                control.ImageAlign = ContentAlignment.MiddleCenter;

                // Visible is set explicitly; RefreshChildControls then sets the justify label's
                // visibility from alignToBorder after this call.
                control.Visible = true;

                control.MouseClick += this.HandleMouseUp;
                control.MouseEnter += this.HandleLabelMouseEnter;
                control.MouseLeave += this.HandleLabelMouseLeave;
            }
        }
        else
        {
            if (control != null)
            {
                this.Controls.Remove(control);
                control = null;
            }
        }
    }

    /// <summary>
    /// Adds HandleFontToggle to each external button that is set, without removing it first. Each
    /// call adds one more subscription, and the remove-then-add step in RefreshChildControls takes
    /// away only one of them.
    /// </summary>
    public void WireClickHandlers()
    {
        if (this.BoldButton != null)
        {
            this.BoldButton.Click += this.HandleFontToggle;
        }

        if (this.ItalicButton != null)
        {
            this.ItalicButton.Click += this.HandleFontToggle;
        }
    }

    /// <summary>
    /// LostFocus is wired to this handler only for Decimal and Font kinds; other kinds fall through
    /// the switch without doing anything.
    /// </summary>
    private void OnEditorLostFocus(object sender, EventArgs e)
    {
        switch (editorKind)
        {
            case EditorKind.Decimal:
                // A resolved prefix string is added only when allowDecimal is true and the value
                // is above zero. For zero or negative values the prefix is empty.
                string startSign = this.allowDecimal == true && this.numericValue > 0 ? StringResolver.GetString(1999316242) : string.Empty;
                // The format string passed to ToString depends on allowNegative; both strings come
                // from StringResolver.
                string decimalContent = numericValue.ToString(this.allowNegative == true ? StringResolver.GetString(1998696963) : StringResolver.GetString(1998593718));
                // isDragging is true only while Text is assigned. TextChanged fires synchronously
                // during that assignment, so handlers that read the flag see it set.
                this.isDragging = true;

                this.inputBox.Text = startSign + decimalContent;

                this.isDragging = false;
                break;
            case EditorKind.Font:
                // The box text is reset to the container's font size, which discards any
                // unconfirmed edit.
                this.inputBox.Text = this.fontContainer.Size.ToString();

                // A pending size change raises valueChanged only when the drop-down is closed. The
                // flag is cleared first, so the event is raised once per pending change.
                if (this.fontSizePending == true && this.isDropDownOpen == false)
                {
                    this.fontSizePending = false;
                    // The handler is copied to a local before the null-conditional invoke, so the
                    // check and the call use the same delegate.
                    EventHandler handler = valueChanged;
                    handler?.Invoke(this, EventArgs.Empty);
                }
                break;
        }
    }
}
