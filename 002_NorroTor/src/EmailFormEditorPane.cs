/*
 * Edits one email form object in a pane with three tabs: a list of form fields, the sending and
 * user-reply settings, and visual styling with a live preview image. MovePrevious copies the
 * object returned by GetValue() into the controls while isLoading is set. The field-list handlers
 * write their changes straight back into GetValue().FormFields and keep each ListView row at the
 * same index as its model field. Style controls call UpdatePreview, which builds a temporary
 * ObjectEmailForm, lays out hit rectangles with ComputePreviewRegions and draws a bitmap with
 * RenderPreview; clicking that bitmap selects the matching style panel. MoveNext appends the
 * localized entries of the send-mode, feedback, style-target and field-state dropdowns, whose
 * indices MovePrevious and the handlers later set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.Form.Fields;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.UI;
using Helper = NorroTor.Core.Helpers.Helper;

public sealed class EmailFormEditorPane : EmailFormObjectProvider, IAiRequestProvider
{
    /// <summary>
    /// Set while MovePrevious or LoadFieldColors push stored values into controls.
    /// FieldsListView_SelectedIndexChanged and UpdatePreview return at once while it is set, and
    /// InsertFieldItem skips selecting and scrolling to each row it adds, so a bulk load does not
    /// trigger a preview render or a selection change for every control it touches.
    /// </summary>
    private bool isLoading;

    /// <summary>
    /// Which set of field colours the three field colour controls currently show. LoadFieldColors
    /// and SaveFieldColors map 0 to the plain FieldTextColor, FieldBackgroundColor and
    /// FieldBorderColor properties, 1 to the Focus variants and 2 to the Error variants. It must
    /// always name the slot the controls were loaded from, or a save writes the colours into the
    /// wrong slot.
    /// </summary>
    private int colorState;

    /// <summary>
    /// Read once from the project in the constructor. The preview layout mirrors horizontally when
    /// it is true, and MovePrevious uses it to choose the text of the left-label radio.
    /// </summary>
    private bool isRightToLeft;

    private IContainer components;
    private DevComponents.DotNetBar.TabItem tabItem3;
    private DevComponents.DotNetBar.TabItem tabItem2;
    private DevComponents.DotNetBar.TabItem tabItem1;
    private ImageList fieldTypeImageList;
    private Panel fieldsPanel;
    private RoundedButton editFieldButton;
    private RoundedButton removeFieldButton;
    private RoundedButton duplicateFieldButton;
    private RoundedButton addFieldButton;
    private ListView fieldsListView;
    private ColumnHeader nameColumn;
    private ColumnHeader typeColumn;
    private ColumnHeader widthColumn;
    private ColumnHeader mandatoryColumn;
    private ColumnHeader descriptionColumn;
    private ColumnHeader wrapColumn;
    private SeparatorLabel sendModeSeparator;
    private ActionLabel emailFromCheck;
    private ActionLabel includeCsvCheck;
    private Panel userEmailPanel;
    private SeparatorLabel userEmailSeparator;
    private ActionLabel sendToUserCheck;
    private ActionLabel userIncludeDataCheck;
    private ActionLabel userEmailFromCheck;
    private SeparatorLabel captchaSeparator;
    private ActionLabel captchaCheck;
    private Panel emailPanel;
    private Panel scriptPanel;
    private Panel databasePanel;
    private Panel sendModePanel;
    private ImageList sendModeImageList;
    private ErrorProvider errorProvider;
    private Panel styleSettingsPanel;
    private SeparatorLabel styleTargetSeparator;
    private Panel labelStylePanel;
    private UnderlineLabel labelPositionLabel;
    private RadioLabel labelLeftRadio;
    private RadioLabel labelHiddenRadio;
    private RadioLabel labelTopRadio;
    private Panel fieldStylePanel;
    private Panel buttonStylePanel;
    private Panel tipStylePanel;
    private ImageList styleTargetImageList;
    private SeparatorLabel styleSettingsSeparator;
    private RadioLabel errorMinimalRadio;
    private RadioLabel errorHiddenRadio;
    private RadioLabel errorWithIconsRadio;
    private UnderlineLabel errorViewLabel;
    private Panel previewPanel;
    private SeparatorLabel previewSeparator;
    private PictureBox previewPictureBox;
    private ActionLabel tipOnFocusCheck;
    private ImageButton styleTabButton;
    private ImageButton sendTabButton;
    private ImageButton fieldsTabButton;
    private SeparatorLabel fieldsSeparator;
    private SeparatorLabel wrapWarningLabel;
    private DynamicFieldControl confirmPageField;
    private RoundedButton moveDownButton;
    private RoundedButton moveUpButton;
    private DynamicFieldControl styleTargetField;
    private DynamicFieldControl buttonTextColorField;
    private DynamicFieldControl buttonBackgroundColorField;
    private DynamicFieldControl buttonImageField;
    private DynamicFieldControl buttonBorderRadiusField;
    private DynamicFieldControl buttonFontField;
    private DynamicFieldControl labelFontField;
    private DynamicFieldControl tipIconField;
    private DynamicFieldControl fieldTextColorField;
    private DynamicFieldControl labelColorField;
    private DynamicFieldControl labelWidthField;
    private DynamicFieldControl fieldBackgroundColorField;
    private DynamicFieldControl fieldBorderColorField;
    private DynamicFieldControl labelAlignmentField;
    private DynamicFieldControl fieldBorderRadiusField;
    private ActionLabel innerShadowCheck;
    private DynamicFieldControl sendModeField;
    private DynamicFieldControl emailFromField;
    private DynamicFieldControl emailToField;
    private DynamicFieldControl emailSubjectField;
    private DynamicFieldControl emailMessageField;
    private DynamicFieldControl scriptFileField;
    private DynamicFieldControl databaseField;
    private ActionLabel notificationFromCheck;
    private DynamicFieldControl notificationFromField;
    private ActionLabel sendNotificationCheck;
    private DynamicFieldControl userEmailFromField;
    private DynamicFieldControl userEmailToField;
    private DynamicFieldControl userEmailSubjectField;
    private DynamicFieldControl userEmailMessageField;
    private DynamicFieldControl notificationEmailField;
    private TableLayoutPanel sendTableLayout;
    private Panel sendModeSettingsPanel;
    private TableLayoutPanel styleTableLayout;
    private DynamicFieldControl buttonAlignmentField;
    private DynamicFieldControl buttonBorderColorsField;
    private DynamicFieldControl buttonTextField;
    private DynamicFieldControl buttonBorderWidthsField;
    private DynamicFieldControl buttonPaddingField;
    private SeparatorLabel fieldStateSeparator;
    private DynamicFieldControl fieldStateField;
    private DynamicFieldControl fieldBorderWidthsField;
    private DynamicFieldControl fieldPaddingField;
    private ImageList fieldStateImageList;
    private TableLayoutPanel fieldsTableLayout;
    private DynamicFieldControl feedbackModeField;
    private ImageList feedbackModeImageList;
    private DynamicFieldControl fieldFontField;

    /// <summary>
    /// Maps a region key to the rectangles where that element was laid out in the preview bitmap.
    /// UpdatePreview replaces the whole map on each render, and PreviewPictureBox_MouseDown reads
    /// it to turn a click into a style target.
    /// </summary>
    private Dictionary<string, System.Collections.Generic.List<System.Drawing.Rectangle>> previewRegions = new Dictionary<string, System.Collections.Generic.List<System.Drawing.Rectangle>>();

    public EmailFormEditorPane()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998664850));
        this.StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998664867));
        this.errorProvider.Icon = ImageResources.GetIcon054();
        this.sendModeImageList.Images.Add(ImageResources.GetBitmap259());
        this.sendModeImageList.Images.Add(ImageResources.GetBitmap257());
        this.sendModeImageList.Images.Add(ImageResources.GetBitmap258());
        this.styleTargetImageList.Images.Add(ImageResources.GetBitmap464());
        this.styleTargetImageList.Images.Add(ImageResources.GetBitmap460());
        this.styleTargetImageList.Images.Add(ImageResources.GetBitmap456());
        this.styleTargetImageList.Images.Add(ImageResources.GetBitmap475());
        // Puts each enabling check label directly left of the field it controls, so that the
        // label's right edge touches the field's left edge whatever width the localized text gave
        // the label.
        this.emailFromCheck.Left = this.emailFromField.Left - this.emailFromCheck.Width;
        this.notificationFromCheck.Left = this.notificationFromField.Left - this.notificationFromCheck.Width;
        this.userEmailFromCheck.Left = this.userEmailFromField.Left - this.userEmailFromCheck.Width;
        // This runs after InitializeComponent, so it overrides the HideSelection = false that the
        // designer code sets on the list.
        this.fieldsListView.HideSelection = true;
        this.isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.ObjectEmailForm;
    }

    public override void MoveNext()
    {
        // Entries are appended to whatever each dropdown already holds. The send-mode and feedback
        // lists get two entries each, the style-target list gets four and the field-state list
        // gets three; these match the index ranges that the To/From index helpers,
        // StyleTargetField_Changed and LoadFieldColors work with.
        base.MoveNext();
        this.sendModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697584)));
        this.sendModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998665127)));
        this.feedbackModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664515)));
        this.feedbackModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664547)));
        this.styleTargetField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664572)));
        this.styleTargetField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664476)));
        this.styleTargetField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664508)));
        this.styleTargetField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664669)));
        this.fieldStateField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664579)));
        this.fieldStateField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664610)));
        this.fieldStateField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998664636)));
    }

    /// <summary>
    /// When navigation is allowed the list is cleared so that MovePrevious can refill it.
    /// The clearing is wrapped in its own BeginUpdate and EndUpdate pair.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        if (base.ValidateRequest(navigation))
        {
            this.fieldsListView.BeginUpdate();
            this.fieldsListView.Items.Clear();
            this.fieldsListView.EndUpdate();
            return true;
        }

        return false;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        // Suppresses selection handling and preview rendering while the rows and controls below
        // are filled. It is cleared near the end of this method, before the final selection
        // refresh and preview call.
        this.isLoading = true;
        this.fieldsListView.BeginUpdate();
        // Rows are appended in model order, so row i shows FormFields[i]. Every add, edit,
        // duplicate, remove and move handler relies on this parallel indexing when it uses a
        // selected row's Index against the model list.
        for (int index = 0; index < this.GetValue().FormFields.Count; index++)
        {
            this.InsertFieldItem(this.fieldsListView.Items.Count, this.GetValue().FormFields[index]);
        }

        // Sets the wrap markers and rebuilds the three sender/recipient dropdowns from the
        // email-type fields. At this point those dropdowns have no selection, so each one falls
        // back to the stored model value when choosing which label to select.
        this.RefreshFieldsLayout();
        this.fieldsListView.EndUpdate();
        // ToSendModeIndex gives 0 for Email and 1 for any other mode.
        this.sendModeField.DropDownIndex = this.ToSendModeIndex(this.GetValue().SendMode);
        this.emailFromCheck.Checked = this.GetValue().EmailFromEnabled;
        this.emailToField.RawText = this.GetValue().EmailTo;
        this.emailSubjectField.RawText = this.GetValue().EmailSubject;
        this.emailMessageField.RawText = this.GetValue().EmailMessage;
        this.includeCsvCheck.Checked = this.GetValue().IncludeCsv;
        this.scriptFileField.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.GetValue().SendToFilename.SourceId);
        this.sendNotificationCheck.Checked = this.GetValue().SendEmailNotification;
        // Both this check and emailFromCheck are loaded from the same model flag,
        // EmailFromEnabled.
        this.notificationFromCheck.Checked = this.GetValue().EmailFromEnabled;
        this.notificationEmailField.RawText = this.GetValue().DBNotificationEmail;
        this.sendToUserCheck.Checked = this.GetValue().SendEmailToUser;
        this.userEmailFromCheck.Checked = this.GetValue().UserEmailFromEnabled;
        this.userEmailFromField.RawText = this.GetValue().UserEmailFrom;
        this.userEmailSubjectField.RawText = this.GetValue().UserEmailSubject;
        this.userEmailMessageField.RawText = this.GetValue().UserEmailMessage;
        this.userIncludeDataCheck.Checked = this.GetValue().UserIncludeData;
        this.captchaCheck.Checked = this.GetValue().EnableCaptcha;
        this.confirmPageField.PageId = this.GetValue().ConfirmPageID;
        this.feedbackModeField.DropDownIndex = this.ToFeedbackModeIndex(this.GetValue().Feedbackmode);
        // The same translated empty-list text is reused for all three dropdowns that are filled
        // from the email-type fields.
        this.emailFromField.DropDownEmptyText = ControlLocalizer.Translate(StringResolver.GetString(1998664286));
        this.notificationFromField.DropDownEmptyText = this.emailFromField.DropDownEmptyText;
        this.userEmailToField.DropDownEmptyText = this.emailFromField.DropDownEmptyText;
        this.styleTargetField.DropDownIndex = 0;
        this.labelFontField.Font = this.GetValue().LabelFont;
        this.labelColorField.FillColor = this.GetValue().LabelColor;
        // Exactly one of the three radios ends up checked as long as LabelPosition is Top, Left or
        // Hidden.
        this.labelTopRadio.Checked = this.GetValue().LabelPosition == LabelPositioning.Top;
        this.labelLeftRadio.Checked = this.GetValue().LabelPosition == LabelPositioning.Left;
        this.labelHiddenRadio.Checked = this.GetValue().LabelPosition == LabelPositioning.Hidden;
        // The wording of the left-label radio depends on the content direction, because in a
        // right-to-left site the label sits on the other side of the field.
        this.labelLeftRadio.Text = ControlLocalizer.Translate(this.isRightToLeft ? StringResolver.GetString(1998664224) : StringResolver.GetString(1998664198));
        this.labelWidthField.NumericValue = this.GetValue().LabelWidth;
        this.labelAlignmentField.Alignment = this.GetValue().LabelAlignment;
        // Called directly to bring the width, alignment and field-font enabled states in line with
        // the radios just set. The preview call inside it returns early because isLoading is still
        // true.
        this.LabelPosition_Changed(null, null);
        // The field colour controls always start on slot 0. LoadFieldColors fills them from the
        // plain colour properties, and the state dropdown is set to match, so colorState and the
        // dropdown agree.
        this.colorState = 0;
        this.LoadFieldColors(this.colorState);
        this.fieldStateField.DropDownIndex = this.colorState;
        this.fieldBorderRadiusField.SetBorderRadius(this.GetValue().FieldBorderRadius);
        this.fieldBorderWidthsField.SetBorderWidths(this.GetValue().FieldBorderWidths);
        // Padding is edited as a point: X for left and Y for top. UpdatePreview writes X to both
        // left and right and Y to both top and bottom, so only symmetric padding round-trips
        // through these controls.
        this.fieldPaddingField.MarginLocation = new Point(this.GetValue().FieldPadding.Left, this.GetValue().FieldPadding.Top);
        this.innerShadowCheck.Checked = this.GetValue().FieldInnerShadow;
        this.buttonFontField.Font = this.GetValue().ButtonFont;
        this.buttonTextField.RawText = this.GetValue().ButtonText;
        this.buttonTextColorField.FillColor = this.GetValue().ButtonTextColor;
        this.buttonBackgroundColorField.FillColor = this.GetValue().ButtonBackgroundColor;
        this.buttonBorderColorsField.SetBorderColors(this.GetValue().ButtonBorderColors);
        this.buttonBorderRadiusField.SetBorderRadius(this.GetValue().ButtonBorderRadius);
        this.buttonBorderWidthsField.SetBorderWidths(this.GetValue().ButtonBorderWidths);
        this.buttonPaddingField.MarginLocation = new Point(this.GetValue().ButtonPadding.Left, this.GetValue().ButtonPadding.Top);
        this.buttonImageField.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.GetValue().ButtonBackgroundImage.SourceId);
        this.buttonImageField.Accessibility = this.GetValue().ButtonBackgroundImageAccessibilityProps;
        this.buttonAlignmentField.Alignment = this.GetValue().ButtonsAlignment;
        this.fieldFontField.Font = this.GetValue().FieldFont;
        this.tipIconField.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.GetValue().FieldTipIcon.SourceId);
        this.tipOnFocusCheck.Checked = this.GetValue().FieldTipShowOnFocus;
        this.errorWithIconsRadio.Checked = this.GetValue().FieldErrorViewMode == FormErrorViewMode.NormalWithIcons;
        this.errorHiddenRadio.Checked = this.GetValue().FieldErrorViewMode == FormErrorViewMode.Hidden;
        this.errorMinimalRadio.Checked = this.GetValue().FieldErrorViewMode == FormErrorViewMode.Minimal;
        // Cleared before the last two calls so that they actually run. The selection handler sets
        // the enabled state of the edit and move buttons, and the preview call renders the first
        // preview image.
        this.isLoading = false;
        this.fieldsListView.Select();
        this.FieldsListView_SelectedIndexChanged(this.fieldsListView, null);
        this.UpdatePreview(null, null);
    }

    public override void Refresh2()
    {
        base.Refresh2();
        // A pending report field for the button image's alternative text switches the pane to the
        // style tab with style target 2, which StyleTargetField_Changed maps to the button style
        // panel. The project value is reset to null so this happens only once.
        ReportField? selectedReportField = ProjectProvider.Project.SelectedReportField;
        if (selectedReportField.GetValueOrDefault() == ReportField.EmailFormButtonImageAlt)
        {
            ProjectProvider.Project.SelectedReportField = null;
            this.fieldsTabButton.Checked = false;
            this.styleTabButton.Checked = true;
            this.styleTargetField.DropDownIndex = 2;
        }
    }

    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        // Releases the rendered preview bitmap before the base class applies the changes, so its
        // GDI+ memory is not kept while the pane is left.
        if (this.previewPictureBox.Image != null)
        {
            this.previewPictureBox.Image.Dispose();
            this.previewPictureBox.Image = null;
        }

        base.ApplyChanges(navigation);
    }

    /// <summary>
    /// Owner-draw handler for every cell in the field list. Rows whose image index is 12 draw as a
    /// labelled rule across the row. Other rows draw the width column as a percentage bar, the wrap
    /// column as icons, and the mandatory column as a glyph. Cells that draw nothing stay blank
    /// apart from the highlight painted by the DrawItem handler.
    /// </summary>
    private void FieldsListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
    {
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        if (e.Item.ImageIndex == 12)
        {
            // Draws the type text at x 0 and a horizontal line from 3 px after the text to the end
            // of the row, in white when selected and steel blue otherwise. Every other column of
            // these rows is left blank except a non-empty description.
            if (e.ColumnIndex == 1)
            {
                SizeF size = e.Graphics.MeasureString(e.Item.Text, this.fieldsListView.Font);
                e.Graphics.DrawString(e.Item.Text, this.fieldsListView.Font, (e.ItemState & ListViewItemStates.Selected) != 0 ? Brushes.White : Brushes.SteelBlue, 0f, (float)(e.Bounds.Top + (int)((e.Bounds.Height - size.Height) / 2f)));
                e.Graphics.DrawLine((e.ItemState & ListViewItemStates.Selected) != 0 ? Pens.White : Pens.SteelBlue, new Point((int)size.Width + 3, e.Bounds.Top + e.Bounds.Height / 2), new Point(e.Item.Bounds.Width - e.Item.Bounds.Left, e.Bounds.Top + e.Bounds.Height / 2));
                return;
            }

            if (e.ColumnIndex == 5 && !string.IsNullOrEmpty(e.SubItem.Text))
            {
                e.DrawDefault = true;
                return;
            }
        }
        else
        {
            if (e.ColumnIndex == 2)
            {
                // The space kept at the right for the percentage text is measured from a fixed
                // sample string, so that bars in all rows share one length. The box is
                // Bounds.Width − 8 − maxTextWidth − 3 wide; for example a cell 89 px wide with 30
                // px reserved gives a 48 px box, and a width value of 50 fills 48 × 50 / 100 − 1 =
                // 23 px.
                SizeF textSize = e.Graphics.MeasureString(StringResolver.GetString(1998670853), this.fieldsListView.Font);
                int maxTextWidth = (int)textSize.Width;
                textSize = e.Graphics.MeasureString(e.SubItem.Text + StringResolver.GetString(1998642735), this.fieldsListView.Font);
                int textWidth = (int)textSize.Width;
                e.Graphics.FillRectangle(Brushes.White, e.Bounds.X + 4, e.Bounds.Y + 6, e.Bounds.Width - 8 - maxTextWidth - 3, e.Bounds.Height - 12);
                e.Graphics.DrawRectangle(Pens.DimGray, e.Bounds.X + 4, e.Bounds.Y + 6, e.Bounds.Width - 8 - maxTextWidth - 3, e.Bounds.Height - 12);
                // int.Parse works here because the cell text is always written from
                // field.Width.ToString() by InsertFieldItem and UpdateFieldItem.
                e.Graphics.FillRectangle(Brushes.LightGray, e.Bounds.X + 5, e.Bounds.Y + 7, (e.Bounds.Width - 8 - maxTextWidth - 3) * int.Parse(e.SubItem.Text) / 100 - 1, e.Bounds.Height - 13);
                e.Graphics.DrawString(e.SubItem.Text + StringResolver.GetString(1998642735), this.fieldsListView.Font, Brushes.DimGray, (float)(e.Bounds.Left + e.Bounds.Width - maxTextWidth + (maxTextWidth - textWidth)), (float)(e.Bounds.Top + 4));
                return;
            }

            if (e.ColumnIndex == 3)
            {
                // The wrap column holds one of three marker strings: the no-wrap marker from the
                // field's Wrap flag, the wrap marker, or the overflow marker that
                // RefreshFieldsLayout sets. Both the wrap and the overflow marker draw the first
                // icon, the overflow marker adds the second icon beside it, and the two icons are
                // centred as a pair. The no-wrap marker draws nothing.
                if (e.SubItem.Text == StringResolver.GetString(1998642809) || e.SubItem.Text == StringResolver.GetString(1998598831))
                {
                    e.Graphics.DrawIcon(ImageResources.GetIcon123(), e.Bounds.Left + (e.Bounds.Width - ImageResources.GetIcon123().Width - ImageResources.GetIcon122().Width) / 2, e.Bounds.Top + 6);
                }

                if (e.SubItem.Text == StringResolver.GetString(1998598831))
                {
                    e.Graphics.DrawIcon(ImageResources.GetIcon122(), e.Bounds.Left + (e.Bounds.Width - ImageResources.GetIcon123().Width - ImageResources.GetIcon122().Width) / 2 + ImageResources.GetIcon123().Width, e.Bounds.Top + 6);
                    return;
                }
            }
            else if (e.ColumnIndex == 4)
            {
                // A dotted line is drawn at the top of a row whose wrap marker is no-wrap or
                // overflow, which shows where a new line of fields starts. It is skipped for the
                // first row, for selected rows, and under a rule row with image index 12.
                if ((e.Item.SubItems[3].Text == StringResolver.GetString(1998593718) || e.Item.SubItems[3].Text == StringResolver.GetString(1998598831)) && (e.ItemState & ListViewItemStates.Selected) == 0 && e.ItemIndex > 0 && this.fieldsListView.Items[e.ItemIndex - 1].ImageIndex != 12)
                {
                    Pen pen = new Pen(Color.Lavender);
                    pen.DashStyle = DashStyle.Dot;
                    e.Graphics.DrawLine(pen, new Point(this.fieldTypeImageList.ImageSize.Width + 5, e.Bounds.Top), new Point(e.Item.Bounds.Width, e.Bounds.Top));
                }

                // The mandatory cell holds the same marker used for a wrapped field when the field
                // is mandatory. In that case character code 252 is drawn in a font named by a
                // resolved string instead of the cell text; any other text leaves the cell blank.
                if (e.SubItem.Text == StringResolver.GetString(1998642809))
                {
                    e.Graphics.DrawString(Convert.ToChar(252).ToString(), new System.Drawing.Font(StringResolver.GetString(1998696933), 11f), SystemBrushes.WindowText, (float)(e.SubItem.Bounds.Left + e.SubItem.Bounds.Width / 2 - 4), (float)(e.SubItem.Bounds.Top + 4));
                    return;
                }
            }
            else
            {
                // The name and description columns of ordinary rows use the list's default
                // drawing.
                e.DrawDefault = true;
            }
        }
    }

    /// <summary>
    /// Rewrites an existing row in place with the same six-cell layout that InsertFieldItem
    /// creates. The field type value is used both as the image index into the type image list and
    /// as the suffix of the resource key for the type column text.
    /// </summary>
    private void UpdateFieldItem(int index, FormField field)
    {
        ListViewItem item = this.fieldsListView.Items[index];
        item.Text = field.Label;
        item.ImageIndex = (int)field.Type;
        item.SubItems[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998634112) + field.Type.ToString());
        item.SubItems[2].Text = field.Width.ToString();
        item.SubItems[3].Text = (field.Wrap ? StringResolver.GetString(1998642809) : StringResolver.GetString(1998593718));
        item.SubItems[4].Text = (field.Mandatory ? StringResolver.GetString(1998642809) : StringResolver.GetString(1998593718));
        // Newlines in the description are replaced with spaces so that the description shows on
        // the single line of the cell.
        item.SubItems[5].Text = field.Description.Replace('\n', ' ');
    }

    private void InsertFieldItem(int index, FormField field)
    {
        ListViewItem listViewItem = this.fieldsListView.Items.Insert(index, field.Label, (int)field.Type);
        // Must be false; otherwise the DimGray ForeColor set on the description cell below would
        // be ignored in favour of the row style.
        listViewItem.UseItemStyleForSubItems = false;
        listViewItem.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634112) + field.Type.ToString()));
        listViewItem.SubItems.Add(field.Width.ToString());
        listViewItem.SubItems.Add(field.Wrap ? StringResolver.GetString(1998642809) : StringResolver.GetString(1998593718));
        listViewItem.SubItems.Add(field.Mandatory ? StringResolver.GetString(1998642809) : StringResolver.GetString(1998593718));
        listViewItem.SubItems.Add(field.Description.Replace('\n', ' ')).ForeColor = Color.DimGray;
        // During a bulk load the new row is only added. For interactive inserts it becomes the
        // only selected and focused row and is scrolled into view, so the edit and move buttons
        // then act on it.
        if (!this.isLoading)
        {
            this.fieldsListView.SelectedItems.Clear();
            listViewItem.Selected = true;
            listViewItem.Focused = true;
            listViewItem.EnsureVisible();
            this.fieldsListView.Select();
        }
    }

    /// <summary>
    /// Recomputes the wrap marker of every wrapped field after the first, then rebuilds the three
    /// sender/recipient dropdowns from the email-type fields. With no fields it returns at once and
    /// leaves the warning label and dropdowns unchanged.
    /// </summary>
    private void RefreshFieldsLayout()
    {
        if (this.GetValue().FormFields.Count == 0)
        {
            return;
        }

        bool hasOverflow = false;
        // The running total is the percentage width used on the current line of the form, seeded
        // with the first field. The first field's own marker is never revised here.
        int rowWidth = this.GetValue().FormFields[0].Width;
        int firstChanged = 0;
        for (int index = 1; index < this.GetValue().FormFields.Count; index++)
        {
            if (this.GetValue().FormFields[index].Type == FormFieldType.SectionSeparator)
            {
                // A section separator starts a fresh line with nothing used yet.
                rowWidth = 0;
            }
            else if (this.GetValue().FormFields[index].Wrap)
            {
                // A wrapped field adds its width to the current line. For example, widths 60 then
                // a wrapped 30 give 90, which gets the wrap marker; a further wrapped 20 makes 110
                // > 100, so that field gets the overflow marker and the warning label is shown.
                rowWidth += this.GetValue().FormFields[index].Width;
                string wrapState = (rowWidth > 100) ? StringResolver.GetString(1998598831) : StringResolver.GetString(1998642809);
                if (wrapState == StringResolver.GetString(1998598831))
                {
                    hasOverflow = true;
                }

                // A wrapped field directly under a row with image index 12 always gets the
                // overflow marker. This override happens after hasOverflow is decided, so it does
                // not show the warning by itself.
                if (this.fieldsListView.Items[index - 1].ImageIndex == 12)
                {
                    wrapState = StringResolver.GetString(1998598831);
                }

                if (this.fieldsListView.Items[index].SubItems[3].Text != wrapState)
                {
                    this.fieldsListView.Items[index].SubItems[3].Text = wrapState;
                    // Ends up as the index of the last row whose marker changed, or 0 when none
                    // changed; the redraw below runs from there to the end of the list.
                    firstChanged = index;
                }
            }
            else
            {
                // A field that does not wrap starts a new line whose used width is its own width.
                rowWidth = this.GetValue().FormFields[index].Width;
            }
        }

        this.fieldsListView.RedrawItems(firstChanged, this.fieldsListView.Items.Count - 1, true);
        this.wrapWarningLabel.Visible = hasOverflow;
        // Keeps the current selection of each dropdown before the lists are cleared. When nothing
        // is selected or the entry is empty, the stored model value is used instead, so a label
        // saved in the model is still selected after a reload.
        string emailFrom = (this.emailFromField.DropDownIndex == -1) ? null : this.emailFromField.DropDownItems[this.emailFromField.DropDownIndex];
        if (string.IsNullOrEmpty(emailFrom))
        {
            emailFrom = this.GetValue().EmailFrom;
        }

        string notificationFrom = (this.notificationFromField.DropDownIndex == -1) ? null : this.notificationFromField.DropDownItems[this.notificationFromField.DropDownIndex];
        if (string.IsNullOrEmpty(notificationFrom))
        {
            notificationFrom = this.GetValue().EmailFrom;
        }

        string userEmailTo = (this.userEmailToField.DropDownIndex == -1) ? null : this.userEmailToField.DropDownItems[this.userEmailToField.DropDownIndex];
        if (string.IsNullOrEmpty(userEmailTo))
        {
            userEmailTo = this.GetValue().UserEmailTo;
        }

        this.emailFromField.DropDownItems.Clear();
        this.emailFromField.DropDownIndex = -1;
        this.notificationFromField.DropDownItems.Clear();
        this.notificationFromField.DropDownIndex = -1;
        this.userEmailToField.DropDownItems.Clear();
        this.userEmailToField.DropDownIndex = -1;
        // The lists are rebuilt from the labels of the email-type fields only. A previous choice
        // is selected again by matching its label; with duplicate labels the last match wins,
        // because later matches overwrite the index.
        for (int index = 0; index < this.GetValue().FormFields.Count; index++)
        {
            if (this.GetValue().FormFields[index].Type == FormFieldType.Email)
            {
                this.emailFromField.DropDownItems.Add(this.GetValue().FormFields[index].Label);
                if (emailFrom == this.GetValue().FormFields[index].Label)
                {
                    this.emailFromField.DropDownIndex = this.emailFromField.DropDownItems.Count - 1;
                }

                this.notificationFromField.DropDownItems.Add(this.GetValue().FormFields[index].Label);
                if (notificationFrom == this.GetValue().FormFields[index].Label)
                {
                    this.notificationFromField.DropDownIndex = this.notificationFromField.DropDownItems.Count - 1;
                }

                this.userEmailToField.DropDownItems.Add(this.GetValue().FormFields[index].Label);
                if (userEmailTo == this.GetValue().FormFields[index].Label)
                {
                    this.userEmailToField.DropDownIndex = this.userEmailToField.DropDownItems.Count - 1;
                }
            }
        }

        // When the previous choice no longer exists, for example because that field was removed or
        // renamed, the first email-type field is selected. The index stays -1 only when the form
        // has no email-type fields.
        if (this.emailFromField.DropDownIndex == -1 && this.emailFromField.DropDownItems.Count > 0)
        {
            this.emailFromField.DropDownIndex = 0;
        }

        if (this.notificationFromField.DropDownIndex == -1 && this.notificationFromField.DropDownItems.Count > 0)
        {
            this.notificationFromField.DropDownIndex = 0;
        }

        if (this.userEmailToField.DropDownIndex == -1 && this.userEmailToField.DropDownItems.Count > 0)
        {
            this.userEmailToField.DropDownIndex = 0;
        }
    }

    /// <summary>
    /// Opens the field editor on a new TextField. On OK the result goes into both the model and the
    /// list directly after the selected row, or at the end when nothing is selected, which keeps
    /// the two indices aligned. The dialog is disposed whichever button closed it.
    /// </summary>
    private void AddFieldButton_Click(object sender, EventArgs e)
    {
        FieldEditorForm editor = new FieldEditorForm();
        editor.SetImageList(this.fieldTypeImageList);
        editor.SetField(new TextField());
        if (editor.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
            int index = (this.fieldsListView.SelectedItems.Count > 0) ? (this.fieldsListView.SelectedItems[0].Index + 1) : this.fieldsListView.Items.Count;
            this.GetValue().FormFields.Insert(index, editor.GetField());
            this.InsertFieldItem(index, editor.GetField());
            this.RefreshFieldsLayout();
        }

        editor.Dispose();
    }

    /// <summary>
    /// Also wired to the list's DoubleClick. It returns early when no row is selected.
    /// </summary>
    private void EditFieldButton_Click(object sender, EventArgs e)
    {
        if (this.fieldsListView.SelectedItems.Count == 0)
        {
            return;
        }

        FieldEditorForm editor = new FieldEditorForm();
        editor.SetImageList(this.fieldTypeImageList);
        editor.SetField(this.GetValue().FormFields[this.fieldsListView.SelectedItems[0].Index]);
        if (editor.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
            this.fieldsListView.BeginUpdate();
            // The edited field replaces the model entry at the same index by removing it and
            // inserting the result, and the existing row is rewritten in place instead of
            // recreated. BeginUpdate and EndUpdate enclose both the row update and the marker
            // redraw.
            this.GetValue().FormFields.RemoveAt(this.fieldsListView.SelectedItems[0].Index);
            this.GetValue().FormFields.Insert(this.fieldsListView.SelectedItems[0].Index, editor.GetField());
            this.UpdateFieldItem(this.fieldsListView.SelectedItems[0].Index, editor.GetField());
            this.RefreshFieldsLayout();
            this.fieldsListView.EndUpdate();
        }

        editor.Dispose();
    }

    /// <summary>
    /// e.Label is null when the label edit ended without a change, and the model must not be
    /// overwritten then. The list control updates the row text itself, so only the model field's
    /// Label is set here.
    /// </summary>
    private void FieldsListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
    {
        if (e.Item < 0 || e.Label == null)
        {
            return;
        }

        this.GetValue().FormFields[e.Item].Label = e.Label;
    }

    private void DuplicateFieldButton_Click(object sender, EventArgs e)
    {
        if (this.fieldsListView.SelectedItems.Count == 0)
        {
            return;
        }

        // The clone goes directly after the original in both the model and the list.
        // InsertFieldItem then selects the new row, so the selection moves to the copy.
        FormField formField = (FormField)this.GetValue().FormFields[this.fieldsListView.SelectedItems[0].Index].Clone();
        this.GetValue().FormFields.Insert(this.fieldsListView.SelectedItems[0].Index + 1, formField);
        this.InsertFieldItem(this.fieldsListView.SelectedItems[0].Index + 1, formField);
        this.RefreshFieldsLayout();
    }

    private void RemoveFieldButton_Click(object sender, EventArgs e)
    {
        if (this.fieldsListView.SelectedItems.Count == 0)
        {
            return;
        }

        // The model entry is removed before the row, while SelectedItems still reports the row's
        // index. After the row is gone nothing is selected, and the selection handler disables the
        // row buttons.
        this.GetValue().FormFields.RemoveAt(this.fieldsListView.SelectedItems[0].Index);
        this.fieldsListView.Items.RemoveAt(this.fieldsListView.SelectedItems[0].Index);
        this.RefreshFieldsLayout();
    }

    /// <summary>
    /// Shared by the up and down buttons and told apart by sender. A clone is inserted at the
    /// target position and the original is then removed, so the model ends up holding the clone and
    /// the selection follows it because InsertFieldItem selects the new row.
    /// </summary>
    private void MoveFieldButton_Click(object sender, EventArgs e)
    {
        if (this.fieldsListView.SelectedItems.Count == 0)
        {
            return;
        }

        FormField formField = (FormField)this.GetValue().FormFields[this.fieldsListView.SelectedItems[0].Index].Clone();
        int index = this.fieldsListView.SelectedItems[0].Index;
        if (sender.Equals(this.moveUpButton))
        {
            // Moving up from index 3: the clone goes to 2, the original shifts to 4, and index 4
            // is removed. The up button is disabled for the first row, so index − 1 is never
            // negative.
            this.GetValue().FormFields.Insert(index - 1, formField);
            this.InsertFieldItem(index - 1, formField);
            this.GetValue().FormFields.RemoveAt(index + 1);
            this.fieldsListView.Items.RemoveAt(index + 1);
        }
        else if (sender.Equals(this.moveDownButton))
        {
            // Moving down from index 3: the clone goes to 5, after the next row; removing index 3
            // leaves the clone at 4. For the second-to-last row index + 2 equals Count, which
            // Insert accepts; the down button is disabled for the last row.
            this.GetValue().FormFields.Insert(index + 2, formField);
            this.InsertFieldItem(index + 2, formField);
            this.GetValue().FormFields.RemoveAt(index);
            this.fieldsListView.Items.RemoveAt(index);
        }

        this.RefreshFieldsLayout();
    }

    /// <summary>
    /// Runs after selection changes and once at the end of MovePrevious. Edit, duplicate and remove
    /// need a selected row; up needs one that is not first, and down needs one that is not last.
    /// </summary>
    private void FieldsListView_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.isLoading)
        {
            return;
        }

        this.duplicateFieldButton.Enabled = (this.fieldsListView.SelectedItems.Count > 0);
        this.editFieldButton.Enabled = (this.fieldsListView.SelectedItems.Count > 0);
        this.removeFieldButton.Enabled = (this.fieldsListView.SelectedItems.Count > 0);
        if (this.fieldsListView.SelectedItems.Count > 0)
        {
            this.moveUpButton.Enabled = (this.fieldsListView.SelectedItems[0].Index > 0);
            this.moveDownButton.Enabled = (this.fieldsListView.SelectedItems[0].Index < this.fieldsListView.Items.Count - 1);
            return;
        }

        this.moveUpButton.Enabled = false;
        this.moveDownButton.Enabled = false;
    }

    private void SendModeField_Changed(object sender, EventArgs e)
    {
        // FromSendModeIndex maps index 0 to Email and every other index, including -1, to Script.
        // Only the panel for the resulting mode is shown.
        ObjectEmailForm.FormDataSendMode sendMode = this.FromSendModeIndex(this.sendModeField.DropDownIndex);
        this.emailPanel.Visible = (sendMode == ObjectEmailForm.FormDataSendMode.Email);
        this.databasePanel.Visible = (sendMode == ObjectEmailForm.FormDataSendMode.Database);
        this.scriptPanel.Visible = (sendMode == ObjectEmailForm.FormDataSendMode.Script);
        // The user e-mail controls are disabled in Script mode. The user's From field additionally
        // needs its own check to be ticked.
        bool userEmailEnabled = sendMode != ObjectEmailForm.FormDataSendMode.Script;
        this.userEmailMessageField.Enabled = (this.userIncludeDataCheck.Enabled = userEmailEnabled);
        this.userEmailSubjectField.Enabled = userEmailEnabled;
        this.userEmailToField.Enabled = userEmailEnabled;
        this.userEmailFromCheck.Enabled = userEmailEnabled;
        this.sendToUserCheck.Enabled = userEmailEnabled;
        this.userEmailSeparator.Enabled = userEmailEnabled;
        this.userEmailFromField.Enabled = this.sendToUserCheck.Enabled && this.userEmailFromCheck.Checked;
        // The confirmation page link is usable only with feedback index 1 and a mode other than
        // Script; FeedbackModeField_Changed applies the same rule when the feedback mode changes.
        this.confirmPageField.Enabled = (this.feedbackModeField.DropDownIndex == 1 && sendMode != ObjectEmailForm.FormDataSendMode.Script);
    }

    /// <summary>
    /// Shared click handler for the four enabling checks, which are told apart by sender identity;
    /// each branch updates only the controls that depend on that check.
    /// </summary>
    private void EnableCheck_Changed(object sender, EventArgs e)
    {
        if (sender.Equals(this.emailFromCheck))
        {
            this.emailFromField.Enabled = this.emailFromCheck.Checked;
            return;
        }

        if (sender.Equals(this.userEmailFromCheck))
        {
            this.userEmailFromField.Enabled = this.userEmailFromCheck.Checked;
            return;
        }

        if (sender.Equals(this.sendNotificationCheck))
        {
            // The notification From field needs both the notification check and its own From
            // check, so it is recomputed here as well as in the branch below.
            this.notificationFromCheck.Enabled = (this.notificationEmailField.Enabled = this.sendNotificationCheck.Checked);
            this.notificationFromField.Enabled = (this.notificationFromCheck.Checked && this.sendNotificationCheck.Checked);
            return;
        }

        if (sender.Equals(this.notificationFromCheck))
        {
            this.notificationFromField.Enabled = (this.notificationFromCheck.Checked && this.sendNotificationCheck.Checked);
        }
    }

    private int ToSendModeIndex(ObjectEmailForm.FormDataSendMode sendMode)
    {
        if (sendMode == ObjectEmailForm.FormDataSendMode.Email)
        {
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// NoOutput maps to 0 and every other mode to 1, the index that shows the confirmation page
    /// field.
    /// </summary>
    private int ToFeedbackModeIndex(ObjectEmailForm.FeedbackMode feedbackMode)
    {
        if (feedbackMode == ObjectEmailForm.FeedbackMode.NoOutput)
        {
            return 0;
        }

        return 1;
    }

    private ObjectEmailForm.FormDataSendMode FromSendModeIndex(int index)
    {
        if (index == 0)
        {
            return ObjectEmailForm.FormDataSendMode.Email;
        }

        return ObjectEmailForm.FormDataSendMode.Script;
    }

    private void FeedbackModeField_Changed(object sender, EventArgs e)
    {
        // Visibility follows the feedback mode alone, while the enabled state follows the send
        // mode alone; together with SendModeField_Changed this keeps the field usable only for
        // index 1 outside Script mode.
        this.confirmPageField.Visible = (this.feedbackModeField.DropDownIndex == 1);
        this.confirmPageField.Enabled = (this.FromSendModeIndex(this.sendModeField.DropDownIndex) != ObjectEmailForm.FormDataSendMode.Script);
    }

    private void UserEmailMessageField_VisibleChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Builds a temporary ObjectEmailForm from the current control values and renders it into the
    /// preview picture box. Field colours are the exception: the visible colour controls are first
    /// saved into the model slot for colorState, and then all nine colour properties are copied
    /// from the model, so the preview shows the current edits next to the stored colours of the
    /// other two states.
    /// </summary>
    private void UpdatePreview(object sender, EventArgs e)
    {
        if (this.isLoading)
        {
            return;
        }

        ObjectEmailForm objectEmailForm = new ObjectEmailForm();
        objectEmailForm.LabelFont = this.labelFontField.Font;
        objectEmailForm.LabelColor = this.labelColorField.FillColor;
        if (this.labelTopRadio.Checked)
        {
            objectEmailForm.LabelPosition = LabelPositioning.Top;
        }
        else if (this.labelLeftRadio.Checked)
        {
            objectEmailForm.LabelPosition = LabelPositioning.Left;
        }
        else if (this.labelHiddenRadio.Checked)
        {
            objectEmailForm.LabelPosition = LabelPositioning.Hidden;
        }

        objectEmailForm.LabelWidth = (int)this.labelWidthField.NumericValue;
        objectEmailForm.LabelAlignment = this.labelAlignmentField.Alignment;
        objectEmailForm.ButtonText = this.buttonTextField.RawText;
        objectEmailForm.ButtonFont = this.buttonFontField.Font;
        objectEmailForm.ButtonTextColor = this.buttonTextColorField.FillColor;
        objectEmailForm.ButtonBackgroundColor = this.buttonBackgroundColorField.FillColor;
        // These Get calls fill the border objects that the temporary form already owns, rather
        // than assigning new ones.
        this.buttonBorderColorsField.GetBorderColors(objectEmailForm.ButtonBorderColors);
        this.buttonBorderRadiusField.GetBorderRadius(objectEmailForm.ButtonBorderRadius);
        this.buttonBorderWidthsField.GetBorderWidths(objectEmailForm.ButtonBorderWidths);
        objectEmailForm.ButtonPadding = new NorroTor.Core.DataTypes.Padding(this.buttonPaddingField.MarginLocation.X, this.buttonPaddingField.MarginLocation.Y, this.buttonPaddingField.MarginLocation.X, this.buttonPaddingField.MarginLocation.Y);
        objectEmailForm.ButtonBackgroundImage.Update(this.buttonImageField.SelectedSource);
        objectEmailForm.ButtonBackgroundImageAccessibilityProps = this.buttonImageField.Accessibility;
        objectEmailForm.ButtonsAlignment = this.buttonAlignmentField.Alignment;
        objectEmailForm.FieldTipIcon.Update(this.tipIconField.SelectedSource);
        objectEmailForm.FieldTipShowOnFocus = this.tipOnFocusCheck.Checked;
        if (this.errorWithIconsRadio.Checked)
        {
            objectEmailForm.FieldErrorViewMode = FormErrorViewMode.NormalWithIcons;
        }
        else if (this.errorHiddenRadio.Checked)
        {
            objectEmailForm.FieldErrorViewMode = FormErrorViewMode.Hidden;
        }
        else if (this.errorMinimalRadio.Checked)
        {
            objectEmailForm.FieldErrorViewMode = FormErrorViewMode.Minimal;
        }

        // Must run before the nine colour copies below, or the preview would show the model's
        // older values for the state being edited.
        this.SaveFieldColors(this.colorState);
        objectEmailForm.FieldFont = this.fieldFontField.Font;
        objectEmailForm.FieldTextColor = this.GetValue().FieldTextColor;
        objectEmailForm.FieldBackgroundColor = this.GetValue().FieldBackgroundColor;
        objectEmailForm.FieldBorderColor = this.GetValue().FieldBorderColor;
        objectEmailForm.FieldTextColorFocus = this.GetValue().FieldTextColorFocus;
        objectEmailForm.FieldBackgroundColorFocus = this.GetValue().FieldBackgroundColorFocus;
        objectEmailForm.FieldBorderColorFocus = this.GetValue().FieldBorderColorFocus;
        objectEmailForm.FieldTextColorError = this.GetValue().FieldTextColorError;
        objectEmailForm.FieldBackgroundColorError = this.GetValue().FieldBackgroundColorError;
        objectEmailForm.FieldBorderColorError = this.GetValue().FieldBorderColorError;
        this.fieldBorderRadiusField.GetBorderRadius(objectEmailForm.FieldBorderRadius);
        this.fieldBorderWidthsField.GetBorderWidths(objectEmailForm.FieldBorderWidths);
        objectEmailForm.FieldPadding = new NorroTor.Core.DataTypes.Padding(this.fieldPaddingField.MarginLocation.X, this.fieldPaddingField.MarginLocation.Y, this.fieldPaddingField.MarginLocation.X, this.fieldPaddingField.MarginLocation.Y);
        objectEmailForm.FieldInnerShadow = this.innerShadowCheck.Checked;
        // This bitmap serves as the default tip icon in both layout passes and is disposed once
        // rendering is done.
        Bitmap bitmap = ImageResources.GetBitmap095();
        this.previewRegions = this.ComputePreviewRegions(objectEmailForm, this.previewPictureBox.Width, bitmap);
        // The image height ends at the bottom of the submit button rectangle, the last element
        // laid out.
        int bottom = this.previewRegions[StringResolver.GetString(1998664387)][0].Bottom;
        Bitmap image = this.RenderPreview(objectEmailForm, new Size(this.previewPictureBox.Width, bottom), bitmap, this.previewPictureBox.BackColor);
        this.previewPictureBox.Image = image;
        bitmap.Dispose();
        objectEmailForm.RemoveSources();
    }

    /// <summary>
    /// Lays out the same five rows as RenderPreview but only records rectangles under six keys, one
    /// per element kind, for hit testing. The key order matters because PreviewPictureBox_MouseDown
    /// takes the first rectangle that contains the click. A width of 0 returns six empty lists.
    /// </summary>
    private Dictionary<string, System.Collections.Generic.List<System.Drawing.Rectangle>> ComputePreviewRegions(ObjectEmailForm form, int width, Image defaultIcon)
    {
        Dictionary<string, System.Collections.Generic.List<System.Drawing.Rectangle>> dictionary = new Dictionary<string, System.Collections.Generic.List<System.Drawing.Rectangle>>();
        dictionary.Add(StringResolver.GetString(1998641926), new System.Collections.Generic.List<Rectangle>());
        dictionary.Add(StringResolver.GetString(1998664396), new System.Collections.Generic.List<Rectangle>());
        dictionary.Add(StringResolver.GetString(1998664411), new System.Collections.Generic.List<Rectangle>());
        dictionary.Add(StringResolver.GetString(1998664423), new System.Collections.Generic.List<Rectangle>());
        dictionary.Add(StringResolver.GetString(1998664436), new System.Collections.Generic.List<Rectangle>());
        dictionary.Add(StringResolver.GetString(1998664387), new System.Collections.Generic.List<Rectangle>());
        if (width == 0)
        {
            return dictionary;
        }

        Graphics graphics = Graphics.FromImage(defaultIcon);
        try
        {
            form.LabelFont.GetFont();
            if (form.LabelPosition != LabelPositioning.Hidden)
            {
                form.FieldFont.GetFont();
            }

            Image icon = defaultIcon;
            // Label and field heights are measured from a formatted sample text, so that row
            // heights follow the chosen fonts rather than any real field content.
            Size labelSize = SystemFontHelper.MeasureText(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664325)), StringResolver.GetString(1998643067)), form.LabelFont);
            Size textSize = SystemFontHelper.MeasureText(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664359)), StringResolver.GetString(1998643067)), (form.LabelPosition == LabelPositioning.Hidden) ? form.LabelFont : form.FieldFont);
            try
            {
                if (!form.FieldTipIcon.IsEmpty)
                {
                    icon = new Bitmap(form.FieldTipIcon.RealPath);
                }
            }
            catch
            {
            }

            Size iconSize;
            // An icon taller than the label height + 4 is scaled to fit a square of that size,
            // keeping its aspect ratio. For example, with label height 16 the box is 20: a 40×30
            // icon gives a scaled width of 26 > 20 and becomes 20×15, a 10×40 icon becomes 5×20,
            // and a 16×16 icon keeps its size.
            if (icon.Height > labelSize.Height + 4)
            {
                int scaledWidth = (int)((double)icon.Width / (double)icon.Height * (labelSize.Height + 4));
                if (scaledWidth > labelSize.Height + 4)
                {
                    iconSize = new Size(labelSize.Height + 4, (int)((double)icon.Height / (double)icon.Width * (labelSize.Height + 4)));
                }
                else
                {
                    iconSize = new Size(scaledWidth, labelSize.Height + 4);
                }
            }
            else
            {
                iconSize = new Size(icon.Width, icon.Height);
            }

            // The label width is LabelWidth percent of the width left after the icon and a 4 px
            // gap. For example, width 451 with a 16 px icon and 30 percent gives 431 × 30 / 100 =
            // 129.
            labelSize = new Size((width - 4 - iconSize.Width) * form.LabelWidth / 100, labelSize.Height);
            Size fieldSize;
            if (form.LabelPosition == LabelPositioning.Hidden)
            {
                // With hidden labels the label font sizes the field, because the label text is
                // shown inside the field instead. In this branch the position is never Left, so
                // the width offset is 0.
                fieldSize = new Size(width + ((form.LabelPosition != LabelPositioning.Left) ? 0 : (-labelSize.Width - 12)) - iconSize.Width - 4, labelSize.Height + form.FieldPadding.Vertical + form.FieldBorderWidths.Top + form.FieldBorderWidths.Bottom + 4);
            }
            else
            {
                // With left labels the field loses the label width plus 12 px. For example, 451 −
                // 129 − 12 − 16 − 4 = 290. The height is the text height plus vertical padding,
                // the top and bottom border widths, and 4.
                fieldSize = new Size(width + ((form.LabelPosition != LabelPositioning.Left) ? 0 : (-labelSize.Width - 12)) - iconSize.Width - 4, textSize.Height + form.FieldPadding.Vertical + form.FieldBorderWidths.Top + form.FieldBorderWidths.Bottom + 4);
            }

            // Row 0 is a plain field with a tip icon, row 1 a focused field with an icon, row 2 a
            // half-width field, row 3 an error field and row 4 the submit button. The key of each
            // row's field rectangle is what lets a click select the matching colour state.
            for (int i = 0; i < 5; i++)
            {
                // The row pitch is label height + 12 + field height when labels are on top, and
                // field height + 14 otherwise. For example, a 30 px field with a 16 px label on
                // top gives 58, so row i starts at 5 + 58 × i.
                int top = 5 + i * ((form.LabelPosition == LabelPositioning.Top) ? (labelSize.Height + 12 + fieldSize.Height) : (fieldSize.Height + 14));
                if (i == 4)
                {
                    // The button row sits 4 px lower than the plain pitch would put it.
                    top += 4;
                    Image buttonImage = null;
                    try
                    {
                        if (!form.ButtonBackgroundImage.IsEmpty)
                        {
                            buttonImage = new Bitmap(form.ButtonBackgroundImage.RealPath);
                        }
                    }
                    catch
                    {
                    }

                    Size buttonTextSize = SystemFontHelper.MeasureText(form.ButtonText, form.ButtonFont);
                    int buttonLeft = 0;
                    Size buttonSize;
                    if (buttonImage != null)
                    {
                        buttonSize = new Size(buttonImage.Size.Width + form.ButtonBorderWidths.Left + form.ButtonBorderWidths.Right, buttonImage.Height + form.ButtonBorderWidths.Top + form.ButtonBorderWidths.Bottom);
                    }
                    else
                    {
                        buttonSize = new Size(buttonTextSize.Width + form.ButtonBorderWidths.Left + form.ButtonBorderWidths.Right + form.ButtonPadding.Horizontal, buttonTextSize.Height + form.ButtonBorderWidths.Top + form.ButtonBorderWidths.Bottom + form.ButtonPadding.Vertical);
                    }

                    // Centre gives (width − 4 − icon − button + 10) / 2, for example (451 − 4 − 16
                    // − 80 + 10) / 2 = 180. Right in a left-to-right site aligns the button to the
                    // field area's right edge, Left in a right-to-left site puts it at width −
                    // button, and every other case leaves it at 0.
                    if (form.ButtonsAlignment == Alignment.Center)
                    {
                        buttonLeft = (width - 4 - iconSize.Width - buttonSize.Width + 10) / 2;
                    }
                    else if (!this.isRightToLeft && form.ButtonsAlignment == Alignment.Right)
                    {
                        buttonLeft = width - 4 - iconSize.Width - buttonSize.Width + 10;
                    }
                    else if (this.isRightToLeft && form.ButtonsAlignment == Alignment.Left)
                    {
                        buttonLeft = width - buttonSize.Width;
                    }

                    dictionary[StringResolver.GetString(1998664387)].Add(new Rectangle(buttonLeft, top, buttonSize.Width, buttonSize.Height + 1));
                }
                else if (form.LabelPosition == LabelPositioning.Top)
                {
                    dictionary[StringResolver.GetString(1998641926)].Add(new Rectangle(this.isRightToLeft ? (width - labelSize.Width) : 0, top, labelSize.Width, labelSize.Height));
                    // In right-to-left layout the field starts after the icon slot, and the
                    // half-width field of row 2 is shifted by half a width so that it lines up on
                    // the right.
                    Rectangle fieldRect = new Rectangle(this.isRightToLeft ? (iconSize.Width + 4 + ((i == 2) ? (fieldSize.Width / 2) : 0)) : 0, top + labelSize.Height, (i == 2) ? (fieldSize.Width / 2) : fieldSize.Width, fieldSize.Height);
                    switch (i)
                    {
                        case 0:
                            dictionary[StringResolver.GetString(1998664411)].Add(fieldRect);
                            // The tip icon sits 4 px right of the field in a left-to-right site or
                            // at x 0 in a right-to-left site, centred vertically on the field.
                            dictionary[StringResolver.GetString(1998664396)].Add(new Rectangle(this.isRightToLeft ? 0 : (fieldSize.Width + 4), top + labelSize.Height + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height));
                            break;
                        case 1:
                            dictionary[StringResolver.GetString(1998664423)].Add(fieldRect);
                            dictionary[StringResolver.GetString(1998664396)].Add(new Rectangle(this.isRightToLeft ? 0 : (fieldSize.Width + 4), top + labelSize.Height + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height));
                            break;
                        case 2:
                            dictionary[StringResolver.GetString(1998664411)].Add(fieldRect);
                            break;
                        case 3:
                            dictionary[StringResolver.GetString(1998664436)].Add(fieldRect);
                            break;
                    }
                }
                else if (form.LabelPosition == LabelPositioning.Hidden)
                {
                    Rectangle fieldRect = new Rectangle(this.isRightToLeft ? (iconSize.Width + 4 + ((i == 2) ? (fieldSize.Width / 2) : 0)) : 0, top, (i == 2) ? (fieldSize.Width / 2) : fieldSize.Width, fieldSize.Height);
                    switch (i)
                    {
                        case 0:
                            dictionary[StringResolver.GetString(1998664411)].Add(fieldRect);
                            dictionary[StringResolver.GetString(1998664396)].Add(new Rectangle(this.isRightToLeft ? 0 : (fieldSize.Width + 4), top + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height));
                            break;
                        case 1:
                            dictionary[StringResolver.GetString(1998664423)].Add(fieldRect);
                            dictionary[StringResolver.GetString(1998664396)].Add(new Rectangle(this.isRightToLeft ? 0 : (fieldSize.Width + 4), top + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height));
                            break;
                        case 2:
                            // With hidden labels, row 2 shows its label as placeholder text inside
                            // the field, inset by the left border width and padding, or by the
                            // same amount from the right edge in a right-to-left site.
                            int labelLeft = this.isRightToLeft ? (width - form.FieldBorderWidths.Left - form.FieldPadding.Left - labelSize.Width) : (form.FieldBorderWidths.Left + form.FieldPadding.Left);
                            dictionary[StringResolver.GetString(1998641926)].Add(new Rectangle(labelLeft, form.FieldBorderWidths.Top + form.FieldPadding.Top + top + 2, labelSize.Width, labelSize.Height));
                            dictionary[StringResolver.GetString(1998664411)].Add(fieldRect);
                            break;
                        case 3:
                            dictionary[StringResolver.GetString(1998664436)].Add(fieldRect);
                            break;
                    }
                }
                else if (form.LabelPosition == LabelPositioning.Left)
                {
                    // A left label spans the full field height, and the field starts 10 px after
                    // the label column.
                    dictionary[StringResolver.GetString(1998641926)].Add(new Rectangle(this.isRightToLeft ? (width - labelSize.Width) : 0, top, labelSize.Width, fieldSize.Height));
                    Rectangle fieldRect = new Rectangle(this.isRightToLeft ? (iconSize.Width + 4 + ((i == 2) ? (fieldSize.Width / 2) : 0)) : (labelSize.Width + 10), top, (i == 2) ? (fieldSize.Width / 2) : fieldSize.Width, fieldSize.Height);
                    switch (i)
                    {
                        case 0:
                            dictionary[StringResolver.GetString(1998664411)].Add(fieldRect);
                            dictionary[StringResolver.GetString(1998664396)].Add(new Rectangle(this.isRightToLeft ? 0 : (labelSize.Width + 10 + fieldSize.Width + 4), top + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height));
                            break;
                        case 1:
                            dictionary[StringResolver.GetString(1998664423)].Add(fieldRect);
                            dictionary[StringResolver.GetString(1998664396)].Add(new Rectangle(this.isRightToLeft ? 0 : (labelSize.Width + 10 + fieldSize.Width + 4), top + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height));
                            break;
                        case 2:
                            dictionary[StringResolver.GetString(1998664411)].Add(fieldRect);
                            break;
                        case 3:
                            dictionary[StringResolver.GetString(1998664436)].Add(fieldRect);
                            break;
                    }
                }
            }
        }
        finally
        {
            if (graphics != null)
            {
                graphics.Dispose();
            }
        }

        return dictionary;
    }

    /// <summary>
    /// Paints the preview with the same geometry that ComputePreviewRegions records, so clicks on
    /// the image land on the elements they hit. It returns null when either dimension is 0.
    /// </summary>
    private Bitmap RenderPreview(ObjectEmailForm form, Size size, Image defaultIcon, Color backColor)
    {
        int width = size.Width;
        int height = size.Height;
        if (width * height == 0)
        {
            return null;
        }

        Bitmap bitmap = new Bitmap(width, height);
        Graphics graphics = Graphics.FromImage(bitmap);
        try
        {
            graphics.SmoothingMode = SmoothingMode.HighSpeed;
            graphics.InterpolationMode = InterpolationMode.Bicubic;
            NorroTor.Core.Helpers.Fonts.Font labelFont = form.LabelFont.GetFont();
            // With hidden labels the fields show label text, so they are drawn with the label
            // font; this is why LabelPosition_Changed disables the field font control in that
            // mode.
            NorroTor.Core.Helpers.Fonts.Font fieldFont = (form.LabelPosition == LabelPositioning.Hidden) ? labelFont : form.FieldFont.GetFont();
            Image icon = defaultIcon;
            Size labelTextSize = SystemFontHelper.MeasureText(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664325)), StringResolver.GetString(1998643067)), form.LabelFont);
            Size textSize = SystemFontHelper.MeasureText(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664359)), StringResolver.GetString(1998643067)), (form.LabelPosition == LabelPositioning.Hidden) ? form.LabelFont : form.FieldFont);
            try
            {
                if (!form.FieldTipIcon.IsEmpty)
                {
                    icon = new Bitmap(form.FieldTipIcon.RealPath);
                }
            }
            catch
            {
            }

            Size iconSize;
            if (icon.Height > labelTextSize.Height + 4)
            {
                int scaledWidth = (int)((double)icon.Width / (double)icon.Height * (labelTextSize.Height + 4));
                if (scaledWidth > labelTextSize.Height + 4)
                {
                    iconSize = new Size(labelTextSize.Height + 4, (int)((double)icon.Height / (double)icon.Width * (labelTextSize.Height + 4)));
                }
                else
                {
                    iconSize = new Size(scaledWidth, labelTextSize.Height + 4);
                }
            }
            else
            {
                iconSize = new Size(icon.Width, icon.Height);
            }

            Size labelSize = new Size((width - 4 - iconSize.Width) * form.LabelWidth / 100, labelTextSize.Height);
            Size fieldSize;
            if (form.LabelPosition == LabelPositioning.Hidden)
            {
                fieldSize = new Size(width + ((form.LabelPosition != LabelPositioning.Left) ? 0 : (-labelSize.Width - 12)) - iconSize.Width - 4, labelSize.Height + form.FieldPadding.Vertical + form.FieldBorderWidths.Top + form.FieldBorderWidths.Bottom + 4);
            }
            else
            {
                fieldSize = new Size(width + ((form.LabelPosition != LabelPositioning.Left) ? 0 : (-labelSize.Width - 12)) - iconSize.Width - 4, textSize.Height + form.FieldPadding.Vertical + form.FieldBorderWidths.Top + form.FieldBorderWidths.Bottom + 4);
            }

            using (Brush brush = new SolidBrush(backColor))
            {
                graphics.FillRectangle(brush, 0, 0, width, height);
            }

            // The radii are collected in the order top-left, bottom-left, top-right, bottom-right;
            // the CreateRoundedPath calls below pass elements 0, 2, 1, 3, which is top-left,
            // top-right, bottom-left, bottom-right.
            int[] fieldBorderRadius = new int[]
            {
                form.FieldBorderRadius.TopLeft,
                form.FieldBorderRadius.BottomLeft,
                form.FieldBorderRadius.TopRight,
                form.FieldBorderRadius.BottomRight
            };
            StringFormat centerFormat = new StringFormat
            {
                LineAlignment = StringAlignment.Center
            };
            StringFormat labelFormat = new StringFormat
            {
                Alignment = (this.isRightToLeft ? StringAlignment.Far : StringAlignment.Near)
            };
            // The sample text starts at the left border width plus padding, or at the same inset
            // from the right in a right-to-left site. The focus caret sits 2 px after the measured
            // text, or 2 px before its start in a right-to-left site.
            int textLeft = this.isRightToLeft ? (width - form.FieldBorderWidths.Left - form.FieldPadding.Left - textSize.Width) : (form.FieldBorderWidths.Left + form.FieldPadding.Left);
            int caretLeft = this.isRightToLeft ? (textLeft - 2) : (textLeft + textSize.Width + 2);
            for (int i = 0; i < 5; i++)
            {
                int top = 5 + i * ((form.LabelPosition == LabelPositioning.Top) ? (labelSize.Height + 12 + fieldSize.Height) : (fieldSize.Height + 14));
                if (i != 4)
                {
                    GraphicsPath graphicsPath = null;
                    Color textColor;
                    // Row 1 takes the Focus colours, row 3 the Error colours, and rows 0 and 2 the
                    // plain colours; the same choice is made for text, background and border.
                    switch (i)
                    {
                        case 1:
                            textColor = form.FieldTextColorFocus.ToColor();
                            break;
                        case 3:
                            textColor = form.FieldTextColorError.ToColor();
                            break;
                        default:
                            textColor = form.FieldTextColor.ToColor();
                            break;
                    }

                    Color backgroundColor;
                    switch (i)
                    {
                        case 1:
                            backgroundColor = form.FieldBackgroundColorFocus.ToColor();
                            break;
                        case 3:
                            backgroundColor = form.FieldBackgroundColorError.ToColor();
                            break;
                        default:
                            backgroundColor = form.FieldBackgroundColor.ToColor();
                            break;
                    }

                    Color borderColor;
                    switch (i)
                    {
                        case 1:
                            borderColor = form.FieldBorderColorFocus.ToColor();
                            break;
                        case 3:
                            borderColor = form.FieldBorderColorError.ToColor();
                            break;
                        default:
                            borderColor = form.FieldBorderColor.ToColor();
                            break;
                    }

                    if (form.LabelPosition == LabelPositioning.Top)
                    {
                        ImageHelpers.RenderText(graphics, string.Concat(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664325)), i + 1), StringResolver.GetString(1998700321)), labelFont, form.LabelColor, new Rectangle(0, top, width, labelSize.Height), labelFormat);
                        Rectangle fieldRect = new Rectangle(this.isRightToLeft ? (iconSize.Width + 4 + ((i == 2) ? (fieldSize.Width / 2) : 0)) : 0, top + labelSize.Height + 5, (i == 2) ? (fieldSize.Width / 2) : fieldSize.Width, fieldSize.Height);
                        int[] radius = Helper.AdaptBorderRadius(fieldRect.Size, fieldBorderRadius);
                        graphicsPath = ImageHelpers.CreateRoundedPath(fieldRect, radius[0], radius[2], radius[1], radius[3], this.isRightToLeft);
                        using (Brush brush = new SolidBrush(backgroundColor))
                        {
                            graphics.FillPath(brush, graphicsPath);
                        }

                        // The inner shadow is clipped to the rounded field path so that it stays
                        // inside the corners, and the clip is reset before the border is drawn.
                        if (form.FieldInnerShadow)
                        {
                            graphics.SetClip(graphicsPath);
                            ImageHelpers.DrawGlowBorder(graphics, fieldRect, fieldBorderRadius, this.isRightToLeft);
                            graphics.ResetClip();
                        }

                        ImageHelpers.DrawRoundedBorder(graphics, fieldRect, form.FieldBorderWidths.ToArray(), new Color[]
                        {
                            borderColor,
                            borderColor,
                            borderColor,
                            borderColor
                        }, radius, false, this.isRightToLeft);
                        // The half-width field of row 2 is left empty so that it reads as an
                        // unfilled input.
                        if (i != 2)
                        {
                            ImageHelpers.RenderText(graphics, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664359)), i + 1), fieldFont, new XMLColor(textColor), new Rectangle(textLeft, top + labelSize.Height + 3, fieldSize.Width, fieldSize.Height), centerFormat);
                        }

                        if (i == 1)
                        {
                            graphics.DrawLine(Pens.Black, caretLeft, top + labelSize.Height + 5 + (fieldSize.Height - textSize.Height) / 2, caretLeft, top + labelSize.Height + 5 + (fieldSize.Height + textSize.Height) / 2);
                        }

                        if (i == 0 || i == 1)
                        {
                            graphics.DrawImage(icon, this.isRightToLeft ? 0 : (fieldSize.Width + 4), top + labelSize.Height + 5 + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height);
                        }
                    }
                    else if (form.LabelPosition == LabelPositioning.Hidden)
                    {
                        Rectangle fieldRect = new Rectangle(this.isRightToLeft ? (iconSize.Width + 4 + ((i == 2) ? (fieldSize.Width / 2) : 0)) : 0, top, (i == 2) ? (fieldSize.Width / 2) : fieldSize.Width, fieldSize.Height);
                        int[] radius = Helper.AdaptBorderRadius(fieldRect.Size, fieldBorderRadius);
                        graphicsPath = ImageHelpers.CreateRoundedPath(fieldRect, radius[0], radius[2], radius[1], radius[3], this.isRightToLeft);
                        using (Brush brush = new SolidBrush(backgroundColor))
                        {
                            graphics.FillPath(brush, graphicsPath);
                        }

                        if (form.FieldInnerShadow)
                        {
                            graphics.SetClip(graphicsPath);
                            ImageHelpers.DrawGlowBorder(graphics, fieldRect, fieldBorderRadius, this.isRightToLeft);
                            graphics.ResetClip();
                        }

                        ImageHelpers.DrawRoundedBorder(graphics, fieldRect, form.FieldBorderWidths.ToArray(), new Color[]
                        {
                            borderColor,
                            borderColor,
                            borderColor,
                            borderColor
                        }, radius, false, this.isRightToLeft);
                        // Row 2 shows the label text in the label colour as a placeholder, and the
                        // other rows show the field sample text in the state's text colour.
                        string text = string.Format(ControlLocalizer.Translate((i == 0 || i == 1 || i == 3) ? StringResolver.GetString(1998664359) : StringResolver.GetString(1998664325)), i + 1);
                        XMLColor color = (i == 2) ? form.LabelColor : new XMLColor(textColor);
                        int x;
                        if (this.isRightToLeft && i == 2)
                        {
                            x = width - form.FieldBorderWidths.Left - form.FieldPadding.Left - labelTextSize.Width;
                        }
                        else
                        {
                            x = textLeft;
                        }

                        ImageHelpers.RenderText(graphics, text, labelFont, color, new Rectangle(x, form.FieldBorderWidths.Top + form.FieldPadding.Top + top + 2, 0, 0), null);
                        if (i == 1)
                        {
                            graphics.DrawLine(Pens.Black, caretLeft, form.FieldBorderWidths.Top + form.FieldPadding.Top + top + 3, caretLeft, form.FieldBorderWidths.Top + form.FieldPadding.Top + top + labelSize.Height + 1);
                        }

                        if (i == 0 || i == 1)
                        {
                            graphics.DrawImage(icon, this.isRightToLeft ? 0 : (fieldSize.Width + 4), top + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height);
                        }
                    }
                    else if (form.LabelPosition == LabelPositioning.Left)
                    {
                        string labelText = string.Concat(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664325)), i + 1), StringResolver.GetString(1998700321));
                        Size measuredLabel = SystemFontHelper.MeasureText(labelText, form.LabelFont);
                        int labelTextWidth = measuredLabel.Width;
                        // Alignment is read relative to reading direction: Left in a left-to-right
                        // site and Right in a right-to-left site both place the label at the start
                        // side. Centre uses (labelWidth + 10 − textWidth) / 2, for example (129 +
                        // 10 − 60) / 2 = 39.
                        if ((!this.isRightToLeft && form.LabelAlignment == Alignment.Left) || (this.isRightToLeft && form.LabelAlignment == Alignment.Right))
                        {
                            ImageHelpers.RenderText(graphics, labelText, labelFont, form.LabelColor, new Rectangle(this.isRightToLeft ? (width - labelSize.Width - 10) : 0, top, fieldSize.Width, fieldSize.Height), centerFormat);
                        }
                        else if (form.LabelAlignment == Alignment.Center)
                        {
                            ImageHelpers.RenderText(graphics, labelText, labelFont, form.LabelColor, new Rectangle(this.isRightToLeft ? (width - (labelSize.Width + 10 + labelTextWidth) / 2) : ((labelSize.Width + 10 - labelTextWidth) / 2), top, fieldSize.Width, fieldSize.Height), centerFormat);
                        }
                        else if ((!this.isRightToLeft && form.LabelAlignment == Alignment.Right) || (this.isRightToLeft && form.LabelAlignment == Alignment.Left))
                        {
                            ImageHelpers.RenderText(graphics, labelText, labelFont, form.LabelColor, new Rectangle(this.isRightToLeft ? (width - labelTextWidth) : (labelSize.Width + 10 - labelTextWidth), top, fieldSize.Width, fieldSize.Height), centerFormat);
                        }

                        Rectangle fieldRect = new Rectangle(this.isRightToLeft ? (iconSize.Width + 4 + ((i == 2) ? (fieldSize.Width / 2) : 0)) : (labelSize.Width + 10), top, (i == 2) ? (fieldSize.Width / 2) : fieldSize.Width, fieldSize.Height);
                        int[] radius = Helper.AdaptBorderRadius(fieldRect.Size, fieldBorderRadius);
                        graphicsPath = ImageHelpers.CreateRoundedPath(fieldRect, radius[0], radius[2], radius[1], radius[3], this.isRightToLeft);
                        using (Brush brush = new SolidBrush(backgroundColor))
                        {
                            graphics.FillPath(brush, graphicsPath);
                        }

                        if (form.FieldInnerShadow)
                        {
                            graphics.SetClip(graphicsPath);
                            ImageHelpers.DrawGlowBorder(graphics, fieldRect, fieldBorderRadius, this.isRightToLeft);
                            graphics.ResetClip();
                        }

                        ImageHelpers.DrawRoundedBorder(graphics, fieldRect, form.FieldBorderWidths.ToArray(), new Color[]
                        {
                            borderColor,
                            borderColor,
                            borderColor,
                            borderColor
                        }, radius, false, this.isRightToLeft);
                        if (i != 2)
                        {
                            // Text and caret positions computed for a field at x 0 are shifted by
                            // the label column width plus 10 px.
                            ImageHelpers.RenderText(graphics, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998664359)), i + 1), fieldFont, new XMLColor(textColor), new Rectangle(labelSize.Width + 10 + textLeft, top, fieldSize.Width, fieldSize.Height), centerFormat);
                        }

                        if (i == 1)
                        {
                            graphics.DrawLine(Pens.Black, labelSize.Width + 10 + caretLeft, form.FieldBorderWidths.Top + form.FieldPadding.Top + top, labelSize.Width + 10 + caretLeft, form.FieldBorderWidths.Top + form.FieldPadding.Top + top + textSize.Height - 1);
                        }

                        if (i == 0 || i == 1)
                        {
                            graphics.DrawImage(icon, this.isRightToLeft ? 0 : (labelSize.Width + 10 + fieldSize.Width + 4), top + (fieldSize.Height - iconSize.Height) / 2, iconSize.Width, iconSize.Height);
                        }
                    }

                    // Each field row creates a new GraphicsPath and disposes it here; rows that
                    // match none of the three positions leave it null.
                    if (graphicsPath != null)
                    {
                        graphicsPath.Dispose();
                    }
                }
                else
                {
                    top += 4;
                    Image buttonImage = null;
                    try
                    {
                        if (!form.ButtonBackgroundImage.IsEmpty)
                        {
                            buttonImage = new Bitmap(form.ButtonBackgroundImage.RealPath);
                        }
                    }
                    catch
                    {
                    }

                    NorroTor.Core.Helpers.Fonts.Font buttonFont = form.ButtonFont.GetFont();
                    Size buttonTextSize = SystemFontHelper.MeasureText(form.ButtonText, form.ButtonFont);
                    Size buttonSize;
                    if (buttonImage != null)
                    {
                        buttonSize = new Size(buttonImage.Size.Width + form.ButtonBorderWidths.Left + form.ButtonBorderWidths.Right, buttonImage.Height + form.ButtonBorderWidths.Top + form.ButtonBorderWidths.Bottom);
                    }
                    else
                    {
                        buttonSize = new Size(buttonTextSize.Width + form.ButtonBorderWidths.Left + form.ButtonBorderWidths.Right + form.ButtonPadding.Horizontal, buttonTextSize.Height + form.ButtonBorderWidths.Top + form.ButtonBorderWidths.Bottom + form.ButtonPadding.Vertical);
                    }

                    int buttonLeft = 0;
                    if (form.ButtonsAlignment == Alignment.Center)
                    {
                        buttonLeft = (width - 4 - iconSize.Width - buttonSize.Width + 10) / 2;
                    }
                    else if (!this.isRightToLeft && form.ButtonsAlignment == Alignment.Right)
                    {
                        buttonLeft = width - 4 - iconSize.Width - buttonSize.Width + 10;
                    }
                    else if (this.isRightToLeft && form.ButtonsAlignment == Alignment.Left)
                    {
                        buttonLeft = width - buttonSize.Width;
                    }

                    // The button uses the same size and alignment formulas as the button rectangle
                    // in ComputePreviewRegions, so the recorded rectangle covers it, with one
                    // extra pixel of height.
                    Rectangle buttonRect = new Rectangle(buttonLeft, top, buttonSize.Width, buttonSize.Height);
                    int[] buttonRadius = Helper.AdaptBorderRadius(buttonSize, new int[]
                    {
                        form.ButtonBorderRadius.TopLeft,
                        form.ButtonBorderRadius.BottomLeft,
                        form.ButtonBorderRadius.TopRight,
                        form.ButtonBorderRadius.BottomRight
                    });
                    GraphicsPath buttonPath = ImageHelpers.CreateRoundedPath(buttonRect, buttonRadius[0], buttonRadius[2], buttonRadius[1], buttonRadius[3], this.isRightToLeft);
                    try
                    {
                        using (Brush brush = new SolidBrush(form.ButtonBackgroundColor.ToColor()))
                        {
                            graphics.FillPath(brush, buttonPath);
                        }

                        if (buttonImage != null)
                        {
                            graphics.SetClip(buttonPath);
                            // The background image is drawn unscaled and clipped to the rounded
                            // button path, so the corners stay rounded.
                            graphics.DrawImageUnscaledAndClipped(buttonImage, buttonRect);
                            graphics.ResetClip();
                        }

                        ImageHelpers.DrawRoundedBorder(graphics, buttonRect, form.ButtonBorderWidths.ToArray(), form.ButtonBorderColors.ToArray(), buttonRadius, false, this.isRightToLeft);
                        // Changing the shared StringFormat here is safe only because the button
                        // row is drawn last; the field rows before it used the same object with
                        // its default horizontal alignment.
                        centerFormat.Alignment = StringAlignment.Center;
                        ImageHelpers.RenderText(graphics, form.ButtonText, buttonFont, form.ButtonTextColor, buttonRect, centerFormat);
                    }
                    finally
                    {
                        if (buttonPath != null)
                        {
                            buttonPath.Dispose();
                        }
                    }

                    if (buttonImage != null)
                    {
                        buttonImage.Dispose();
                    }
                }
            }
        }
        finally
        {
            if (graphics != null)
            {
                graphics.Dispose();
            }
        }

        return bitmap;
    }

    /// <summary>
    /// Style-target index 0 shows the label panel, 1 the field panel, 2 the button panel and 3 the
    /// tip panel; PreviewPictureBox_MouseDown and Refresh2 set these same indices.
    /// </summary>
    private void StyleTargetField_Changed(object sender, EventArgs e)
    {
        this.labelStylePanel.Visible = (this.styleTargetField.DropDownIndex == 0);
        this.fieldStylePanel.Visible = (this.styleTargetField.DropDownIndex == 1);
        this.buttonStylePanel.Visible = (this.styleTargetField.DropDownIndex == 2);
        this.tipStylePanel.Visible = (this.styleTargetField.DropDownIndex == 3);
    }

    private void LabelPosition_Changed(object sender, EventArgs e)
    {
        // Label width and alignment apply only to left labels. The field font is disabled for
        // hidden labels, because RenderPreview then draws field text with the label font.
        this.labelWidthField.Enabled = (this.labelAlignmentField.Enabled = this.labelLeftRadio.Checked);
        this.fieldFontField.Enabled = !this.labelHiddenRadio.Checked;
        this.UpdatePreview(null, null);
    }

    /// <summary>
    /// Tests the recorded rectangles of the last render and acts on the first one that contains the
    /// click. Field rectangles also set the colour-state dropdown: the plain and half-width fields
    /// select 0, the focused field 1 and the error field 2.
    /// </summary>
    private void PreviewPictureBox_MouseDown(object sender, MouseEventArgs e)
    {
        foreach (KeyValuePair<string, System.Collections.Generic.List<System.Drawing.Rectangle>> keyValuePair in this.previewRegions)
        {
            foreach (Rectangle rectangle in keyValuePair.Value)
            {
                if (rectangle.Contains(e.Location))
                {
                    string key = keyValuePair.Key;
                    if (key == StringResolver.GetString(1998641926))
                    {
                        this.styleTargetField.DropDownIndex = 0;
                    }
                    else if (key == StringResolver.GetString(1998664411))
                    {
                        this.styleTargetField.DropDownIndex = 1;
                        this.fieldStateField.DropDownIndex = 0;
                    }
                    else if (key == StringResolver.GetString(1998664423))
                    {
                        this.styleTargetField.DropDownIndex = 1;
                        this.fieldStateField.DropDownIndex = 1;
                    }
                    else if (key == StringResolver.GetString(1998664436))
                    {
                        this.styleTargetField.DropDownIndex = 1;
                        this.fieldStateField.DropDownIndex = 2;
                    }
                    else if (key == StringResolver.GetString(1998664387))
                    {
                        this.styleTargetField.DropDownIndex = 2;
                    }
                    else if (key == StringResolver.GetString(1998664396))
                    {
                        this.styleTargetField.DropDownIndex = 3;
                    }

                    return;
                }
            }
        }
    }

    /// <summary>
    /// The current control values are saved into the old slot before colorState changes and the new
    /// slot is loaded. In the other order the colours just edited would be lost or written into the
    /// wrong state.
    /// </summary>
    private void FieldStateField_Changed(object sender, EventArgs e)
    {
        this.SaveFieldColors(this.colorState);
        this.colorState = this.fieldStateField.DropDownIndex;
        this.LoadFieldColors(this.colorState);
    }

    private void LoadFieldColors(int state)
    {
        // The previous flag is restored rather than cleared, so a call made while MovePrevious is
        // loading leaves loading in effect. Setting the three FillColor values with the flag set
        // keeps any preview handler they trigger from running.
        bool wasLoading = this.isLoading;
        this.isLoading = true;
        switch (state)
        {
            case 0:
                this.fieldTextColorField.FillColor = this.GetValue().FieldTextColor;
                this.fieldBackgroundColorField.FillColor = this.GetValue().FieldBackgroundColor;
                this.fieldBorderColorField.FillColor = this.GetValue().FieldBorderColor;
                break;
            case 1:
                this.fieldTextColorField.FillColor = this.GetValue().FieldTextColorFocus;
                this.fieldBackgroundColorField.FillColor = this.GetValue().FieldBackgroundColorFocus;
                this.fieldBorderColorField.FillColor = this.GetValue().FieldBorderColorFocus;
                break;
            case 2:
                this.fieldTextColorField.FillColor = this.GetValue().FieldTextColorError;
                this.fieldBackgroundColorField.FillColor = this.GetValue().FieldBackgroundColorError;
                this.fieldBorderColorField.FillColor = this.GetValue().FieldBorderColorError;
                break;
        }

        this.isLoading = wasLoading;
    }

    /// <summary>
    /// Writes the three colour controls into the model slot for the given state; any value outside
    /// 0 to 2 writes nothing.
    /// </summary>
    private void SaveFieldColors(int state)
    {
        switch (state)
        {
            case 0:
                this.GetValue().FieldTextColor = this.fieldTextColorField.FillColor;
                this.GetValue().FieldBackgroundColor = this.fieldBackgroundColorField.FillColor;
                this.GetValue().FieldBorderColor = this.fieldBorderColorField.FillColor;
                return;
            case 1:
                this.GetValue().FieldTextColorFocus = this.fieldTextColorField.FillColor;
                this.GetValue().FieldBackgroundColorFocus = this.fieldBackgroundColorField.FillColor;
                this.GetValue().FieldBorderColorFocus = this.fieldBorderColorField.FillColor;
                return;
            case 2:
                this.GetValue().FieldTextColorError = this.fieldTextColorField.FillColor;
                this.GetValue().FieldBackgroundColorError = this.fieldBackgroundColorField.FillColor;
                this.GetValue().FieldBorderColorError = this.fieldBorderColorField.FillColor;
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// For a form on a parent page, the context title is that grid page's title when the page is
    /// found and its title is not empty. Otherwise, when there is no parent page, the project's
    /// website title is used. If neither applies the context keeps the empty title it was created
    /// with.
    /// </summary>
    public override Context GetContext(object pane)
    {
        EmailFormReceiptContext emailFormReceiptContext = new EmailFormReceiptContext(string.Empty);
        if (this.GetValue()?.HasParentPage ?? false)
        {
            int? parentPageId = this.GetValue()?.ParentPageID;
            if (parentPageId.HasValue)
            {
                GridPage gridPage = ProjectProvider.Project?.SiteElements?.GetByID(parentPageId.Value) as GridPage;
                if (gridPage != null)
                {
                    string title = gridPage.Title;
                    if (!string.IsNullOrEmpty(title))
                    {
                        emailFormReceiptContext.WebpageTitle = title;
                    }
                }
            }
        }
        else if (!string.IsNullOrEmpty(ProjectProvider.Project?.WebsiteTitle))
        {
            emailFormReceiptContext.WebpageTitle = ProjectProvider.Project.WebsiteTitle;
        }

        return emailFormReceiptContext;
    }

    /// <summary>
    /// A new list is returned on each call, so callers can change it freely.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object pane)
    {
        return new List<CreationRequestType> { CreationRequestType.Object };
    }

    public List<EditRequestType> GetEditRequestTypes(object pane)
    {
        return new List<EditRequestType>
        {
            EditRequestType.ExperienceLevelBeginner,
            EditRequestType.ExperienceLevelIntermediate,
            EditRequestType.ExperienceLevelAdvanced,
            EditRequestType.ExperienceLevelProfessional,
            EditRequestType.Length,
            EditRequestType.ExperienceLevelExpert,
            EditRequestType.Custom
        };
    }

    /// <summary>
    /// Disposing the components container also disposes the image lists, tab items and error
    /// provider that InitializeComponent registered with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three tab layouts and links each to its ImageButton through LinkedPanel; only the
    /// fields layout starts visible. It wires the list events to the field handlers, most style
    /// controls to UpdatePreview, and the enabling checks to EnableCheck_Changed. Inline handlers
    /// cancel label edits on rows with image index 12, paint the highlight of selected rows before
    /// DrawSubItem draws their cells, centre the preview picture box when its panel resizes, and
    /// disable button padding while a button image is chosen.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EmailFormEditorPane));
        this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
        this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
        this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
        this.fieldTypeImageList = new ImageList(this.components);
        this.fieldsPanel = new Panel();
        this.moveDownButton = new RoundedButton();
        this.moveUpButton = new RoundedButton();
        this.fieldsSeparator = new SeparatorLabel();
        this.editFieldButton = new RoundedButton();
        this.removeFieldButton = new RoundedButton();
        this.duplicateFieldButton = new RoundedButton();
        this.addFieldButton = new RoundedButton();
        this.fieldsListView = new ListView();
        this.nameColumn = new ColumnHeader();
        this.typeColumn = new ColumnHeader();
        this.widthColumn = new ColumnHeader();
        this.wrapColumn = new ColumnHeader();
        this.mandatoryColumn = new ColumnHeader();
        this.descriptionColumn = new ColumnHeader();
        this.wrapWarningLabel = new SeparatorLabel();
        this.previewPanel = new Panel();
        this.previewPictureBox = new PictureBox();
        this.previewSeparator = new SeparatorLabel();
        this.styleSettingsPanel = new Panel();
        this.styleTargetField = new DynamicFieldControl();
        this.styleTargetImageList = new ImageList(this.components);
        this.styleSettingsSeparator = new SeparatorLabel();
        this.styleTargetSeparator = new SeparatorLabel();
        this.buttonStylePanel = new Panel();
        this.buttonPaddingField = new DynamicFieldControl();
        this.buttonBorderWidthsField = new DynamicFieldControl();
        this.buttonBorderColorsField = new DynamicFieldControl();
        this.buttonTextField = new DynamicFieldControl();
        this.buttonAlignmentField = new DynamicFieldControl();
        this.buttonFontField = new DynamicFieldControl();
        this.buttonBorderRadiusField = new DynamicFieldControl();
        this.buttonImageField = new DynamicFieldControl();
        this.buttonBackgroundColorField = new DynamicFieldControl();
        this.buttonTextColorField = new DynamicFieldControl();
        this.labelStylePanel = new Panel();
        this.labelAlignmentField = new DynamicFieldControl();
        this.labelColorField = new DynamicFieldControl();
        this.labelFontField = new DynamicFieldControl();
        this.labelLeftRadio = new RadioLabel();
        this.labelHiddenRadio = new RadioLabel();
        this.labelTopRadio = new RadioLabel();
        this.labelPositionLabel = new UnderlineLabel(this.components);
        this.labelWidthField = new DynamicFieldControl();
        this.tipStylePanel = new Panel();
        this.tipIconField = new DynamicFieldControl();
        this.tipOnFocusCheck = new ActionLabel();
        this.errorMinimalRadio = new RadioLabel();
        this.errorHiddenRadio = new RadioLabel();
        this.errorWithIconsRadio = new RadioLabel();
        this.errorViewLabel = new UnderlineLabel(this.components);
        this.fieldStylePanel = new Panel();
        this.fieldFontField = new DynamicFieldControl();
        this.fieldPaddingField = new DynamicFieldControl();
        this.fieldBorderWidthsField = new DynamicFieldControl();
        this.fieldStateSeparator = new SeparatorLabel();
        this.fieldStateField = new DynamicFieldControl();
        this.fieldStateImageList = new ImageList(this.components);
        this.innerShadowCheck = new ActionLabel();
        this.fieldBorderRadiusField = new DynamicFieldControl();
        this.fieldBackgroundColorField = new DynamicFieldControl();
        this.fieldTextColorField = new DynamicFieldControl();
        this.fieldBorderColorField = new DynamicFieldControl();
        this.sendModeImageList = new ImageList(this.components);
        this.emailPanel = new Panel();
        this.emailMessageField = new DynamicFieldControl();
        this.emailSubjectField = new DynamicFieldControl();
        this.emailToField = new DynamicFieldControl();
        this.emailFromField = new DynamicFieldControl();
        this.includeCsvCheck = new ActionLabel();
        this.emailFromCheck = new ActionLabel();
        this.sendModePanel = new Panel();
        this.sendModeField = new DynamicFieldControl();
        this.sendModeSeparator = new SeparatorLabel();
        this.userEmailPanel = new Panel();
        this.feedbackModeField = new DynamicFieldControl();
        this.feedbackModeImageList = new ImageList(this.components);
        this.userEmailMessageField = new DynamicFieldControl();
        this.userEmailSubjectField = new DynamicFieldControl();
        this.userEmailFromField = new DynamicFieldControl();
        this.confirmPageField = new DynamicFieldControl();
        this.captchaSeparator = new SeparatorLabel();
        this.captchaCheck = new ActionLabel();
        this.userIncludeDataCheck = new ActionLabel();
        this.userEmailFromCheck = new ActionLabel();
        this.userEmailSeparator = new SeparatorLabel();
        this.sendToUserCheck = new ActionLabel();
        this.userEmailToField = new DynamicFieldControl();
        this.databasePanel = new Panel();
        this.notificationFromCheck = new ActionLabel();
        this.notificationFromField = new DynamicFieldControl();
        this.notificationEmailField = new DynamicFieldControl();
        this.sendNotificationCheck = new ActionLabel();
        this.databaseField = new DynamicFieldControl();
        this.scriptPanel = new Panel();
        this.scriptFileField = new DynamicFieldControl();
        this.errorProvider = new ErrorProvider(this.components);
        this.sendTabButton = new ImageButton();
        this.sendTableLayout = new TableLayoutPanel();
        this.sendModeSettingsPanel = new Panel();
        this.fieldsTabButton = new ImageButton();
        this.fieldsTableLayout = new TableLayoutPanel();
        this.styleTabButton = new ImageButton();
        this.styleTableLayout = new TableLayoutPanel();
        this.fieldsPanel.SuspendLayout();
        this.previewPanel.SuspendLayout();
        ((ISupportInitialize)this.previewPictureBox).BeginInit();
        this.styleSettingsPanel.SuspendLayout();
        this.buttonStylePanel.SuspendLayout();
        this.labelStylePanel.SuspendLayout();
        this.tipStylePanel.SuspendLayout();
        this.fieldStylePanel.SuspendLayout();
        this.emailPanel.SuspendLayout();
        this.sendModePanel.SuspendLayout();
        this.userEmailPanel.SuspendLayout();
        this.databasePanel.SuspendLayout();
        this.scriptPanel.SuspendLayout();
        ((ISupportInitialize)this.errorProvider).BeginInit();
        this.sendTableLayout.SuspendLayout();
        this.sendModeSettingsPanel.SuspendLayout();
        this.fieldsTableLayout.SuspendLayout();
        this.styleTableLayout.SuspendLayout();
        this.SuspendLayout();
        this.tabItem1.Name = StringResolver.GetString(1998664005);
        this.tabItem1.Text = StringResolver.GetString(1998664022);
        this.tabItem2.Name = StringResolver.GetString(1998664029);
        this.tabItem2.Text = StringResolver.GetString(1998664045);
        this.tabItem3.Name = StringResolver.GetString(1998664063);
        this.tabItem3.Text = StringResolver.GetString(1998663944);
        this.fieldTypeImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998663959));
        this.fieldTypeImageList.TransparentColor = Color.Empty;
        this.fieldTypeImageList.Images.SetKeyName(0, StringResolver.GetString(1998663981));
        this.fieldTypeImageList.Images.SetKeyName(1, StringResolver.GetString(1998663996));
        this.fieldTypeImageList.Images.SetKeyName(2, StringResolver.GetString(1998664140));
        this.fieldTypeImageList.Images.SetKeyName(3, StringResolver.GetString(1998664163));
        this.fieldTypeImageList.Images.SetKeyName(4, StringResolver.GetString(1998664182));
        this.fieldTypeImageList.Images.SetKeyName(5, StringResolver.GetString(1998664073));
        this.fieldTypeImageList.Images.SetKeyName(6, StringResolver.GetString(1998664088));
        this.fieldTypeImageList.Images.SetKeyName(7, StringResolver.GetString(1998664104));
        this.fieldTypeImageList.Images.SetKeyName(8, StringResolver.GetString(1998664121));
        this.fieldTypeImageList.Images.SetKeyName(9, StringResolver.GetString(1998663756));
        this.fieldTypeImageList.Images.SetKeyName(10, StringResolver.GetString(1998663782));
        this.fieldTypeImageList.Images.SetKeyName(11, StringResolver.GetString(1998663797));
        this.fieldTypeImageList.Images.SetKeyName(12, StringResolver.GetString(1998663689));
        this.fieldTypeImageList.Images.SetKeyName(13, StringResolver.GetString(1998663709));
        this.fieldsPanel.Controls.Add(this.moveDownButton);
        this.fieldsPanel.Controls.Add(this.moveUpButton);
        this.fieldsPanel.Controls.Add(this.fieldsSeparator);
        this.fieldsPanel.Controls.Add(this.editFieldButton);
        this.fieldsPanel.Controls.Add(this.removeFieldButton);
        this.fieldsPanel.Controls.Add(this.duplicateFieldButton);
        this.fieldsPanel.Controls.Add(this.addFieldButton);
        this.fieldsPanel.Controls.Add(this.fieldsListView);
        this.fieldsPanel.Dock = DockStyle.Fill;
        this.fieldsPanel.Location = new Point(0, 0);
        this.fieldsPanel.Margin = new Padding(0);
        this.fieldsPanel.Name = StringResolver.GetString(1998709194);
        this.fieldsPanel.Size = new Size(1028, 489);
        this.fieldsPanel.TabIndex = 37;
        this.moveDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.moveDownButton.BackColor = Color.FromArgb(239, 241, 245);
        this.moveDownButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.moveDownButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.moveDownButton.FlatStyle = FlatStyle.Flat;
        this.moveDownButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.moveDownButton.ButtonImage = ImageResources.GetBitmap373();
        this.moveDownButton.ImeMode = ImeMode.NoControl;
        this.moveDownButton.Location = new Point(968, 151);
        this.moveDownButton.Margin = new Padding(8, 0, 0, 0);
        this.moveDownButton.Name = StringResolver.GetString(1998634666);
        this.moveDownButton.Size = new Size(60, 30);
        this.moveDownButton.TabIndex = 5;
        this.moveDownButton.UseVisualStyleBackColor = false;
        this.moveDownButton.Click += new EventHandler(this.MoveFieldButton_Click);
        this.moveUpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.moveUpButton.BackColor = Color.FromArgb(239, 241, 245);
        this.moveUpButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.moveUpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.moveUpButton.FlatStyle = FlatStyle.Flat;
        this.moveUpButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.moveUpButton.ButtonImage = ImageResources.GetBitmap378();
        this.moveUpButton.ImeMode = ImeMode.NoControl;
        this.moveUpButton.Location = new Point(898, 151);
        this.moveUpButton.Margin = new Padding(0, 10, 0, 0);
        this.moveUpButton.Name = StringResolver.GetString(1998634680);
        this.moveUpButton.Size = new Size(60, 30);
        this.moveUpButton.TabIndex = 4;
        this.moveUpButton.UseVisualStyleBackColor = false;
        this.moveUpButton.Click += new EventHandler(this.MoveFieldButton_Click);
        this.fieldsSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldsSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.fieldsSeparator.ImeMode = ImeMode.NoControl;
        this.fieldsSeparator.Location = new Point(0, 0);
        this.fieldsSeparator.Name = StringResolver.GetString(1998689673);
        this.fieldsSeparator.Size = new Size(1028, 20);
        this.fieldsSeparator.TabIndex = 0;
        this.fieldsSeparator.Text = StringResolver.GetString(1998689673);
        this.fieldsSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.editFieldButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.editFieldButton.BackColor = Color.FromArgb(239, 241, 245);
        this.editFieldButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.editFieldButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.editFieldButton.FlatStyle = FlatStyle.Flat;
        this.editFieldButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.editFieldButton.ImeMode = ImeMode.NoControl;
        this.editFieldButton.Location = new Point(898, 191);
        this.editFieldButton.Margin = new Padding(3, 10, 3, 3);
        this.editFieldButton.Name = StringResolver.GetString(1998641805);
        this.editFieldButton.Size = new Size(130, 30);
        this.editFieldButton.TabIndex = 6;
        this.editFieldButton.Text = StringResolver.GetString(1998641805);
        this.editFieldButton.UseVisualStyleBackColor = false;
        this.editFieldButton.Click += new EventHandler(this.EditFieldButton_Click);
        this.removeFieldButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.removeFieldButton.BackColor = Color.FromArgb(239, 241, 245);
        this.removeFieldButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.removeFieldButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.removeFieldButton.FlatStyle = FlatStyle.Flat;
        this.removeFieldButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.removeFieldButton.ImeMode = ImeMode.NoControl;
        this.removeFieldButton.Location = new Point(898, 108);
        this.removeFieldButton.Margin = new Padding(3, 5, 3, 3);
        this.removeFieldButton.Name = StringResolver.GetString(1998600869);
        this.removeFieldButton.Size = new Size(130, 30);
        this.removeFieldButton.TabIndex = 3;
        this.removeFieldButton.Text = StringResolver.GetString(1998600869);
        this.removeFieldButton.UseVisualStyleBackColor = false;
        this.removeFieldButton.Click += new EventHandler(this.RemoveFieldButton_Click);
        this.duplicateFieldButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.duplicateFieldButton.BackColor = Color.FromArgb(239, 241, 245);
        this.duplicateFieldButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.duplicateFieldButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.duplicateFieldButton.FlatStyle = FlatStyle.Flat;
        this.duplicateFieldButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.duplicateFieldButton.ImeMode = ImeMode.NoControl;
        this.duplicateFieldButton.Location = new Point(898, 70);
        this.duplicateFieldButton.Margin = new Padding(3, 5, 3, 3);
        this.duplicateFieldButton.Name = StringResolver.GetString(1998600854);
        this.duplicateFieldButton.Size = new Size(130, 30);
        this.duplicateFieldButton.TabIndex = 2;
        this.duplicateFieldButton.Text = StringResolver.GetString(1998600854);
        this.duplicateFieldButton.UseVisualStyleBackColor = false;
        this.duplicateFieldButton.Click += new EventHandler(this.DuplicateFieldButton_Click);
        this.addFieldButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.addFieldButton.BackColor = Color.FromArgb(239, 241, 245);
        this.addFieldButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.addFieldButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.addFieldButton.FlatStyle = FlatStyle.Flat;
        this.addFieldButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.addFieldButton.ImeMode = ImeMode.NoControl;
        this.addFieldButton.Location = new Point(898, 32);
        this.addFieldButton.Margin = new Padding(0, 3, 3, 3);
        this.addFieldButton.Name = StringResolver.GetString(1998634312);
        this.addFieldButton.Size = new Size(130, 30);
        this.addFieldButton.TabIndex = 1;
        this.addFieldButton.Text = StringResolver.GetString(1998634312);
        this.addFieldButton.UseVisualStyleBackColor = false;
        this.addFieldButton.Click += new EventHandler(this.AddFieldButton_Click);
        this.fieldsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldsListView.BackColor = Color.FromArgb(252, 252, 252);
        this.fieldsListView.Columns.AddRange(new ColumnHeader[] { this.nameColumn, this.typeColumn, this.widthColumn, this.wrapColumn, this.mandatoryColumn, this.descriptionColumn });
        this.fieldsListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldsListView.FullRowSelect = true;
        this.fieldsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.fieldsListView.HideSelection = false;
        this.fieldsListView.Location = new Point(0, 32);
        this.fieldsListView.Margin = new Padding(3, 3, 15, 3);
        this.fieldsListView.MultiSelect = false;
        this.fieldsListView.Name = StringResolver.GetString(1998689655);
        this.fieldsListView.OwnerDraw = true;
        this.fieldsListView.Size = new Size(880, 457);
        this.fieldsListView.SmallImageList = this.fieldTypeImageList;
        this.fieldsListView.TabIndex = 0;
        this.fieldsListView.UseCompatibleStateImageBehavior = false;
        this.fieldsListView.View = System.Windows.Forms.View.Details;
        this.fieldsListView.AfterLabelEdit += new LabelEditEventHandler(this.FieldsListView_AfterLabelEdit);
        this.fieldsListView.BeforeLabelEdit += (sender, e) =>
        {
            if (e.Item < 0 || e.Item > this.fieldsListView.Items.Count)
            {
                e.CancelEdit = true;
                return;
            }

            if (this.fieldsListView.Items[e.Item].ImageIndex == 12)
            {
                e.CancelEdit = true;
            }
        };
        this.fieldsListView.DrawColumnHeader += (sender, e) =>
        {
            e.DrawDefault = true;
        };
        this.fieldsListView.DrawItem += (sender, e) =>
        {
            if ((e.State & ListViewItemStates.Selected) != 0)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
            }
        };
        this.fieldsListView.DrawSubItem += new DrawListViewSubItemEventHandler(this.FieldsListView_DrawSubItem);
        this.fieldsListView.SelectedIndexChanged += new EventHandler(this.FieldsListView_SelectedIndexChanged);
        this.fieldsListView.DoubleClick += new EventHandler(this.EditFieldButton_Click);
        this.nameColumn.Text = StringResolver.GetString(1998600462);
        this.nameColumn.Width = 194;
        this.typeColumn.Text = StringResolver.GetString(1998689366);
        this.typeColumn.Width = 101;
        this.widthColumn.Text = StringResolver.GetString(1998663735);
        this.widthColumn.Width = 89;
        this.wrapColumn.Text = string.Empty;
        this.wrapColumn.Width = 35;
        this.mandatoryColumn.Text = StringResolver.GetString(1998694628);
        this.mandatoryColumn.TextAlign = HorizontalAlignment.Center;
        this.mandatoryColumn.Width = 81;
        this.descriptionColumn.Text = StringResolver.GetString(1998600472);
        this.descriptionColumn.Width = 236;
        this.wrapWarningLabel.AutoEllipsis = true;
        this.wrapWarningLabel.AutoSize = true;
        this.wrapWarningLabel.BackColor = Color.PapayaWhip;
        this.wrapWarningLabel.LineDashStyle = DashStyle.Custom;
        this.wrapWarningLabel.Dock = DockStyle.Fill;
        this.wrapWarningLabel.TextColor = SystemColors.ControlText;
        this.wrapWarningLabel.ImeMode = ImeMode.NoControl;
        this.wrapWarningLabel.Location = new Point(0, 504);
        this.wrapWarningLabel.LineMargin = new Padding(0, 15, 148, 0);
        this.wrapWarningLabel.Name = StringResolver.GetString(1998663879);
        this.wrapWarningLabel.LinePadding = new Padding(6);
        this.wrapWarningLabel.Size = new Size(880, 27);
        this.wrapWarningLabel.TabIndex = 7;
        this.wrapWarningLabel.Text = StringResolver.GetString(1998663879);
        this.wrapWarningLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.wrapWarningLabel.Visible = false;
        this.previewPanel.Controls.Add(this.previewPictureBox);
        this.previewPanel.Controls.Add(this.previewSeparator);
        this.previewPanel.Dock = DockStyle.Fill;
        this.previewPanel.Location = new Point(519, 0);
        this.previewPanel.Margin = new Padding(5, 0, 0, 0);
        this.previewPanel.Name = StringResolver.GetString(1998695116);
        this.previewPanel.Size = new Size(509, 531);
        this.previewPanel.TabIndex = 86;
        this.previewPanel.SizeChanged += (sender, e) =>
        {
            this.previewPictureBox.Left = (this.previewPanel.Width - this.previewPictureBox.Width) / 2;
        };
        this.previewPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.previewPictureBox.ErrorImage = null;
        this.previewPictureBox.InitialImage = null;
        this.previewPictureBox.Location = new Point(0, 28);
        this.previewPictureBox.Name = StringResolver.GetString(1998689748);
        this.previewPictureBox.Size = new Size(451, 503);
        this.previewPictureBox.TabIndex = 57;
        this.previewPictureBox.TabStop = false;
        this.previewPictureBox.MouseDown += new MouseEventHandler(this.PreviewPictureBox_MouseDown);
        this.previewSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.previewSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.previewSeparator.ImeMode = ImeMode.NoControl;
        this.previewSeparator.Location = new Point(0, 0);
        this.previewSeparator.Name = StringResolver.GetString(1998689765);
        this.previewSeparator.Size = new Size(484, 20);
        this.previewSeparator.TabIndex = 56;
        this.previewSeparator.Text = StringResolver.GetString(1998689765);
        this.previewSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.styleSettingsPanel.Controls.Add(this.styleTargetField);
        this.styleSettingsPanel.Controls.Add(this.styleSettingsSeparator);
        this.styleSettingsPanel.Controls.Add(this.styleTargetSeparator);
        this.styleSettingsPanel.Controls.Add(this.buttonStylePanel);
        this.styleSettingsPanel.Controls.Add(this.labelStylePanel);
        this.styleSettingsPanel.Controls.Add(this.tipStylePanel);
        this.styleSettingsPanel.Controls.Add(this.fieldStylePanel);
        this.styleSettingsPanel.Dock = DockStyle.Top;
        this.styleSettingsPanel.Location = new Point(0, 0);
        this.styleSettingsPanel.Margin = new Padding(0, 0, 5, 0);
        this.styleSettingsPanel.Name = StringResolver.GetString(1998695073);
        this.styleSettingsPanel.Size = new Size(509, 443);
        this.styleSettingsPanel.TabIndex = 82;
        this.styleTargetField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.styleTargetField.AutoValidate = AutoValidate.Disable;
        this.styleTargetField.IconSide = DynamicFieldControl.FieldState.Compact;
        this.styleTargetField.FontLabelText = null;
        ((Control)this.styleTargetField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.styleTargetField.ImageList = this.styleTargetImageList;
        this.styleTargetField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.styleTargetField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663898));
        this.styleTargetField.Location = new Point(3, 28);
        this.styleTargetField.Margin = new Padding(0, 6, 0, 0);
        this.styleTargetField.Name = StringResolver.GetString(1998663921);
        this.styleTargetField.Size = new Size(474, 34);
        this.styleTargetField.TabIndex = 0;
        this.styleTargetField.AddClickListener(new EventHandler(this.StyleTargetField_Changed));
        this.styleTargetImageList.ColorDepth = ColorDepth.Depth24Bit;
        this.styleTargetImageList.ImageSize = new Size(22, 22);
        this.styleTargetImageList.TransparentColor = Color.Empty;
        this.styleSettingsSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.styleSettingsSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.styleSettingsSeparator.ImeMode = ImeMode.NoControl;
        this.styleSettingsSeparator.Location = new Point(0, 70);
        this.styleSettingsSeparator.Name = StringResolver.GetString(1998663818);
        this.styleSettingsSeparator.Size = new Size(477, 20);
        this.styleSettingsSeparator.TabIndex = 87;
        this.styleSettingsSeparator.Text = StringResolver.GetString(1998663818);
        this.styleSettingsSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.styleTargetSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.styleTargetSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.styleTargetSeparator.ImeMode = ImeMode.NoControl;
        this.styleTargetSeparator.Location = new Point(0, 0);
        this.styleTargetSeparator.Name = StringResolver.GetString(1998663838);
        this.styleTargetSeparator.Size = new Size(477, 20);
        this.styleTargetSeparator.TabIndex = 0;
        this.styleTargetSeparator.Text = StringResolver.GetString(1998663838);
        this.styleTargetSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.buttonStylePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonStylePanel.Controls.Add(this.buttonPaddingField);
        this.buttonStylePanel.Controls.Add(this.buttonBorderWidthsField);
        this.buttonStylePanel.Controls.Add(this.buttonBorderColorsField);
        this.buttonStylePanel.Controls.Add(this.buttonTextField);
        this.buttonStylePanel.Controls.Add(this.buttonAlignmentField);
        this.buttonStylePanel.Controls.Add(this.buttonFontField);
        this.buttonStylePanel.Controls.Add(this.buttonBorderRadiusField);
        this.buttonStylePanel.Controls.Add(this.buttonImageField);
        this.buttonStylePanel.Controls.Add(this.buttonBackgroundColorField);
        this.buttonStylePanel.Controls.Add(this.buttonTextColorField);
        this.buttonStylePanel.Location = new Point(0, 98);
        this.buttonStylePanel.Name = StringResolver.GetString(1998663859);
        this.buttonStylePanel.Size = new Size(509, 302);
        this.buttonStylePanel.TabIndex = 85;
        this.buttonPaddingField.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.buttonPaddingField.AutoValidate = AutoValidate.Disable;
        this.buttonPaddingField.DefaultWidth = 170;
        this.buttonPaddingField.FontLabelText = null;
        ((Control)this.buttonPaddingField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonPaddingField.InputKind = DynamicFieldControl.EditorKind.Padding;
        this.buttonPaddingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663499));
        this.buttonPaddingField.Location = new Point(3, 180);
        this.buttonPaddingField.Margin = new Padding(0, 6, 0, 0);
        this.buttonPaddingField.Name = StringResolver.GetString(1998663524);
        this.buttonPaddingField.Size = new Size(300, 30);
        this.buttonPaddingField.TabIndex = 12;
        this.buttonPaddingField.Text = StringResolver.GetString(1998687909);
        this.buttonPaddingField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonBorderWidthsField.AutoValidate = AutoValidate.Disable;
        this.buttonBorderWidthsField.DefaultWidth = 0;
        this.buttonBorderWidthsField.FontLabelText = null;
        ((Control)this.buttonBorderWidthsField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBorderWidthsField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.buttonBorderWidthsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663551));
        this.buttonBorderWidthsField.Location = new Point(228, 144);
        this.buttonBorderWidthsField.Margin = new Padding(0, 6, 0, 0);
        this.buttonBorderWidthsField.Name = StringResolver.GetString(1998663451);
        this.buttonBorderWidthsField.Size = new Size(50, 30);
        this.buttonBorderWidthsField.TabIndex = 11;
        this.buttonBorderWidthsField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonBorderColorsField.AutoValidate = AutoValidate.Disable;
        this.buttonBorderColorsField.DefaultWidth = 170;
        this.buttonBorderColorsField.FontLabelText = null;
        ((Control)this.buttonBorderColorsField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBorderColorsField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.buttonBorderColorsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663469));
        this.buttonBorderColorsField.Location = new Point(3, 144);
        this.buttonBorderColorsField.Margin = new Padding(0, 6, 0, 0);
        this.buttonBorderColorsField.Name = StringResolver.GetString(1998663630);
        this.buttonBorderColorsField.Size = new Size(220, 30);
        this.buttonBorderColorsField.TabIndex = 10;
        this.buttonBorderColorsField.Text = StringResolver.GetString(1998687783);
        this.buttonBorderColorsField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonTextField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonTextField.AutoValidate = AutoValidate.Disable;
        this.buttonTextField.DefaultWidth = 170;
        this.buttonTextField.FontLabelText = null;
        ((Control)this.buttonTextField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonTextField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663649));
        this.buttonTextField.Location = new Point(3, 0);
        this.buttonTextField.Margin = new Padding(3, 0, 0, 0);
        this.buttonTextField.Name = StringResolver.GetString(1998663554);
        this.buttonTextField.Size = new Size(474, 30);
        this.buttonTextField.TabIndex = 9;
        this.buttonTextField.Text = StringResolver.GetString(1998663573);
        this.buttonTextField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonAlignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonAlignmentField.AutoValidate = AutoValidate.Disable;
        this.buttonAlignmentField.DefaultWidth = 170;
        this.buttonAlignmentField.FontLabelText = null;
        ((Control)this.buttonAlignmentField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.buttonAlignmentField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663596));
        this.buttonAlignmentField.Location = new Point(3, 252);
        this.buttonAlignmentField.Margin = new Padding(0, 6, 0, 0);
        this.buttonAlignmentField.Name = StringResolver.GetString(1998663240);
        this.buttonAlignmentField.Size = new Size(266, 30);
        this.buttonAlignmentField.TabIndex = 7;
        this.buttonAlignmentField.Text = StringResolver.GetString(1998688287);
        this.buttonAlignmentField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonFontField.AutoValidate = AutoValidate.Disable;
        this.buttonFontField.DefaultWidth = 170;
        this.buttonFontField.FontLabelText = null;
        ((Control)this.buttonFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.buttonFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678800));
        this.buttonFontField.Location = new Point(3, 36);
        this.buttonFontField.Margin = new Padding(0, 6, 0, 0);
        this.buttonFontField.Name = StringResolver.GetString(1998678830);
        this.buttonFontField.Size = new Size(474, 30);
        this.buttonFontField.TabIndex = 0;
        this.buttonFontField.Text = StringResolver.GetString(1998689201);
        this.buttonFontField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonBorderRadiusField.AutoValidate = AutoValidate.Disable;
        this.buttonBorderRadiusField.DefaultWidth = 0;
        this.buttonBorderRadiusField.FontLabelText = null;
        ((Control)this.buttonBorderRadiusField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.buttonBorderRadiusField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663266));
        this.buttonBorderRadiusField.Location = new Point(283, 144);
        this.buttonBorderRadiusField.Margin = new Padding(0, 6, 0, 0);
        this.buttonBorderRadiusField.MaximumValue = new decimal(new int[] { 25, 0, 0, 0 });
        this.buttonBorderRadiusField.Name = StringResolver.GetString(1998663294);
        this.buttonBorderRadiusField.Size = new Size(50, 30);
        this.buttonBorderRadiusField.TabIndex = 4;
        this.buttonBorderRadiusField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonImageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonImageField.AutoValidate = AutoValidate.Disable;
        this.buttonImageField.DefaultWidth = 170;
        this.buttonImageField.FontLabelText = null;
        this.buttonImageField.FileFilter = StringResolver.GetString(1998692624);
        ((Control)this.buttonImageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonImageField.InputKind = DynamicFieldControl.EditorKind.File;
        this.buttonImageField.DefaultDecorative = true;
        this.buttonImageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679375));
        this.buttonImageField.IconSize = new Size(72, 22);
        this.buttonImageField.Location = new Point(3, 216);
        this.buttonImageField.Margin = new Padding(0, 6, 0, 0);
        this.buttonImageField.Name = StringResolver.GetString(1998679296);
        this.buttonImageField.UseAccessibility = true;
        this.buttonImageField.Size = new Size(474, 30);
        this.buttonImageField.TabIndex = 5;
        this.buttonImageField.Text = StringResolver.GetString(1998679317);
        this.buttonImageField.AddClickListener((sender, e) =>
        {
            this.buttonPaddingField.Enabled = this.buttonImageField.SelectedSource == null;
            this.UpdatePreview(null, null);
        });
        this.buttonBackgroundColorField.AutoValidate = AutoValidate.Disable;
        this.buttonBackgroundColorField.DefaultWidth = 170;
        this.buttonBackgroundColorField.FontLabelText = null;
        ((Control)this.buttonBackgroundColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBackgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.buttonBackgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663184));
        this.buttonBackgroundColorField.Location = new Point(3, 108);
        this.buttonBackgroundColorField.Margin = new Padding(0, 6, 0, 0);
        this.buttonBackgroundColorField.Name = StringResolver.GetString(1998663215);
        this.buttonBackgroundColorField.Size = new Size(240, 30);
        this.buttonBackgroundColorField.TabIndex = 2;
        this.buttonBackgroundColorField.Text = StringResolver.GetString(1998663360);
        this.buttonBackgroundColorField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.buttonTextColorField.AutoValidate = AutoValidate.Disable;
        this.buttonTextColorField.DefaultWidth = 170;
        this.buttonTextColorField.FontLabelText = null;
        ((Control)this.buttonTextColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.buttonTextColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663380));
        this.buttonTextColorField.Location = new Point(3, 72);
        this.buttonTextColorField.Margin = new Padding(0, 6, 0, 0);
        this.buttonTextColorField.Name = StringResolver.GetString(1998663410);
        this.buttonTextColorField.ShowAlpha = false;
        this.buttonTextColorField.Size = new Size(240, 30);
        this.buttonTextColorField.TabIndex = 1;
        this.buttonTextColorField.Text = StringResolver.GetString(1998663302);
        this.buttonTextColorField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.labelStylePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.labelStylePanel.Controls.Add(this.labelAlignmentField);
        this.labelStylePanel.Controls.Add(this.labelColorField);
        this.labelStylePanel.Controls.Add(this.labelFontField);
        this.labelStylePanel.Controls.Add(this.labelLeftRadio);
        this.labelStylePanel.Controls.Add(this.labelHiddenRadio);
        this.labelStylePanel.Controls.Add(this.labelTopRadio);
        this.labelStylePanel.Controls.Add(this.labelPositionLabel);
        this.labelStylePanel.Controls.Add(this.labelWidthField);
        this.labelStylePanel.Location = new Point(0, 98);
        this.labelStylePanel.Name = StringResolver.GetString(1998663317);
        this.labelStylePanel.Size = new Size(509, 291);
        this.labelStylePanel.TabIndex = 81;
        this.labelStylePanel.Visible = false;
        this.labelAlignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.labelAlignmentField.AutoValidate = AutoValidate.Disable;
        this.labelAlignmentField.FontLabelText = null;
        ((Control)this.labelAlignmentField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.labelAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.labelAlignmentField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663340));
        this.labelAlignmentField.Location = new Point(44, 237);
        this.labelAlignmentField.Margin = new Padding(0, 6, 0, 0);
        this.labelAlignmentField.Name = StringResolver.GetString(1998662986);
        this.labelAlignmentField.Size = new Size(226, 30);
        this.labelAlignmentField.TabIndex = 6;
        this.labelAlignmentField.Text = StringResolver.GetString(1998688287);
        this.labelAlignmentField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.labelColorField.AutoValidate = AutoValidate.Disable;
        this.labelColorField.FontLabelText = null;
        ((Control)this.labelColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.labelColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.labelColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663006));
        this.labelColorField.Location = new Point(3, 36);
        this.labelColorField.Margin = new Padding(0, 6, 0, 0);
        this.labelColorField.Name = StringResolver.GetString(1998663028);
        this.labelColorField.ShowAlpha = false;
        this.labelColorField.Size = new Size(200, 30);
        this.labelColorField.TabIndex = 1;
        this.labelColorField.Text = StringResolver.GetString(1998662920);
        this.labelColorField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.labelFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.labelFontField.AutoValidate = AutoValidate.Disable;
        this.labelFontField.FontLabelText = null;
        ((Control)this.labelFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.labelFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.labelFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662939));
        this.labelFontField.Location = new Point(3, 0);
        this.labelFontField.Margin = new Padding(0, 6, 0, 0);
        this.labelFontField.Name = StringResolver.GetString(1998662960);
        this.labelFontField.Size = new Size(474, 30);
        this.labelFontField.TabIndex = 0;
        this.labelFontField.Text = StringResolver.GetString(1998689201);
        this.labelFontField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.labelLeftRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        this.labelLeftRadio.AutoSize = true;
        this.labelLeftRadio.BackgroundImageLayout = ImageLayout.None;
        this.labelLeftRadio.Location = new Point(21, 169);
        this.labelLeftRadio.OuterMargin = new Padding(3, 0, 3, 0);
        this.labelLeftRadio.Name = StringResolver.GetString(1998663111);
        this.labelLeftRadio.Size = new Size(113, 20);
        this.labelLeftRadio.TabIndex = 4;
        this.labelLeftRadio.TabStop = true;
        this.labelLeftRadio.Text = StringResolver.GetString(1998663111);
        this.labelLeftRadio.AddClickListener(new EventHandler(this.LabelPosition_Changed));
        this.labelHiddenRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        this.labelHiddenRadio.AutoSize = true;
        this.labelHiddenRadio.BackgroundImageLayout = ImageLayout.None;
        this.labelHiddenRadio.Location = new Point(21, 138);
        this.labelHiddenRadio.OuterMargin = new Padding(3, 0, 3, 0);
        this.labelHiddenRadio.Name = StringResolver.GetString(1998663130);
        this.labelHiddenRadio.Size = new Size(127, 20);
        this.labelHiddenRadio.TabIndex = 3;
        this.labelHiddenRadio.TabStop = true;
        this.labelHiddenRadio.Text = StringResolver.GetString(1998663130);
        this.labelHiddenRadio.AddClickListener(new EventHandler(this.LabelPosition_Changed));
        this.labelTopRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        this.labelTopRadio.AutoSize = true;
        this.labelTopRadio.BackgroundImageLayout = ImageLayout.None;
        this.labelTopRadio.Location = new Point(21, 107);
        this.labelTopRadio.OuterMargin = new Padding(3, 0, 3, 0);
        this.labelTopRadio.Name = StringResolver.GetString(1998663151);
        this.labelTopRadio.Size = new Size(107, 20);
        this.labelTopRadio.TabIndex = 2;
        this.labelTopRadio.TabStop = true;
        this.labelTopRadio.Text = StringResolver.GetString(1998663151);
        this.labelTopRadio.AddClickListener(new EventHandler(this.LabelPosition_Changed));
        this.labelPositionLabel.AutoSize = true;
        this.labelPositionLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.labelPositionLabel.ImeMode = ImeMode.NoControl;
        this.labelPositionLabel.Location = new Point(-1, 77);
        this.labelPositionLabel.Margin = new Padding(3, 7, 3, 0);
        this.labelPositionLabel.Name = StringResolver.GetString(1998663164);
        this.labelPositionLabel.Size = new Size(94, 20);
        this.labelPositionLabel.TabIndex = 77;
        this.labelPositionLabel.Text = StringResolver.GetString(1998663164);
        this.labelWidthField.AutoValidate = AutoValidate.Disable;
        this.labelWidthField.FontLabelText = null;
        this.labelWidthField.Enabled = false;
        ((Control)this.labelWidthField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.labelWidthField.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.labelWidthField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.labelWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998663059));
        this.labelWidthField.Location = new Point(44, 201);
        this.labelWidthField.Margin = new Padding(0, 6, 0, 0);
        this.labelWidthField.MaximumValue = new decimal(new int[] { 90, 0, 0, 0 });
        this.labelWidthField.MinimumValue = new decimal(new int[] { 10, 0, 0, 0 });
        this.labelWidthField.Name = StringResolver.GetString(1998663081);
        this.labelWidthField.Size = new Size(200, 30);
        this.labelWidthField.TabIndex = 5;
        this.labelWidthField.Text = StringResolver.GetString(1998663101);
        this.labelWidthField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.tipStylePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tipStylePanel.Controls.Add(this.tipIconField);
        this.tipStylePanel.Controls.Add(this.tipOnFocusCheck);
        this.tipStylePanel.Controls.Add(this.errorMinimalRadio);
        this.tipStylePanel.Controls.Add(this.errorHiddenRadio);
        this.tipStylePanel.Controls.Add(this.errorWithIconsRadio);
        this.tipStylePanel.Controls.Add(this.errorViewLabel);
        this.tipStylePanel.Location = new Point(0, 98);
        this.tipStylePanel.Name = StringResolver.GetString(1998662737);
        this.tipStylePanel.Size = new Size(509, 278);
        this.tipStylePanel.TabIndex = 84;
        this.tipIconField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tipIconField.AutoValidate = AutoValidate.Disable;
        this.tipIconField.IconSide = DynamicFieldControl.FieldState.Default;
        this.tipIconField.FontLabelText = null;
        this.tipIconField.FileFilter = StringResolver.GetString(1998692624);
        ((Control)this.tipIconField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.tipIconField.InputKind = DynamicFieldControl.EditorKind.File;
        this.tipIconField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662766));
        this.tipIconField.PictureKey = StringResolver.GetString(1998662662);
        this.tipIconField.IconSize = new Size(20, 20);
        this.tipIconField.Location = new Point(0, 0);
        this.tipIconField.Margin = new Padding(0, 6, 0, 0);
        this.tipIconField.Name = StringResolver.GetString(1998662691);
        this.tipIconField.Size = new Size(477, 56);
        this.tipIconField.TabIndex = 0;
        this.tipIconField.Text = StringResolver.GetString(1998710934);
        this.tipIconField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.tipOnFocusCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.tipOnFocusCheck.AutoSize = true;
        this.tipOnFocusCheck.BackgroundImageLayout = ImageLayout.None;
        this.tipOnFocusCheck.ImeMode = ImeMode.NoControl;
        this.tipOnFocusCheck.Location = new Point(3, 71);
        this.tipOnFocusCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.tipOnFocusCheck.Name = StringResolver.GetString(1998662705);
        this.tipOnFocusCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.tipOnFocusCheck.Size = new Size(141, 21);
        this.tipOnFocusCheck.TabIndex = 1;
        this.tipOnFocusCheck.Text = StringResolver.GetString(1998662705);
        this.tipOnFocusCheck.AddClickListener(new EventHandler(this.UpdatePreview));
        this.errorMinimalRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        this.errorMinimalRadio.AutoSize = true;
        this.errorMinimalRadio.BackgroundImageLayout = ImageLayout.None;
        this.errorMinimalRadio.Location = new Point(24, 201);
        this.errorMinimalRadio.OuterMargin = new Padding(3, 0, 3, 0);
        this.errorMinimalRadio.Name = StringResolver.GetString(1998662858);
        this.errorMinimalRadio.Size = new Size(138, 20);
        this.errorMinimalRadio.TabIndex = 4;
        this.errorMinimalRadio.TabStop = true;
        this.errorMinimalRadio.Text = StringResolver.GetString(1998662858);
        this.errorMinimalRadio.AddClickListener(new EventHandler(this.UpdatePreview));
        this.errorHiddenRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        this.errorHiddenRadio.AutoSize = true;
        this.errorHiddenRadio.BackgroundImageLayout = ImageLayout.None;
        this.errorHiddenRadio.Location = new Point(24, 169);
        this.errorHiddenRadio.OuterMargin = new Padding(3, 0, 3, 0);
        this.errorHiddenRadio.Name = StringResolver.GetString(1998662877);
        this.errorHiddenRadio.Size = new Size(130, 20);
        this.errorHiddenRadio.TabIndex = 3;
        this.errorHiddenRadio.TabStop = true;
        this.errorHiddenRadio.Text = StringResolver.GetString(1998662877);
        this.errorHiddenRadio.AddClickListener(new EventHandler(this.UpdatePreview));
        this.errorWithIconsRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        this.errorWithIconsRadio.AutoSize = true;
        this.errorWithIconsRadio.BackgroundImageLayout = ImageLayout.None;
        this.errorWithIconsRadio.Location = new Point(24, 138);
        this.errorWithIconsRadio.OuterMargin = new Padding(3, 0, 3, 0);
        this.errorWithIconsRadio.Name = StringResolver.GetString(1998662903);
        this.errorWithIconsRadio.Size = new Size(145, 20);
        this.errorWithIconsRadio.TabIndex = 2;
        this.errorWithIconsRadio.TabStop = true;
        this.errorWithIconsRadio.Text = StringResolver.GetString(1998662903);
        this.errorWithIconsRadio.AddClickListener(new EventHandler(this.UpdatePreview));
        this.errorViewLabel.AutoSize = true;
        this.errorViewLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.errorViewLabel.ImeMode = ImeMode.NoControl;
        this.errorViewLabel.Location = new Point(3, 110);
        this.errorViewLabel.Margin = new Padding(3, 7, 3, 0);
        this.errorViewLabel.Name = StringResolver.GetString(1998662798);
        this.errorViewLabel.Size = new Size(98, 20);
        this.errorViewLabel.TabIndex = 97;
        this.errorViewLabel.Text = StringResolver.GetString(1998662798);
        this.fieldStylePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldStylePanel.Controls.Add(this.fieldFontField);
        this.fieldStylePanel.Controls.Add(this.fieldPaddingField);
        this.fieldStylePanel.Controls.Add(this.fieldBorderWidthsField);
        this.fieldStylePanel.Controls.Add(this.fieldStateSeparator);
        this.fieldStylePanel.Controls.Add(this.fieldStateField);
        this.fieldStylePanel.Controls.Add(this.innerShadowCheck);
        this.fieldStylePanel.Controls.Add(this.fieldBorderRadiusField);
        this.fieldStylePanel.Controls.Add(this.fieldBackgroundColorField);
        this.fieldStylePanel.Controls.Add(this.fieldTextColorField);
        this.fieldStylePanel.Controls.Add(this.fieldBorderColorField);
        this.fieldStylePanel.Location = new Point(0, 98);
        this.fieldStylePanel.Name = StringResolver.GetString(1998662813);
        this.fieldStylePanel.Size = new Size(509, 364);
        this.fieldStylePanel.TabIndex = 83;
        this.fieldFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldFontField.AutoValidate = AutoValidate.Disable;
        this.fieldFontField.FontLabelText = null;
        ((Control)this.fieldFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.fieldFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662836));
        this.fieldFontField.Location = new Point(0, 0);
        this.fieldFontField.Margin = new Padding(0, 6, 0, 0);
        this.fieldFontField.Name = StringResolver.GetString(1998662477);
        this.fieldFontField.Size = new Size(474, 30);
        this.fieldFontField.TabIndex = 12;
        this.fieldFontField.Text = StringResolver.GetString(1998689201);
        this.fieldFontField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.fieldPaddingField.AutoValidate = AutoValidate.Disable;
        this.fieldPaddingField.FontLabelText = null;
        ((Control)this.fieldPaddingField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldPaddingField.InputKind = DynamicFieldControl.EditorKind.Padding;
        this.fieldPaddingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662496));
        this.fieldPaddingField.Location = new Point(0, 72);
        this.fieldPaddingField.Margin = new Padding(0, 6, 0, 0);
        this.fieldPaddingField.Name = StringResolver.GetString(1998662524);
        this.fieldPaddingField.Size = new Size(260, 30);
        this.fieldPaddingField.TabIndex = 11;
        this.fieldPaddingField.Text = StringResolver.GetString(1998687909);
        this.fieldPaddingField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.fieldBorderWidthsField.AutoValidate = AutoValidate.Disable;
        this.fieldBorderWidthsField.FontLabelText = null;
        ((Control)this.fieldBorderWidthsField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldBorderWidthsField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.fieldBorderWidthsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662422));
        this.fieldBorderWidthsField.Location = new Point(0, 36);
        this.fieldBorderWidthsField.Margin = new Padding(0, 6, 0, 0);
        this.fieldBorderWidthsField.Name = StringResolver.GetString(1998662455);
        this.fieldBorderWidthsField.Size = new Size(180, 30);
        this.fieldBorderWidthsField.TabIndex = 10;
        this.fieldBorderWidthsField.Text = StringResolver.GetString(1998687783);
        this.fieldBorderWidthsField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.fieldStateSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldStateSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.fieldStateSeparator.Location = new Point(-3, 148);
        this.fieldStateSeparator.Name = StringResolver.GetString(1998662610);
        this.fieldStateSeparator.Size = new Size(477, 20);
        this.fieldStateSeparator.TabIndex = 9;
        this.fieldStateSeparator.Text = StringResolver.GetString(1998662610);
        this.fieldStateSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.fieldStateField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldStateField.AutoValidate = AutoValidate.Disable;
        this.fieldStateField.IconSide = DynamicFieldControl.FieldState.Compact;
        this.fieldStateField.FontLabelText = null;
        ((Control)this.fieldStateField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldStateField.ImageList = this.fieldStateImageList;
        this.fieldStateField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fieldStateField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662626));
        this.fieldStateField.Location = new Point(0, 176);
        this.fieldStateField.Margin = new Padding(0, 6, 0, 0);
        this.fieldStateField.Name = StringResolver.GetString(1998662655);
        this.fieldStateField.Size = new Size(474, 34);
        this.fieldStateField.TabIndex = 8;
        this.fieldStateField.AddClickListener(new EventHandler(this.FieldStateField_Changed));
        this.fieldStateImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998662550));
        this.fieldStateImageList.TransparentColor = Color.Transparent;
        this.fieldStateImageList.Images.SetKeyName(0, StringResolver.GetString(1998662581));
        this.fieldStateImageList.Images.SetKeyName(1, StringResolver.GetString(1998662213));
        this.fieldStateImageList.Images.SetKeyName(2, StringResolver.GetString(1998662239));
        this.innerShadowCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.innerShadowCheck.AutoSize = true;
        this.innerShadowCheck.BackgroundImageLayout = ImageLayout.None;
        this.innerShadowCheck.ImeMode = ImeMode.NoControl;
        this.innerShadowCheck.Location = new Point(0, 112);
        this.innerShadowCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.innerShadowCheck.Name = StringResolver.GetString(1998662257);
        this.innerShadowCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.innerShadowCheck.Size = new Size(144, 21);
        this.innerShadowCheck.TabIndex = 7;
        this.innerShadowCheck.Text = StringResolver.GetString(1998662257);
        this.innerShadowCheck.AddClickListener(new EventHandler(this.UpdatePreview));
        this.fieldBorderRadiusField.AutoValidate = AutoValidate.Disable;
        this.fieldBorderRadiusField.DefaultWidth = 0;
        this.fieldBorderRadiusField.FontLabelText = null;
        ((Control)this.fieldBorderRadiusField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.fieldBorderRadiusField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662154));
        this.fieldBorderRadiusField.Location = new Point(185, 36);
        this.fieldBorderRadiusField.Margin = new Padding(5, 6, 0, 0);
        this.fieldBorderRadiusField.MaximumValue = new decimal(new int[] { 25, 0, 0, 0 });
        this.fieldBorderRadiusField.Name = StringResolver.GetString(1998662187);
        this.fieldBorderRadiusField.Size = new Size(50, 30);
        this.fieldBorderRadiusField.TabIndex = 6;
        this.fieldBorderRadiusField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.fieldBackgroundColorField.AutoValidate = AutoValidate.Disable;
        this.fieldBackgroundColorField.FontLabelText = null;
        ((Control)this.fieldBackgroundColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldBackgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldBackgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662342));
        this.fieldBackgroundColorField.Location = new Point(0, 254);
        this.fieldBackgroundColorField.Margin = new Padding(0, 6, 0, 0);
        this.fieldBackgroundColorField.Name = StringResolver.GetString(1998662364);
        this.fieldBackgroundColorField.Size = new Size(200, 30);
        this.fieldBackgroundColorField.TabIndex = 2;
        this.fieldBackgroundColorField.Text = StringResolver.GetString(1998663360);
        this.fieldBackgroundColorField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.fieldTextColorField.AutoValidate = AutoValidate.Disable;
        this.fieldTextColorField.FontLabelText = null;
        ((Control)this.fieldTextColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldTextColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662384));
        this.fieldTextColorField.Location = new Point(0, 218);
        this.fieldTextColorField.Name = StringResolver.GetString(1998662281);
        this.fieldTextColorField.ShowAlpha = false;
        this.fieldTextColorField.Size = new Size(200, 30);
        this.fieldTextColorField.TabIndex = 0;
        this.fieldTextColorField.Text = StringResolver.GetString(1998663302);
        this.fieldTextColorField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.fieldBorderColorField.AutoValidate = AutoValidate.Disable;
        this.fieldBorderColorField.FontLabelText = null;
        ((Control)this.fieldBorderColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fieldBorderColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fieldBorderColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662300));
        this.fieldBorderColorField.Location = new Point(0, 290);
        this.fieldBorderColorField.Margin = new Padding(0, 6, 0, 0);
        this.fieldBorderColorField.Name = StringResolver.GetString(1998662331);
        this.fieldBorderColorField.Size = new Size(200, 30);
        this.fieldBorderColorField.TabIndex = 4;
        this.fieldBorderColorField.Text = StringResolver.GetString(1998661964);
        this.fieldBorderColorField.AddClickListener(new EventHandler(this.UpdatePreview));
        this.sendModeImageList.ColorDepth = ColorDepth.Depth16Bit;
        this.sendModeImageList.ImageSize = new Size(22, 22);
        this.sendModeImageList.TransparentColor = Color.Empty;
        this.emailPanel.BackColor = Color.FromArgb(249, 249, 249);
        this.emailPanel.Controls.Add(this.emailMessageField);
        this.emailPanel.Controls.Add(this.emailSubjectField);
        this.emailPanel.Controls.Add(this.emailToField);
        this.emailPanel.Controls.Add(this.emailFromField);
        this.emailPanel.Controls.Add(this.includeCsvCheck);
        this.emailPanel.Controls.Add(this.emailFromCheck);
        this.emailPanel.Dock = DockStyle.Fill;
        this.emailPanel.Location = new Point(0, 0);
        this.emailPanel.Name = StringResolver.GetString(1998661985);
        this.emailPanel.Size = new Size(502, 459);
        this.emailPanel.TabIndex = 77;
        this.emailMessageField.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.emailMessageField.AutoValidate = AutoValidate.Disable;
        this.emailMessageField.IconSide = DynamicFieldControl.FieldState.Default;
        this.emailMessageField.DefaultWidth = 160;
        this.emailMessageField.FontLabelText = null;
        ((Control)this.emailMessageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.emailMessageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662006));
        this.emailMessageField.Location = new Point(3, 108);
        this.emailMessageField.Margin = new Padding(0, 6, 0, 0);
        this.emailMessageField.IsEscaped = true;
        this.emailMessageField.Name = StringResolver.GetString(1998661904);
        this.emailMessageField.Size = new Size(474, 174);
        this.emailMessageField.TabIndex = 4;
        this.emailMessageField.Text = StringResolver.GetString(1998661928);
        this.emailSubjectField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.emailSubjectField.AutoValidate = AutoValidate.Disable;
        this.emailSubjectField.DefaultWidth = 210;
        this.emailSubjectField.FontLabelText = null;
        ((Control)this.emailSubjectField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.emailSubjectField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662080));
        this.emailSubjectField.Location = new Point(3, 72);
        this.emailSubjectField.Margin = new Padding(0, 6, 0, 0);
        this.emailSubjectField.Name = StringResolver.GetString(1998662114);
        this.emailSubjectField.Size = new Size(474, 30);
        this.emailSubjectField.TabIndex = 3;
        this.emailSubjectField.Text = StringResolver.GetString(1998662138);
        this.emailToField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.emailToField.AutoValidate = AutoValidate.Disable;
        this.emailToField.DefaultWidth = 210;
        this.emailToField.FontLabelText = null;
        ((Control)this.emailToField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.emailToField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998662034));
        this.emailToField.Location = new Point(3, 36);
        this.emailToField.Margin = new Padding(0, 6, 0, 0);
        this.emailToField.Name = StringResolver.GetString(1998662059);
        this.emailToField.Size = new Size(474, 30);
        this.emailToField.TabIndex = 2;
        this.emailToField.Text = StringResolver.GetString(1998662078);
        this.emailFromField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.emailFromField.AutoValidate = AutoValidate.Disable;
        this.emailFromField.IconSide = DynamicFieldControl.FieldState.Compact;
        this.emailFromField.FontLabelText = null;
        this.emailFromField.Enabled = false;
        ((Control)this.emailFromField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.emailFromField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.emailFromField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661709));
        this.emailFromField.Location = new Point(213, 0);
        this.emailFromField.Margin = new Padding(0, 6, 0, 0);
        this.emailFromField.Name = StringResolver.GetString(1998661736);
        this.emailFromField.Size = new Size(264, 30);
        this.emailFromField.TabIndex = 1;
        this.includeCsvCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.includeCsvCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.includeCsvCheck.AutoSize = true;
        this.includeCsvCheck.BackgroundImageLayout = ImageLayout.None;
        this.includeCsvCheck.ImeMode = ImeMode.NoControl;
        this.includeCsvCheck.Location = new Point(0, 294);
        this.includeCsvCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.includeCsvCheck.Name = StringResolver.GetString(1998661757);
        this.includeCsvCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.includeCsvCheck.Size = new Size(144, 21);
        this.includeCsvCheck.TabIndex = 5;
        this.includeCsvCheck.Text = StringResolver.GetString(1998661757);
        this.emailFromCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.emailFromCheck.AutoSize = true;
        this.emailFromCheck.BackgroundImageLayout = ImageLayout.None;
        this.emailFromCheck.Location = new Point(3, 3);
        this.emailFromCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.emailFromCheck.Name = StringResolver.GetString(1998661649);
        this.emailFromCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.emailFromCheck.Size = new Size(152, 21);
        this.emailFromCheck.TabIndex = 0;
        this.emailFromCheck.Text = StringResolver.GetString(1998661649);
        this.emailFromCheck.AddClickListener(new EventHandler(this.EnableCheck_Changed));
        this.sendModePanel.AutoSize = true;
        this.sendModePanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.sendModePanel.Controls.Add(this.sendModeField);
        this.sendModePanel.Controls.Add(this.sendModeSeparator);
        this.sendModePanel.Dock = DockStyle.Top;
        this.sendModePanel.Location = new Point(0, 0);
        this.sendModePanel.Margin = new Padding(0, 0, 10, 10);
        this.sendModePanel.Name = StringResolver.GetString(1998692184);
        this.sendModePanel.Size = new Size(502, 62);
        this.sendModePanel.TabIndex = 80;
        this.sendModeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.sendModeField.AutoValidate = AutoValidate.Disable;
        this.sendModeField.IconSide = DynamicFieldControl.FieldState.Compact;
        this.sendModeField.FontLabelText = null;
        ((Control)this.sendModeField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sendModeField.ImageList = this.sendModeImageList;
        this.sendModeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.sendModeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661674));
        this.sendModeField.Location = new Point(3, 28);
        this.sendModeField.Name = StringResolver.GetString(1998661829);
        this.sendModeField.Size = new Size(474, 34);
        this.sendModeField.TabIndex = 1;
        this.sendModeField.AddClickListener(new EventHandler(this.SendModeField_Changed));
        this.sendModeSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.sendModeSeparator.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sendModeSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.sendModeSeparator.ImeMode = ImeMode.NoControl;
        this.sendModeSeparator.Location = new Point(0, 0);
        this.sendModeSeparator.Name = StringResolver.GetString(1998661858);
        this.sendModeSeparator.Size = new Size(477, 20);
        this.sendModeSeparator.TabIndex = 0;
        this.sendModeSeparator.Text = StringResolver.GetString(1998661858);
        this.sendModeSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.userEmailPanel.BackColor = Color.FromArgb(249, 249, 249);
        this.userEmailPanel.Controls.Add(this.feedbackModeField);
        this.userEmailPanel.Controls.Add(this.userEmailMessageField);
        this.userEmailPanel.Controls.Add(this.userEmailSubjectField);
        this.userEmailPanel.Controls.Add(this.userEmailFromField);
        this.userEmailPanel.Controls.Add(this.confirmPageField);
        this.userEmailPanel.Controls.Add(this.captchaSeparator);
        this.userEmailPanel.Controls.Add(this.captchaCheck);
        this.userEmailPanel.Controls.Add(this.userIncludeDataCheck);
        this.userEmailPanel.Controls.Add(this.userEmailFromCheck);
        this.userEmailPanel.Controls.Add(this.userEmailSeparator);
        this.userEmailPanel.Controls.Add(this.sendToUserCheck);
        this.userEmailPanel.Controls.Add(this.userEmailToField);
        this.userEmailPanel.Dock = DockStyle.Fill;
        this.userEmailPanel.Location = new Point(527, 0);
        this.userEmailPanel.Margin = new Padding(15, 0, 0, 0);
        this.userEmailPanel.Name = StringResolver.GetString(1998708990);
        this.sendTableLayout.SetRowSpan(this.userEmailPanel, 2);
        this.userEmailPanel.Size = new Size(501, 531);
        this.userEmailPanel.TabIndex = 76;
        this.feedbackModeField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.feedbackModeField.AutoValidate = AutoValidate.Disable;
        this.feedbackModeField.IconSide = DynamicFieldControl.FieldState.Compact;
        this.feedbackModeField.FontLabelText = null;
        ((Control)this.feedbackModeField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.feedbackModeField.ImageList = this.feedbackModeImageList;
        this.feedbackModeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.feedbackModeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661875));
        this.feedbackModeField.Location = new Point(3, 451);
        this.feedbackModeField.Name = StringResolver.GetString(1998661775);
        this.feedbackModeField.Size = new Size(473, 34);
        this.feedbackModeField.TabIndex = 11;
        this.feedbackModeField.AddClickListener(new EventHandler(this.FeedbackModeField_Changed));
        this.feedbackModeImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998661793));
        this.feedbackModeImageList.TransparentColor = Color.Empty;
        this.feedbackModeImageList.Images.SetKeyName(0, StringResolver.GetString(1998661447));
        this.feedbackModeImageList.Images.SetKeyName(1, StringResolver.GetString(1998661461));
        this.userEmailMessageField.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.userEmailMessageField.AutoValidate = AutoValidate.Disable;
        this.userEmailMessageField.IconSide = DynamicFieldControl.FieldState.Default;
        this.userEmailMessageField.DefaultWidth = 160;
        this.userEmailMessageField.FontLabelText = null;
        ((Control)this.userEmailMessageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.userEmailMessageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661480));
        this.userEmailMessageField.Location = new Point(3, 180);
        this.userEmailMessageField.Margin = new Padding(0, 6, 0, 0);
        this.userEmailMessageField.IsEscaped = true;
        this.userEmailMessageField.Name = StringResolver.GetString(1998661387);
        this.userEmailMessageField.Size = new Size(473, 174);
        this.userEmailMessageField.TabIndex = 6;
        this.userEmailMessageField.Text = StringResolver.GetString(1998661928);
        this.userEmailMessageField.VisibleChanged += new EventHandler(this.UserEmailMessageField_VisibleChanged);
        this.userEmailSubjectField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.userEmailSubjectField.AutoValidate = AutoValidate.Disable;
        this.userEmailSubjectField.DefaultWidth = 210;
        this.userEmailSubjectField.FontLabelText = null;
        ((Control)this.userEmailSubjectField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.userEmailSubjectField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661408));
        this.userEmailSubjectField.Location = new Point(3, 144);
        this.userEmailSubjectField.Margin = new Padding(0, 6, 0, 0);
        this.userEmailSubjectField.Name = StringResolver.GetString(1998661571);
        this.userEmailSubjectField.Size = new Size(473, 30);
        this.userEmailSubjectField.TabIndex = 5;
        this.userEmailSubjectField.Text = StringResolver.GetString(1998662138);
        this.userEmailFromField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.userEmailFromField.AutoValidate = AutoValidate.Disable;
        this.userEmailFromField.IconSide = DynamicFieldControl.FieldState.Compact;
        this.userEmailFromField.FontLabelText = null;
        this.userEmailFromField.Enabled = false;
        ((Control)this.userEmailFromField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.userEmailFromField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661592));
        this.userEmailFromField.Location = new Point(213, 72);
        this.userEmailFromField.Margin = new Padding(0, 6, 0, 0);
        this.userEmailFromField.Name = StringResolver.GetString(1998661620);
        this.userEmailFromField.Size = new Size(263, 30);
        this.userEmailFromField.TabIndex = 3;
        this.confirmPageField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.confirmPageField.AutoValidate = AutoValidate.Disable;
        this.confirmPageField.IsHidden = true;
        this.confirmPageField.FontLabelText = null;
        ((Control)this.confirmPageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.confirmPageField.InputKind = DynamicFieldControl.EditorKind.PageLink;
        this.confirmPageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661518));
        this.confirmPageField.Location = new Point(3, 495);
        this.confirmPageField.Margin = new Padding(0, 6, 0, 0);
        this.confirmPageField.Name = StringResolver.GetString(1998661541);
        this.confirmPageField.Size = new Size(473, 30);
        this.confirmPageField.TabIndex = 10;
        this.confirmPageField.Text = StringResolver.GetString(1998661566);
        this.confirmPageField.Visible = false;
        this.captchaSeparator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.captchaSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.captchaSeparator.ImeMode = ImeMode.NoControl;
        this.captchaSeparator.Location = new Point(3, 394);
        this.captchaSeparator.Name = StringResolver.GetString(1998693156);
        this.captchaSeparator.Size = new Size(473, 20);
        this.captchaSeparator.TabIndex = 8;
        this.captchaSeparator.Text = StringResolver.GetString(1998693156);
        this.captchaSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.captchaCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.captchaCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.captchaCheck.AutoSize = true;
        this.captchaCheck.BackgroundImageLayout = ImageLayout.None;
        this.captchaCheck.ImeMode = ImeMode.NoControl;
        this.captchaCheck.Location = new Point(3, 423);
        this.captchaCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.captchaCheck.Name = StringResolver.GetString(1998661203);
        this.captchaCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.captchaCheck.Size = new Size(113, 21);
        this.captchaCheck.TabIndex = 9;
        this.captchaCheck.Text = StringResolver.GetString(1998661203);
        this.userIncludeDataCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.userIncludeDataCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.userIncludeDataCheck.AutoSize = true;
        this.userIncludeDataCheck.BackgroundImageLayout = ImageLayout.None;
        this.userIncludeDataCheck.ImeMode = ImeMode.NoControl;
        this.userIncludeDataCheck.Location = new Point(3, 366);
        this.userIncludeDataCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.userIncludeDataCheck.Name = StringResolver.GetString(1998661216);
        this.userIncludeDataCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.userIncludeDataCheck.Size = new Size(145, 21);
        this.userIncludeDataCheck.TabIndex = 7;
        this.userIncludeDataCheck.Text = StringResolver.GetString(1998661216);
        this.userEmailFromCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.userEmailFromCheck.AutoSize = true;
        this.userEmailFromCheck.BackgroundImageLayout = ImageLayout.None;
        this.userEmailFromCheck.ImeMode = ImeMode.NoControl;
        this.userEmailFromCheck.Location = new Point(4, 75);
        this.userEmailFromCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.userEmailFromCheck.Name = StringResolver.GetString(1998661242);
        this.userEmailFromCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.userEmailFromCheck.Size = new Size(152, 21);
        this.userEmailFromCheck.TabIndex = 2;
        this.userEmailFromCheck.Text = StringResolver.GetString(1998661649);
        this.userEmailFromCheck.AddClickListener(new EventHandler(this.EnableCheck_Changed));
        this.userEmailSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.userEmailSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.userEmailSeparator.ImeMode = ImeMode.NoControl;
        this.userEmailSeparator.Location = new Point(0, 0);
        this.userEmailSeparator.Name = StringResolver.GetString(1998661132);
        this.userEmailSeparator.Size = new Size(476, 20);
        this.userEmailSeparator.TabIndex = 0;
        this.userEmailSeparator.Text = StringResolver.GetString(1998661132);
        this.userEmailSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.sendToUserCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.sendToUserCheck.AutoSize = true;
        this.sendToUserCheck.BackgroundImageLayout = ImageLayout.None;
        this.sendToUserCheck.ImeMode = ImeMode.NoControl;
        this.sendToUserCheck.Location = new Point(4, 36);
        this.sendToUserCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.sendToUserCheck.Name = StringResolver.GetString(1998661154);
        this.sendToUserCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.sendToUserCheck.Size = new Size(167, 21);
        this.sendToUserCheck.TabIndex = 1;
        this.sendToUserCheck.Text = StringResolver.GetString(1998661154);
        this.userEmailToField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.userEmailToField.AutoValidate = AutoValidate.Disable;
        this.userEmailToField.DefaultWidth = 210;
        this.userEmailToField.FontLabelText = null;
        ((Control)this.userEmailToField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.userEmailToField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.userEmailToField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661179));
        this.userEmailToField.Location = new Point(3, 108);
        this.userEmailToField.Margin = new Padding(0, 6, 0, 0);
        this.userEmailToField.Name = StringResolver.GetString(1998661329);
        this.userEmailToField.Size = new Size(473, 30);
        this.userEmailToField.TabIndex = 4;
        this.userEmailToField.Text = StringResolver.GetString(1998662078);
        this.databasePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.databasePanel.Controls.Add(this.notificationFromCheck);
        this.databasePanel.Controls.Add(this.notificationFromField);
        this.databasePanel.Controls.Add(this.notificationEmailField);
        this.databasePanel.Controls.Add(this.sendNotificationCheck);
        this.databasePanel.Controls.Add(this.databaseField);
        this.databasePanel.Location = new Point(0, 0);
        this.databasePanel.Name = StringResolver.GetString(1998661349);
        this.databasePanel.Size = new Size(502, 149);
        this.databasePanel.TabIndex = 79;
        this.databasePanel.Visible = false;
        this.notificationFromCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.notificationFromCheck.AutoSize = true;
        this.notificationFromCheck.BackgroundImageLayout = ImageLayout.None;
        this.notificationFromCheck.Enabled = false;
        this.notificationFromCheck.Location = new Point(3, 79);
        this.notificationFromCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.notificationFromCheck.Name = StringResolver.GetString(1998661368);
        this.notificationFromCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.notificationFromCheck.Size = new Size(152, 21);
        this.notificationFromCheck.TabIndex = 0;
        this.notificationFromCheck.Text = StringResolver.GetString(1998661649);
        this.notificationFromCheck.AddClickListener(new EventHandler(this.EnableCheck_Changed));
        this.notificationFromField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.notificationFromField.AutoValidate = AutoValidate.Disable;
        this.notificationFromField.IconSide = DynamicFieldControl.FieldState.Compact;
        this.notificationFromField.FontLabelText = null;
        this.notificationFromField.Enabled = false;
        ((Control)this.notificationFromField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.notificationFromField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.notificationFromField.Location = new Point(213, 76);
        this.notificationFromField.Margin = new Padding(0, 6, 0, 0);
        this.notificationFromField.Name = StringResolver.GetString(1998661267);
        this.notificationFromField.Size = new Size(264, 30);
        this.notificationFromField.TabIndex = 1;
        this.notificationEmailField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.notificationEmailField.AutoValidate = AutoValidate.Disable;
        this.notificationEmailField.DefaultWidth = 210;
        this.notificationEmailField.FontLabelText = null;
        this.notificationEmailField.Enabled = false;
        ((Control)this.notificationEmailField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.notificationEmailField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998661290));
        this.notificationEmailField.Location = new Point(3, 111);
        this.notificationEmailField.Margin = new Padding(0, 6, 0, 0);
        this.notificationEmailField.Name = StringResolver.GetString(1998660935);
        this.notificationEmailField.Size = new Size(474, 56);
        this.notificationEmailField.TabIndex = 3;
        this.notificationEmailField.Text = StringResolver.GetString(1998662078);
        this.sendNotificationCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.sendNotificationCheck.AutoSize = true;
        this.sendNotificationCheck.BackgroundImageLayout = ImageLayout.None;
        this.sendNotificationCheck.ImeMode = ImeMode.NoControl;
        this.sendNotificationCheck.Location = new Point(3, 41);
        this.sendNotificationCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.sendNotificationCheck.Name = StringResolver.GetString(1998692338);
        this.sendNotificationCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.sendNotificationCheck.Size = new Size(190, 21);
        this.sendNotificationCheck.TabIndex = 2;
        this.sendNotificationCheck.Text = StringResolver.GetString(1998692338);
        this.sendNotificationCheck.AddClickListener(new EventHandler(this.EnableCheck_Changed));
        this.databaseField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.databaseField.AutoValidate = AutoValidate.Disable;
        this.databaseField.DefaultWidth = 160;
        this.databaseField.FontLabelText = null;
        ((Control)this.databaseField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.databaseField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998660958));
        this.databaseField.Location = new Point(3, 0);
        this.databaseField.Margin = new Padding(0, 6, 0, 0);
        this.databaseField.Name = StringResolver.GetString(1998660977);
        this.databaseField.Size = new Size(474, 30);
        this.databaseField.TabIndex = 1;
        this.databaseField.Text = StringResolver.GetString(1998660870);
        this.scriptPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.scriptPanel.Controls.Add(this.scriptFileField);
        this.scriptPanel.Location = new Point(0, 0);
        this.scriptPanel.Name = StringResolver.GetString(1998660887);
        this.scriptPanel.Size = new Size(502, 56);
        this.scriptPanel.TabIndex = 78;
        this.scriptPanel.Visible = false;
        this.scriptFileField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.scriptFileField.AutoValidate = AutoValidate.Disable;
        this.scriptFileField.IconSide = DynamicFieldControl.FieldState.Default;
        this.scriptFileField.FontLabelText = null;
        ((Control)this.scriptFileField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.scriptFileField.InputKind = DynamicFieldControl.EditorKind.File;
        this.scriptFileField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998660904));
        this.scriptFileField.Location = new Point(3, 0);
        this.scriptFileField.Margin = new Padding(0, 6, 0, 0);
        this.scriptFileField.Name = StringResolver.GetString(1998661065);
        this.scriptFileField.Size = new Size(474, 56);
        this.scriptFileField.TabIndex = 0;
        this.scriptFileField.Text = StringResolver.GetString(1998661092);
        this.errorProvider.ContainerControl = this;
        this.sendTabButton.BackColor = Color.White;
        this.sendTabButton.BackgroundImage = ImageResources.GetBitmap025();
        this.sendTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.sendTabButton.BoldWhenChecked = true;
        this.sendTabButton.CausesValidation = false;
        this.sendTabButton.Cursor = Cursors.Hand;
        this.sendTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.sendTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        this.sendTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.sendTabButton.NormalImage = ImageResources.GetBitmap025();
        this.sendTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.sendTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sendTabButton.LinkedPanel = this.sendTableLayout;
        this.sendTabButton.Location = new Point(174, 0);
        this.sendTabButton.Margin = new Padding(0, 6, 0, 0);
        this.sendTabButton.Name = StringResolver.GetString(1998692025);
        this.sendTabButton.Size = new Size(156, 36);
        this.sendTabButton.TabIndex = 2;
        this.sendTabButton.Text = StringResolver.GetString(1998692025);
        this.sendTabButton.ToolTipText = null;
        this.sendTableLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.sendTableLayout.ColumnCount = 2;
        this.sendTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.89035f));
        this.sendTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.10965f));
        this.sendTableLayout.Controls.Add(this.userEmailPanel, 1, 0);
        this.sendTableLayout.Controls.Add(this.sendModePanel, 0, 0);
        this.sendTableLayout.Controls.Add(this.sendModeSettingsPanel, 0, 1);
        this.sendTableLayout.Location = new Point(20, 46);
        this.sendTableLayout.Margin = new Padding(20);
        this.sendTableLayout.MaximumSize = new Size(1068, 800);
        this.sendTableLayout.Name = StringResolver.GetString(1998691657);
        this.sendTableLayout.RowCount = 2;
        this.sendTableLayout.RowStyles.Add(new RowStyle());
        this.sendTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.sendTableLayout.Size = new Size(1028, 531);
        this.sendTableLayout.TabIndex = 62;
        this.sendTableLayout.Visible = false;
        this.sendModeSettingsPanel.Controls.Add(this.databasePanel);
        this.sendModeSettingsPanel.Controls.Add(this.scriptPanel);
        this.sendModeSettingsPanel.Controls.Add(this.emailPanel);
        this.sendModeSettingsPanel.Dock = DockStyle.Fill;
        this.sendModeSettingsPanel.Location = new Point(0, 72);
        this.sendModeSettingsPanel.Margin = new Padding(0, 0, 10, 0);
        this.sendModeSettingsPanel.Name = StringResolver.GetString(1998660995);
        this.sendModeSettingsPanel.Size = new Size(502, 459);
        this.sendModeSettingsPanel.TabIndex = 81;
        this.fieldsTabButton.BackColor = Color.White;
        this.fieldsTabButton.BackgroundImage = ImageResources.GetBitmap026();
        this.fieldsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.fieldsTabButton.BoldWhenChecked = true;
        this.fieldsTabButton.CausesValidation = false;
        this.fieldsTabButton.Cursor = Cursors.Hand;
        this.fieldsTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.fieldsTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        this.fieldsTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.fieldsTabButton.NormalImage = ImageResources.GetBitmap025();
        this.fieldsTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.fieldsTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.fieldsTabButton.LinkedPanel = this.fieldsTableLayout;
        this.fieldsTabButton.Checked = true;
        this.fieldsTabButton.Location = new Point(18, 0);
        this.fieldsTabButton.Margin = new Padding(0, 6, 6, 0);
        this.fieldsTabButton.Name = StringResolver.GetString(1998691675);
        this.fieldsTabButton.Size = new Size(156, 36);
        this.fieldsTabButton.TabIndex = 1;
        this.fieldsTabButton.Text = StringResolver.GetString(1998691675);
        this.fieldsTabButton.ToolTipText = null;
        this.fieldsTableLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.fieldsTableLayout.ColumnCount = 1;
        this.fieldsTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.fieldsTableLayout.Controls.Add(this.wrapWarningLabel, 0, 1);
        this.fieldsTableLayout.Controls.Add(this.fieldsPanel, 0, 0);
        this.fieldsTableLayout.Location = new Point(20, 46);
        this.fieldsTableLayout.Margin = new Padding(20);
        this.fieldsTableLayout.Name = StringResolver.GetString(1998687444);
        this.fieldsTableLayout.RowCount = 2;
        this.fieldsTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.fieldsTableLayout.RowStyles.Add(new RowStyle());
        this.fieldsTableLayout.Size = new Size(1028, 531);
        this.fieldsTableLayout.TabIndex = 8;
        this.styleTabButton.BackColor = Color.White;
        this.styleTabButton.BackgroundImage = ImageResources.GetBitmap025();
        this.styleTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.styleTabButton.BoldWhenChecked = true;
        this.styleTabButton.CausesValidation = false;
        this.styleTabButton.Cursor = Cursors.Hand;
        this.styleTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.styleTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        this.styleTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.styleTabButton.NormalImage = ImageResources.GetBitmap025();
        this.styleTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.styleTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.styleTabButton.LinkedPanel = this.styleTableLayout;
        this.styleTabButton.Location = new Point(330, 0);
        this.styleTabButton.Margin = new Padding(0);
        this.styleTabButton.Name = StringResolver.GetString(1998687556);
        this.styleTabButton.Size = new Size(156, 36);
        this.styleTabButton.TabIndex = 3;
        this.styleTabButton.Text = StringResolver.GetString(1998687556);
        this.styleTabButton.ToolTipText = null;
        this.styleTableLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.styleTableLayout.ColumnCount = 2;
        this.styleTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.styleTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.styleTableLayout.Controls.Add(this.styleSettingsPanel, 0, 0);
        this.styleTableLayout.Controls.Add(this.previewPanel, 1, 0);
        this.styleTableLayout.Location = new Point(20, 46);
        this.styleTableLayout.Margin = new Padding(20);
        this.styleTableLayout.MaximumSize = new Size(1068, 800);
        this.styleTableLayout.Name = StringResolver.GetString(1998687572);
        this.styleTableLayout.RowCount = 1;
        this.styleTableLayout.RowStyles.Add(new RowStyle());
        this.styleTableLayout.Size = new Size(1028, 531);
        this.styleTableLayout.TabIndex = 63;
        this.styleTableLayout.Visible = false;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.fieldsTabButton);
        this.Controls.Add(this.sendTabButton);
        this.Controls.Add(this.styleTabButton);
        this.Controls.Add(this.fieldsTableLayout);
        this.Controls.Add(this.styleTableLayout);
        this.Controls.Add(this.sendTableLayout);
        this.DoubleBuffered = true;
        this.Name = StringResolver.GetString(1998661016);
        this.Controls.SetChildIndex(this.sendTableLayout, 0);
        this.Controls.SetChildIndex(this.styleTableLayout, 0);
        this.Controls.SetChildIndex(this.fieldsTableLayout, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.styleTabButton, 0);
        this.Controls.SetChildIndex(this.sendTabButton, 0);
        this.Controls.SetChildIndex(this.fieldsTabButton, 0);
        this.fieldsPanel.ResumeLayout(false);
        this.previewPanel.ResumeLayout(false);
        ((ISupportInitialize)this.previewPictureBox).EndInit();
        this.styleSettingsPanel.ResumeLayout(false);
        this.buttonStylePanel.ResumeLayout(false);
        this.labelStylePanel.ResumeLayout(false);
        this.labelStylePanel.PerformLayout();
        this.tipStylePanel.ResumeLayout(false);
        this.tipStylePanel.PerformLayout();
        this.fieldStylePanel.ResumeLayout(false);
        this.fieldStylePanel.PerformLayout();
        this.emailPanel.ResumeLayout(false);
        this.emailPanel.PerformLayout();
        this.sendModePanel.ResumeLayout(false);
        this.userEmailPanel.ResumeLayout(false);
        this.userEmailPanel.PerformLayout();
        this.databasePanel.ResumeLayout(false);
        this.databasePanel.PerformLayout();
        this.scriptPanel.ResumeLayout(false);
        ((ISupportInitialize)this.errorProvider).EndInit();
        this.sendTableLayout.ResumeLayout(false);
        this.sendTableLayout.PerformLayout();
        this.sendModeSettingsPanel.ResumeLayout(false);
        this.fieldsTableLayout.ResumeLayout(false);
        this.fieldsTableLayout.PerformLayout();
        this.styleTableLayout.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
