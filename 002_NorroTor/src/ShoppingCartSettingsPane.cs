/*
 * Lets the user edit the project's shopping-cart table style and draws a live preview of it.
 * MovePrevious opens a transaction on the project's AdvShoppingCart, loads the working copy into
 * the editor fields and clears isLoading. CanClose writes the fields back, commits and starts a
 * fresh working copy, and ApplyChanges rolls back whatever was not committed. Deactivate creates a
 * transaction only if none exists yet. The isConfirming flag blocks a second ConfirmAsync until
 * Deactivate or ApplyChanges clears it, and UpdatePreview reads the editor fields directly, so it
 * shows uncommitted edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.UI;

using ColorHelper = NorroTor.BL.Project.Helpers.ColorHelper;
using Padding = System.Windows.Forms.Padding;

public sealed class ShoppingCartSettingsPane : PaneHostControl
{
    /// <summary>
    /// Set by ConfirmAsync and cleared in the finally blocks of Deactivate and ApplyChanges, so
    /// only one confirmation runs at a time.
    /// </summary>
    private bool isConfirming;

    /// <summary>
    /// Null until MovePrevious or Deactivate creates it. CanClose and ApplyChanges skip their
    /// transaction steps while it is null.
    /// </summary>
    private Transaction<InfoAdvShoppingCart> transaction;

    /// <summary>
    /// Working copy returned by transaction.Start. The fields are loaded from it, and CanClose
    /// writes them back into it before committing. UpdatePreview also reads its price format and
    /// currency from it.
    /// </summary>
    private InfoAdvShoppingCart cartSettings;

    /// <summary>
    /// Read once in the constructor. It mirrors the text and column positions in the preview and is
    /// passed to the rounded-path builder.
    /// </summary>
    private bool isRightToLeft;

    private IContainer components;

    private ElementStyle elementStyle2;

    private ElementStyle elementStyle3;

    private ElementStyle elementStyle;

    private Panel panelStyle;

    private Panel panelPreview;

    private SeparatorLabel lblPreview;

    private SeparatorLabel lblCartStepsPosition;

    private DynamicFieldControl fieldCartStepsStyle;

    private DynamicFieldControl fieldNoPreviewImage;

    private SeparatorLabel lblTable;

    private PictureBox pbPreview;

    private DynamicFieldControl fieldHeadBackgroundColor;

    private SeparatorLabel lblProductSection;

    private DynamicFieldControl fieldHeadTextColor;

    private DynamicFieldControl fieldTableBorderColor;

    private DynamicFieldControl fieldCellTextColor;

    private DynamicFieldControl fieldCellBackgroundColor;

    private ActionLabel chkZebraTable;

    private DynamicFieldControl fieldAvailabilityStyle;

    private DynamicFieldControl fieldTableBorderRadius;

    private ActionLabel chkCartSteps;

    private TableLayoutPanel tlpMain;

    private Panel panelMain;

    private DynamicFieldControl fieldColBorderColor;

    private DynamicFieldControl fieldRowBorderColor;

    /// <summary>
    /// Starts true so that UpdatePreview and CanClose do nothing until MovePrevious has filled the
    /// fields. No code here sets it back to true.
    /// </summary>
    private bool isLoading = true;

    public ShoppingCartSettingsPane() : base()
    {
        this.InitializeComponent();
        // Runs after InitializeComponent because the controls being localized must already exist.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999214130));
        this.isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    [SpecialName]
    public override PaneEnum GetActivePane()
    {
        return PaneEnum.SpecialPageCart;
    }

    /// <summary>
    /// Marks the pane as a draft and hides the cart-steps label, check box and style field, and the
    /// availability style field.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();
        this.SetIsDraft(true);
        var visible = false;
        this.fieldCartStepsStyle.Visible = visible;
        this.chkCartSteps.Visible = visible;
        this.lblCartStepsPosition.Visible = visible;
        this.fieldAvailabilityStyle.Visible = false;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.PlanWebsite;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        // A new transaction is created on every call, replacing any transaction left by Deactivate
        // or by an earlier call.
        this.transaction = TransactionFactory.Create<InfoAdvShoppingCart>();
        this.cartSettings = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvShoppingCart);
        // Stored style IDs are 1-based, with 0 meaning none, so ID 3 selects drop-down index 2.
        // When the ID is 0, the check box is left unchanged and index 0 is shown.
        if (this.cartSettings.CartStepsStyleID > 0)
        {
            this.chkCartSteps.Checked = true;
            this.fieldCartStepsStyle.DropDownIndex = this.cartSettings.CartStepsStyleID - 1;
        }
        else
        {
            this.fieldCartStepsStyle.DropDownIndex = 0;
        }
        this.fieldHeadBackgroundColor.FillColor = this.cartSettings.HeadBackgroundColor;
        this.fieldHeadTextColor.FillColor = this.cartSettings.HeadTextColor;
        this.fieldCellBackgroundColor.FillColor = this.cartSettings.CellBackgroundColor;
        this.fieldCellTextColor.FillColor = this.cartSettings.CellTextColor;
        this.fieldTableBorderColor.FillColor = this.cartSettings.TableBorderColor;
        this.fieldRowBorderColor.FillColor = this.cartSettings.RowBorderColor;
        this.fieldColBorderColor.FillColor = this.cartSettings.ColBorderColor;
        this.chkZebraTable.Checked = this.cartSettings.ZebraTable;
        this.fieldTableBorderRadius.Spacing = this.cartSettings.TableBorderRadius;
        // Looks the stored picture up by source ID. CanClose repeats this same lookup to decide
        // whether the picture changed.
        this.fieldNoPreviewImage.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.cartSettings.NoPreviewAvailableImage.SourceId);
        // Same 1-based mapping as the cart steps style: style 2 selects index 1, and 0 falls back
        // to index 0.
        if (this.cartSettings.CartAvailableStyle != 0)
        {
            this.fieldAvailabilityStyle.DropDownIndex = this.cartSettings.CartAvailableStyle - 1;
        }
        else
        {
            this.fieldAvailabilityStyle.DropDownIndex = 0;
        }
        // Cleared before the preview call, because UpdatePreview returns at once while isLoading
        // is set.
        this.isLoading = false;
        this.UpdatePreview(null, null);
    }

    public override async Task<bool> ConfirmAsync(PaneManager.PaneNavigation a)
    {
        // A second call made while one is pending returns false without reaching the base.
        if (this.isConfirming)
        {
            return false;
        }
        this.isConfirming = true;
        return await base.ConfirmAsync(a);
    }

    public override bool ValidateRequest(PaneManager.PaneNavigation a)
    {
        bool v;
        if (!base.ValidateRequest(a))
        {
            v = false;
        }
        else
        {
            // On Close this calls the base ApplyChanges directly, so the override's rollback and
            // the MainForm re-enable do not run on this path.
            if (a == PaneManager.PaneNavigation.Close)
            {
                base.ApplyChanges(a);
            }
            v = true;
        }

        return v;
    }

    /// <summary>
    /// The edits go into the working copy and are committed only when the base pane also agrees
    /// to close; the rollback in ApplyChanges then has nothing left to undo.
    /// </summary>
    public override bool CanClose()
    {
        if (!base.CanClose())
        {
            return false;
        }
        // Before MovePrevious has filled the fields there is nothing to write.
        if (this.transaction != null && !this.isLoading)
        {
            this.cartSettings.HeadBackgroundColor = this.fieldHeadBackgroundColor.FillColor;
            this.cartSettings.HeadTextColor = this.fieldHeadTextColor.FillColor;
            this.cartSettings.CellBackgroundColor = this.fieldCellBackgroundColor.FillColor;
            this.cartSettings.CellTextColor = this.fieldCellTextColor.FillColor;
            this.cartSettings.TableBorderColor = this.fieldTableBorderColor.FillColor;
            this.cartSettings.RowBorderColor = this.fieldRowBorderColor.FillColor;
            this.cartSettings.ColBorderColor = this.fieldColBorderColor.FillColor;
            this.cartSettings.ZebraTable = this.chkZebraTable.Checked;
            this.cartSettings.TableBorderRadius = this.fieldTableBorderRadius.Spacing;
            // The picture is written only when another one was chosen, so a stored reference
            // that is no known source is kept.
            if (this.fieldNoPreviewImage.SelectedSource != this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.cartSettings.NoPreviewAvailableImage.SourceId))
            {
                this.cartSettings.NoPreviewAvailableImage.Update(this.fieldNoPreviewImage.SelectedSource);
            }
            this.transaction.Commit();
            // The pane stays open when the project is saved, so later edits go to a new working copy.
            this.cartSettings = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvShoppingCart);
        }
        return true;
    }

    public override void Deactivate()
    {
        try
        {
            base.Deactivate();
            // An existing transaction is kept, together with its uncommitted edits.
            if (this.transaction != null)
            {
                return;
            }
            this.transaction = TransactionFactory.Create<InfoAdvShoppingCart>();
            this.cartSettings = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvShoppingCart);
        }
        finally
        {
            // Reset even if the base call throws, so a later ConfirmAsync is not blocked.
            this.isConfirming = false;
        }
    }

    public override void ApplyChanges(PaneManager.PaneNavigation a0)
    {
        try
        {
            if (this.transaction != null)
            {
                // Rolling back drops the edits that CanClose did not commit. The transaction is only
                // null if neither MovePrevious nor Deactivate has run.
                this.transaction.Rollback();
            }
            // On Close the base step is skipped, since ValidateRequest already calls it for that
            // case.
            if (a0 != PaneManager.PaneNavigation.Close)
            {
                base.ApplyChanges(a0);
            }
            // Runs after the rollback for every navigation kind, unless an earlier step throws.
            MainForm.GetCurrentInstance().Enabled = true;
        }
        finally
        {
            this.isConfirming = false;
        }
    }

    private void UpdatePreview(object sender, EventArgs e)
    {
        // A zero-height box has no room for rows. The loading check keeps the preview from reading
        // fields before MovePrevious fills them.
        if (this.isLoading || this.pbPreview.Height == 0)
        {
            return;
        }
        // The width is fixed at 385 while the height follows the picture box, which centres the
        // bitmap in CenterImage mode.
        using (Image bitmap = new Bitmap(385, this.pbPreview.Height))
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.SmoothingMode = SmoothingMode.Default;
            graphics.InterpolationMode = InterpolationMode.Default;
            var fontContainer = this.GetBusinessManager().CurrentProject.Model.Defaults.BodyStyle.TextFont;
            var font = fontContainer.GetFont();
            var textSize = SystemFontHelper.MeasureText(StringResolver.GetString(1998643067), fontContainer);
            var textHeight = textSize.Height;
            // With text 14 pixels high a row is 30 pixels, so a box 224 high holds 224 / 30 = 7
            // rows. The table is then 7 * 30 - 1 = 209 pixels tall, and the remainder stays blank.
            var rowHeight = textHeight + 16;
            var rowCount = this.pbPreview.Height / rowHeight;
            var bounds = new Rectangle(0, 0, bitmap.Width - 1, rowHeight * rowCount - 1);
            // The name column takes three quarters of the width: a width of 384 gives nameWidth
            // 288 and priceWidth 96.
            var nameWidth = bounds.Width * 3 / 4;
            var priceWidth = bounds.Width - nameWidth;
            // The four sides of the border-radius spacing value are used as the corner radii of
            // the table outline.
            using (GraphicsPath path = ImageHelpers.CreateRoundedPath(bounds, this.fieldTableBorderRadius.Spacing.Left, this.fieldTableBorderRadius.Spacing.Right,
                                                                      this.fieldTableBorderRadius.Spacing.Top, this.fieldTableBorderRadius.Spacing.Bottom, this.isRightToLeft))
            {
                // Clipping to the rounded outline keeps the square row fills inside the corners.
                graphics.SetClip(path);
                // A transparent header colour is drawn as white.
                using (var headerBrush = new SolidBrush(this.fieldHeadBackgroundColor.FillColor.ToColor() == Color.Transparent ? Color.White : this.fieldHeadBackgroundColor.FillColor.ToColor()))
                using (var zebraBrush = new SolidBrush(ColorHelper.GetDeltaColor(this.fieldCellBackgroundColor.FillColor.ToColor(), 15)))
                using (var cellBrush = new SolidBrush(this.fieldCellBackgroundColor.FillColor.ToColor()))
                using (var rowPen = new Pen(this.fieldRowBorderColor.FillColor.ToColor()))
                {
                    // A sample price of 1000 is formatted with the cart's price format and
                    // currency symbol and drawn in every body row.
                    var price = this.cartSettings.PricesFormat.FormatValue(1000m, this.cartSettings.PricesCurrency.Symbol);
                    var textWidth = 0;
                    StringFormat format = new StringFormat();
                    // In right-to-left layout the text aligns to the far edge and the name and
                    // price columns swap sides.
                    if (this.isRightToLeft)
                    {
                        format.Alignment = StringAlignment.Far;
                    }

                    for (var row = 0; row < rowCount; row++)
                    {
                        if (row == 0)
                        {
                            graphics.FillRectangle(headerBrush, 0, 0, bounds.Width, rowHeight);
                            ImageHelpers.RenderText(graphics, ControlLocalizer.Translate(StringResolver.GetString(1998697938)), font, this.fieldHeadTextColor.FillColor,
                                                    new Rectangle(this.isRightToLeft ? priceWidth + 3 : 3, (rowHeight - textHeight) / 2 - 1, nameWidth - 6, rowHeight), format);
                            textSize = SystemFontHelper.MeasureText(ControlLocalizer.Translate(StringResolver.GetString(1998697890)), fontContainer);
                            textWidth = textSize.Width;
                            // In left-to-right layout the price heading ends 45 pixels short of
                            // the right edge.
                            ImageHelpers.RenderText(graphics, ControlLocalizer.Translate(StringResolver.GetString(1998697890)), font, this.fieldHeadTextColor.FillColor,
                                                    new Rectangle(this.isRightToLeft ? 3 : bounds.Width - textWidth - 45, (rowHeight - textHeight) / 2 - 1,
                                                                  priceWidth - 6, rowHeight), format);
                        }
                        else
                        {
                            // Row 0 is the header, so zebra shading falls on rows 2, 4 and 6, and
                            // the other body rows use the plain cell colour.
                            if (this.chkZebraTable.Checked && row % 2 == 0)
                            {
                                graphics.FillRectangle(zebraBrush, 0, rowHeight * row, bounds.Width, rowHeight);
                            }
                            else
                            {
                                graphics.FillRectangle(cellBrush, 0, rowHeight * row, bounds.Width, rowHeight);
                            }
                            var rowText = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999214283)), row) + StringResolver.GetString(1998701280) +
                                          ControlLocalizer.Translate(StringResolver.GetString(1998697938));
                            ImageHelpers.RenderText(graphics, rowText, font, this.fieldCellTextColor.FillColor,
                                                    new Rectangle(this.isRightToLeft ? bounds.Width / 4 + 3 : 3, (rowHeight - textHeight) / 2 - 1 + rowHeight * row,
                                                                  nameWidth - 6, rowHeight), format);
                            // The price is the same in every row, so it is measured once at row 1
                            // and its width is reused for the later rows.
                            if (row == 1)
                            {
                                textSize = SystemFontHelper.MeasureText(price, fontContainer);
                                textWidth = textSize.Width;
                            }
                            ImageHelpers.RenderText(graphics, price, font, this.fieldCellTextColor.FillColor,
                                                    new Rectangle(this.isRightToLeft ? 3 : bounds.Width - textWidth - 3, (rowHeight - textHeight) / 2 - 1 + rowHeight * row,
                                                                  priceWidth - 6, rowHeight), format);
                            // No divider is drawn under the last row, where the outer border
                            // follows instead.
                            if (row != rowCount - 1)
                            {
                                graphics.DrawLine(rowPen, 0, rowHeight * (row + 1) - 1, bounds.Width, rowHeight * (row + 1) - 1);
                            }
                        }
                    }
                }
                using (var columnPen = new Pen(this.fieldColBorderColor.FillColor.ToColor()))
                {
                    // The divider runs from the bottom of the header to the bottom of the table.
                    // It sits at the inner edge of the name column, or of the price column in
                    // right-to-left layout.
                    var columnX = (this.isRightToLeft ? priceWidth : nameWidth) - 1;
                    graphics.DrawLine(columnPen, columnX, rowHeight, columnX, bounds.Height);
                }
                // The clip is reset before the border is drawn, so the stroke along the path is
                // not limited to the path's interior.
                graphics.ResetClip();
                using (var borderPen = new Pen(this.fieldTableBorderColor.FillColor.ToColor()))
                {
                    graphics.DrawPath(borderPen, path);
                }
            }
            // A clone is stored because the using block disposes the bitmap, while the picture box
            // keeps the copy.
            this.pbPreview.Image = (Image)bitmap.Clone();
        }
    }

    protected override void Dispose(bool A_0)
    {
        // Disposes the designer components only on an explicit dispose, not from a finalizer.
        if (A_0 && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(A_0);
    }

    /// <summary>
    /// Builds a two-column table split 56/44, with the style fields on the left and the preview on
    /// the right. The colour fields, the border radius and the zebra check box each redraw the
    /// preview when clicked. The cart-steps check box enables or disables its style field, which
    /// starts disabled.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager res = new ComponentResourceManager(typeof(ShoppingCartSettingsPane));
        this.elementStyle = new ElementStyle();
        this.elementStyle2 = new ElementStyle();
        this.elementStyle3 = new ElementStyle();
        this.panelStyle = new Panel();
        this.fieldColBorderColor = new DynamicFieldControl();
        this.chkCartSteps = new ActionLabel();
        this.fieldRowBorderColor = new DynamicFieldControl();
        this.fieldTableBorderRadius = new DynamicFieldControl();
        this.fieldCartStepsStyle = new DynamicFieldControl();
        this.lblTable = new SeparatorLabel();
        this.fieldAvailabilityStyle = new DynamicFieldControl();
        this.chkZebraTable = new ActionLabel();
        this.fieldNoPreviewImage = new DynamicFieldControl();
        this.fieldTableBorderColor = new DynamicFieldControl();
        this.fieldCellTextColor = new DynamicFieldControl();
        this.fieldHeadBackgroundColor = new DynamicFieldControl();
        this.fieldCellBackgroundColor = new DynamicFieldControl();
        this.fieldHeadTextColor = new DynamicFieldControl();
        this.lblCartStepsPosition = new SeparatorLabel();
        this.lblProductSection = new SeparatorLabel();
        this.panelPreview = new Panel();
        this.pbPreview = new PictureBox();
        this.lblPreview = new SeparatorLabel();
        this.tlpMain = new TableLayoutPanel();
        this.panelMain = new Panel();
        this.panelStyle.SuspendLayout();
        this.panelPreview.SuspendLayout();
        ((ISupportInitialize)this.pbPreview).BeginInit();
        this.tlpMain.SuspendLayout();
        this.panelMain.SuspendLayout();
        this.SuspendLayout();
        this.Caption.Location = new Point(958, 12);
        this.StatusLabel.Location = new Point(958, 29);
        this.StatusLabel.Size = new Size(0, 13);
        this.StatusLabel.Text = string.Empty;
        this.elementStyle.BackColor = Color.White;
        this.elementStyle.BorderRight = eStyleBorderType.Solid;
        this.elementStyle.BorderRightColor = Color.FromArgb(229, 229, 229);
        this.elementStyle.BorderRightWidth = 1;
        this.elementStyle.CornerType = eCornerType.Square;
        this.elementStyle.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.elementStyle.Name = StringResolver.GetString(1998709065);
        this.elementStyle.PaddingBottom = 4;
        this.elementStyle.PaddingLeft = 3;
        this.elementStyle.PaddingRight = 3;
        this.elementStyle.PaddingTop = 3;
        this.elementStyle.TextColor = Color.Black;
        this.elementStyle2.BackColor = Color.FromArgb(213, 222, 230);
        this.elementStyle2.BorderBottomWidth = 1;
        this.elementStyle2.BorderColor = Color.FromArgb(114, 146, 169);
        this.elementStyle2.CornerDiameter = 0;
        this.elementStyle2.CornerType = eCornerType.Square;
        this.elementStyle2.Name = StringResolver.GetString(1998709085);
        this.elementStyle2.PaddingBottom = 1;
        this.elementStyle2.PaddingLeft = 1;
        this.elementStyle2.PaddingRight = 1;
        this.elementStyle2.PaddingTop = 1;
        this.elementStyle2.TextColor = Color.Black;
        this.elementStyle3.BackColorGradientAngle = 90;
        this.elementStyle3.BorderBottom = eStyleBorderType.Solid;
        this.elementStyle3.BorderBottomWidth = 1;
        this.elementStyle3.BorderColor = Color.Transparent;
        this.elementStyle3.BorderLeft = eStyleBorderType.Solid;
        this.elementStyle3.BorderLeftWidth = 1;
        this.elementStyle3.BorderRight = eStyleBorderType.Solid;
        this.elementStyle3.BorderRightWidth = 1;
        this.elementStyle3.BorderTop = eStyleBorderType.Solid;
        this.elementStyle3.BorderTopWidth = 1;
        this.elementStyle3.CornerDiameter = 4;
        this.elementStyle3.CornerType = eCornerType.Square;
        this.elementStyle3.Name = StringResolver.GetString(1998709109);
        this.elementStyle3.PaddingBottom = 1;
        this.elementStyle3.PaddingLeft = 1;
        this.elementStyle3.PaddingRight = 1;
        this.elementStyle3.PaddingTop = 1;
        this.elementStyle3.TextColor = Color.Black;
        this.panelStyle.Controls.Add(this.fieldColBorderColor);
        this.panelStyle.Controls.Add(this.chkCartSteps);
        this.panelStyle.Controls.Add(this.fieldRowBorderColor);
        this.panelStyle.Controls.Add(this.fieldTableBorderRadius);
        this.panelStyle.Controls.Add(this.fieldCartStepsStyle);
        this.panelStyle.Controls.Add(this.lblTable);
        this.panelStyle.Controls.Add(this.fieldAvailabilityStyle);
        this.panelStyle.Controls.Add(this.chkZebraTable);
        this.panelStyle.Controls.Add(this.fieldNoPreviewImage);
        this.panelStyle.Controls.Add(this.fieldTableBorderColor);
        this.panelStyle.Controls.Add(this.fieldCellTextColor);
        this.panelStyle.Controls.Add(this.fieldHeadBackgroundColor);
        this.panelStyle.Controls.Add(this.fieldCellBackgroundColor);
        this.panelStyle.Controls.Add(this.fieldHeadTextColor);
        this.panelStyle.Controls.Add(this.lblCartStepsPosition);
        this.panelStyle.Controls.Add(this.lblProductSection);
        this.panelStyle.Dock = DockStyle.Top;
        this.panelStyle.Location = new Point(0, 0);
        this.panelStyle.Margin = new Padding(0, 0, 5, 0);
        this.panelStyle.Name = StringResolver.GetString(1998693833);
        this.panelStyle.Size = new Size(571, 522);
        this.panelStyle.TabIndex = 0;
        this.fieldColBorderColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fieldColBorderColor.AutoValidate = AutoValidate.Disable;
        this.fieldColBorderColor.DefaultWidth = 167;
        this.fieldColBorderColor.FontLabelText = null;
        this.fieldColBorderColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldColBorderColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldColBorderColor.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999214305));
        this.fieldColBorderColor.Location = new Point(313, 141);
        this.fieldColBorderColor.Name = StringResolver.GetString(1999214211);
        this.fieldColBorderColor.ShowAlpha = false;
        this.fieldColBorderColor.Size = new Size(237, 30);
        this.fieldColBorderColor.TabIndex = 8;
        this.fieldColBorderColor.Text = StringResolver.GetString(1999214235);
        this.fieldColBorderColor.AddClickListener(this.UpdatePreview);
        this.chkCartSteps.SetScaleMode(AutoScaleMode.Inherit);
        this.chkCartSteps.AutoSize = true;
        this.chkCartSteps.BackgroundImageLayout = ImageLayout.None;
        this.chkCartSteps.TextFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.chkCartSteps.ImeMode = ImeMode.NoControl;
        this.chkCartSteps.Location = new Point(3, 356);
        this.chkCartSteps.OuterMargin = new Padding(3, 9, 3, 6);
        this.chkCartSteps.Name = StringResolver.GetString(1999214259);
        this.chkCartSteps.ContentPadding = new Padding(22, 1, 6, 0);
        this.chkCartSteps.Size = new Size(127, 21);
        this.chkCartSteps.TabIndex = 16;
        this.chkCartSteps.Text = StringResolver.GetString(1999214259);
        this.chkCartSteps.AddClickListener((sender, e) => this.fieldCartStepsStyle.Enabled = this.chkCartSteps.Checked);
        this.fieldRowBorderColor.AutoValidate = AutoValidate.Disable;
        this.fieldRowBorderColor.DefaultWidth = 175;
        this.fieldRowBorderColor.FontLabelText = null;
        this.fieldRowBorderColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldRowBorderColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldRowBorderColor.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213895));
        this.fieldRowBorderColor.Location = new Point(3, 141);
        this.fieldRowBorderColor.Name = StringResolver.GetString(1999213921);
        this.fieldRowBorderColor.Size = new Size(245, 30);
        this.fieldRowBorderColor.TabIndex = 7;
        this.fieldRowBorderColor.Text = StringResolver.GetString(1999213945);
        this.fieldRowBorderColor.AddClickListener(this.UpdatePreview);
        this.fieldTableBorderRadius.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fieldTableBorderRadius.AutoValidate = AutoValidate.Disable;
        this.fieldTableBorderRadius.DefaultWidth = 167;
        this.fieldTableBorderRadius.FontLabelText = null;
        this.fieldTableBorderRadius.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldTableBorderRadius.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.fieldTableBorderRadius.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1998772020));
        this.fieldTableBorderRadius.Location = new Point(313, 103);
        this.fieldTableBorderRadius.Name = StringResolver.GetString(1998772176);
        this.fieldTableBorderRadius.Size = new Size(217, 30);
        this.fieldTableBorderRadius.TabIndex = 6;
        this.fieldTableBorderRadius.Text = StringResolver.GetString(1999213841);
        this.fieldTableBorderRadius.AddClickListener(this.UpdatePreview);
        this.fieldCartStepsStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldCartStepsStyle.AutoValidate = AutoValidate.Disable;
        this.fieldCartStepsStyle.IconSide = DynamicFieldControl.FieldState.Right;
        this.fieldCartStepsStyle.FontLabelText = null;
        this.fieldCartStepsStyle.Enabled = false;
        this.fieldCartStepsStyle.FileFilter = StringResolver.GetString(1999213867);
        this.fieldCartStepsStyle.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldCartStepsStyle.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fieldCartStepsStyle.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213877));
        this.fieldCartStepsStyle.PictureKey = StringResolver.GetString(1999214035);
        this.fieldCartStepsStyle.FallbackKey = StringResolver.GetString(1999214064);
        this.fieldCartStepsStyle.IconSize = new Size(210, 40);
        this.fieldCartStepsStyle.Location = new Point(31, 385);
        this.fieldCartStepsStyle.Name = StringResolver.GetString(1999213972);
        this.fieldCartStepsStyle.Size = new Size(521, 30);
        this.fieldCartStepsStyle.TabIndex = 17;
        this.lblTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblTable.TextColor = Color.FromArgb(68, 68, 68);
        this.lblTable.ImeMode = ImeMode.NoControl;
        this.lblTable.Location = new Point(0, 0);
        this.lblTable.Name = StringResolver.GetString(1999213992);
        this.lblTable.Size = new Size(550, 20);
        this.lblTable.TabIndex = 0;
        this.lblTable.Text = StringResolver.GetString(1999213992);
        this.lblTable.TextAlign = ContentAlignment.MiddleLeft;
        this.fieldAvailabilityStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldAvailabilityStyle.AutoValidate = AutoValidate.Disable;
        this.fieldAvailabilityStyle.DefaultWidth = 220;
        this.fieldAvailabilityStyle.FontLabelText = null;
        this.fieldAvailabilityStyle.FileFilter = StringResolver.GetString(1999214013);
        this.fieldAvailabilityStyle.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldAvailabilityStyle.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fieldAvailabilityStyle.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213658));
        this.fieldAvailabilityStyle.PictureKey = StringResolver.GetString(1999213686);
        this.fieldAvailabilityStyle.IconSize = new Size(66, 22);
        this.fieldAvailabilityStyle.Location = new Point(3, 283);
        this.fieldAvailabilityStyle.Name = StringResolver.GetString(1999213585);
        this.fieldAvailabilityStyle.DropDownEditable = true;
        this.fieldAvailabilityStyle.Size = new Size(547, 30);
        this.fieldAvailabilityStyle.TabIndex = 14;
        this.fieldAvailabilityStyle.Text = StringResolver.GetString(1999213611);
        this.chkZebraTable.SetScaleMode(AutoScaleMode.Inherit);
        this.chkZebraTable.AutoSize = true;
        this.chkZebraTable.BackgroundImageLayout = ImageLayout.None;
        this.chkZebraTable.ImeMode = ImeMode.NoControl;
        this.chkZebraTable.Location = new Point(3, 180);
        this.chkZebraTable.OuterMargin = new Padding(3, 9, 3, 7);
        this.chkZebraTable.Name = StringResolver.GetString(1999213629);
        this.chkZebraTable.ContentPadding = new Padding(22, 1, 6, 0);
        this.chkZebraTable.Size = new Size(133, 21);
        this.chkZebraTable.TabIndex = 9;
        this.chkZebraTable.Text = StringResolver.GetString(1999213629);
        this.chkZebraTable.AddClickListener(this.UpdatePreview);
        this.fieldNoPreviewImage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldNoPreviewImage.AutoValidate = AutoValidate.Disable;
        this.fieldNoPreviewImage.DefaultWidth = 220;
        this.fieldNoPreviewImage.FontLabelText = null;
        this.fieldNoPreviewImage.FileFilter = StringResolver.GetString(1998692624);
        this.fieldNoPreviewImage.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldNoPreviewImage.InputKind = DynamicFieldControl.EditorKind.Picture;
        this.fieldNoPreviewImage.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213777));
        this.fieldNoPreviewImage.IconSize = new Size(22, 22);
        this.fieldNoPreviewImage.Location = new Point(3, 245);
        this.fieldNoPreviewImage.Name = StringResolver.GetString(1999213806);
        this.fieldNoPreviewImage.Size = new Size(547, 30);
        this.fieldNoPreviewImage.TabIndex = 13;
        this.fieldNoPreviewImage.Text = StringResolver.GetString(1999213821);
        this.fieldTableBorderColor.AutoValidate = AutoValidate.Disable;
        this.fieldTableBorderColor.DefaultWidth = 175;
        this.fieldTableBorderColor.FontLabelText = null;
        this.fieldTableBorderColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldTableBorderColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldTableBorderColor.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213712));
        this.fieldTableBorderColor.Location = new Point(3, 103);
        this.fieldTableBorderColor.Name = StringResolver.GetString(1999213742);
        this.fieldTableBorderColor.Size = new Size(245, 30);
        this.fieldTableBorderColor.TabIndex = 5;
        this.fieldTableBorderColor.Text = StringResolver.GetString(1999213378);
        this.fieldTableBorderColor.AddClickListener(this.UpdatePreview);
        this.fieldCellTextColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fieldCellTextColor.AutoValidate = AutoValidate.Disable;
        this.fieldCellTextColor.DefaultWidth = 167;
        this.fieldCellTextColor.FontLabelText = null;
        this.fieldCellTextColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldCellTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldCellTextColor.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213398));
        this.fieldCellTextColor.Location = new Point(313, 65);
        this.fieldCellTextColor.Name = StringResolver.GetString(1999213427);
        this.fieldCellTextColor.ShowAlpha = false;
        this.fieldCellTextColor.Size = new Size(237, 30);
        this.fieldCellTextColor.TabIndex = 4;
        this.fieldCellTextColor.Text = StringResolver.GetString(1999213322);
        this.fieldCellTextColor.AddClickListener(this.UpdatePreview);
        this.fieldHeadBackgroundColor.AutoValidate = AutoValidate.Disable;
        this.fieldHeadBackgroundColor.DefaultWidth = 175;
        this.fieldHeadBackgroundColor.FontLabelText = null;
        this.fieldHeadBackgroundColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldHeadBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldHeadBackgroundColor.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213341));
        this.fieldHeadBackgroundColor.Location = new Point(3, 27);
        this.fieldHeadBackgroundColor.Name = StringResolver.GetString(1999213374);
        this.fieldHeadBackgroundColor.Size = new Size(245, 30);
        this.fieldHeadBackgroundColor.TabIndex = 1;
        this.fieldHeadBackgroundColor.Text = StringResolver.GetString(1999213521);
        this.fieldHeadBackgroundColor.AddClickListener(this.UpdatePreview);
        this.fieldCellBackgroundColor.AutoValidate = AutoValidate.Disable;
        this.fieldCellBackgroundColor.DefaultWidth = 175;
        this.fieldCellBackgroundColor.FontLabelText = null;
        this.fieldCellBackgroundColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldCellBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldCellBackgroundColor.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213544));
        this.fieldCellBackgroundColor.Location = new Point(3, 65);
        this.fieldCellBackgroundColor.Name = StringResolver.GetString(1999213445);
        this.fieldCellBackgroundColor.Size = new Size(245, 30);
        this.fieldCellBackgroundColor.TabIndex = 3;
        this.fieldCellBackgroundColor.Text = StringResolver.GetString(1999213468);
        this.fieldCellBackgroundColor.AddClickListener(this.UpdatePreview);
        this.fieldHeadTextColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fieldHeadTextColor.AutoValidate = AutoValidate.Disable;
        this.fieldHeadTextColor.DefaultWidth = 167;
        this.fieldHeadTextColor.FontLabelText = null;
        this.fieldHeadTextColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldHeadTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldHeadTextColor.DropDownItems = (List<string>)res.GetObject(StringResolver.GetString(1999213495));
        this.fieldHeadTextColor.Location = new Point(313, 27);
        this.fieldHeadTextColor.Name = StringResolver.GetString(1999213136);
        this.fieldHeadTextColor.ShowAlpha = false;
        this.fieldHeadTextColor.Size = new Size(237, 30);
        this.fieldHeadTextColor.TabIndex = 2;
        this.fieldHeadTextColor.Text = StringResolver.GetString(1999213163);
        this.fieldHeadTextColor.AddClickListener(this.UpdatePreview);
        this.lblCartStepsPosition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblCartStepsPosition.TextColor = Color.FromArgb(68, 68, 68);
        this.lblCartStepsPosition.ImeMode = ImeMode.NoControl;
        this.lblCartStepsPosition.Location = new Point(0, 327);
        this.lblCartStepsPosition.Name = StringResolver.GetString(1998693156);
        this.lblCartStepsPosition.Size = new Size(550, 20);
        this.lblCartStepsPosition.TabIndex = 15;
        this.lblCartStepsPosition.Text = StringResolver.GetString(1998693156);
        this.lblCartStepsPosition.TextAlign = ContentAlignment.MiddleLeft;
        this.lblProductSection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblProductSection.TextColor = Color.FromArgb(68, 68, 68);
        this.lblProductSection.ImeMode = ImeMode.NoControl;
        this.lblProductSection.Location = new Point(0, 217);
        this.lblProductSection.Name = StringResolver.GetString(1999213058);
        this.lblProductSection.Size = new Size(550, 20);
        this.lblProductSection.TabIndex = 10;
        this.lblProductSection.Text = StringResolver.GetString(1999213058);
        this.lblProductSection.TextAlign = ContentAlignment.MiddleLeft;
        this.panelPreview.Controls.Add(this.pbPreview);
        this.panelPreview.Controls.Add(this.lblPreview);
        this.panelPreview.Dock = DockStyle.Top;
        this.panelPreview.Location = new Point(586, 0);
        this.panelPreview.Margin = new Padding(10, 0, 0, 0);
        this.panelPreview.Name = StringResolver.GetString(1999213074);
        this.panelPreview.Size = new Size(443, 534);
        this.panelPreview.TabIndex = 0;
        this.pbPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pbPreview.Location = new Point(0, 33);
        this.pbPreview.Name = StringResolver.GetString(1998689748);
        this.pbPreview.Size = new Size(443, 224);
        this.pbPreview.SizeMode = PictureBoxSizeMode.CenterImage;
        this.pbPreview.TabIndex = 229;
        this.pbPreview.TabStop = false;
        this.lblPreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblPreview.TextColor = Color.FromArgb(68, 68, 68);
        this.lblPreview.ImeMode = ImeMode.NoControl;
        this.lblPreview.Location = new Point(0, 0);
        this.lblPreview.Name = StringResolver.GetString(1998689765);
        this.lblPreview.Size = new Size(440, 20);
        this.lblPreview.TabIndex = 18;
        this.lblPreview.Text = StringResolver.GetString(1998689765);
        this.lblPreview.TextAlign = ContentAlignment.MiddleLeft;
        this.tlpMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tlpMain.ColumnCount = 2;
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 56f));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 44f));
        this.tlpMain.Controls.Add(this.panelStyle, 0, 0);
        this.tlpMain.Controls.Add(this.panelPreview, 1, 0);
        this.tlpMain.Location = new Point(0, 0);
        this.tlpMain.Margin = new Padding(20);
        this.tlpMain.MaximumSize = new Size(1068, 800);
        this.tlpMain.Name = StringResolver.GetString(1998642618);
        this.tlpMain.RowCount = 1;
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.tlpMain.Size = new Size(1029, 534);
        this.tlpMain.TabIndex = 193;
        this.panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.panelMain.AutoScroll = true;
        this.panelMain.Controls.Add(this.tlpMain);
        this.panelMain.Location = new Point(20, 20);
        this.panelMain.Margin = new Padding(0);
        this.panelMain.Name = StringResolver.GetString(1998686080);
        this.panelMain.Size = new Size(1048, 577);
        this.panelMain.TabIndex = 194;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.panelMain);
        this.SetStatus(string.Empty);
        this.Name = StringResolver.GetString(1999213090);
        this.Size = new Size(1068, 597);
        this.Controls.SetChildIndex(this.panelMain, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.panelStyle.ResumeLayout(false);
        this.panelStyle.PerformLayout();
        this.panelPreview.ResumeLayout(false);
        ((ISupportInitialize)this.pbPreview).EndInit();
        this.tlpMain.ResumeLayout(false);
        this.panelMain.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
