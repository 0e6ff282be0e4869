/*
 * Runs a modal dialog that edits one form field. The caller passes a field in with SetField. The
 * Load handler fills a type list and the per-type option panels from that field. Picking a type in
 * the list swaps which option panel is visible and stores the type's key in selectedFieldType. On
 * OK, the handler checks the required inputs for that type and the optional identifiers: on a
 * failure it sets an Abort result, which keeps the dialog open; otherwise it builds a new field
 * object of the chosen type from the controls, which the caller reads back with GetField.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Objects.Form.Fields;
using NorroTor.BL.Project.Objects.RichText;

public sealed class FieldEditorForm : Form
{
    /// <summary>
    /// Maps each type key to the panel that holds its options. Four list-style keys all map to
    /// valuesPanel, so switching between two of them hides and then re-shows the same panel, which
    /// ends up visible with its values kept.
    /// </summary>
    private Dictionary<string, Panel> fieldPanels = new Dictionary<string, Panel>();

    /// <summary>
    /// Key (the ListViewItem.Name) of the type currently chosen in fieldTypeList. It is null until
    /// the first selection event, and OkButton_Click compares it against the type keys to decide
    /// which field class to build.
    /// </summary>
    private string selectedFieldType;

    /// <summary>
    /// Holds the caller's field until OK passes validation, then a newly constructed field of the
    /// chosen type. The object passed to SetField has its properties read here but never written.
    /// </summary>
    private FormField field;

    private IContainer components;

    private TabControl tabControl;

    private TabPage generalTab;

    private TabPage advancedTab;

    private ListView fieldTypeList;

    private Panel textPanel;

    private Panel emailPanel;

    private ActionLabel mandatoryCheck;

    private ActionLabel wrapCheck;

    private SeparatorLabel fieldTypeLabel;

    private ActionLabel textMaxLengthCheck;

    private Panel textAreaPanel;

    private Panel datePanel;

    private Panel valuesPanel;

    private Panel questionPanel;

    private Panel passwordPanel;

    private Panel attachmentPanel;

    private Panel separatorPanel;

    private Panel agreementPanel;

    private ActionLabel emailConfirmCheck;

    private ActionLabel textAreaMaxLengthCheck;

    private UnderlineLabel valuesLabel;

    private ListView valuesList;

    private RoundedButton editValueButton;

    private RoundedButton removeValueButton;

    private RoundedButton addValueButton;

    private ColumnHeader fieldTypeColumn;

    private UnderlineLabel attachmentInfoLabel;

    private ActionLabel multipleFilesCheck;

    private ActionLabel passwordConfirmCheck;

    private SeparatorLabel descriptionTitleLabel;

    private SeparatorLabel identifiersTitleLabel;

    private ActionLabel dbNameCheck;

    private ActionLabel nameCheck;

    private ActionLabel datePickerIconCheck;

    private ActionLabel newPageCheck;

    private ErrorProvider errorProvider;

    private ColumnHeader valueColumn;

    private DynamicFieldControl labelField;

    private DynamicFieldControl widthField;

    private RoundedButton moveDownButton;

    private RoundedButton moveUpButton;

    private DynamicFieldControl listRowsField;

    private DynamicFieldControl columnsField;

    private DynamicFieldControl answerField;

    private DynamicFieldControl textFilterField;

    private DynamicFieldControl textMaxLengthField;

    private DynamicFieldControl agreementTextField;

    private DynamicFieldControl textAreaRowsField;

    private DynamicFieldControl textAreaMaxLengthField;

    private DynamicFieldControl dateFormatField;

    private UnderlineLabel datePreviewLabel;

    private DynamicFieldControl descriptionField;

    private DynamicFieldControl nameField;

    private DynamicFieldControl dbNameField;

    private DynamicFieldControl agreementRowsField;

    private DynamicFieldControl extensionsField;

    private DynamicFieldControl lineColorField;

    private DynamicFieldControl separatorTextColorField;

    private Panel descriptionPanel;

    private DynamicFieldControl descriptionFontField;

    private DynamicFieldControl descriptionColorField;

    private DynamicFieldControl descriptionTextField;

    private DynamicFieldControl descriptionMarginsField;

    private DynamicFieldControl descriptionAlignmentField;

    private RoundedButton okButton;

    private RoundedButton cancelButton;

    private RichTextEditor agreementEditor;

    /// <summary>
    /// After localization, moves the name and database-name inputs so each starts one "wider check
    /// width" past its own check's Left. For example, check widths of 99 and 119 place both inputs
    /// 119 pixels after their checks, which lines them up in one column.
    /// </summary>
    public FieldEditorForm()
    {
        InitializeComponent();
        // Localization runs after InitializeComponent so that every control already exists in
        // Controls when its text is translated.
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999330341));
        errorProvider.Icon = ImageResources.GetIcon054();
        int value = Math.Max(dbNameCheck.Width, nameCheck.Width);
        dbNameField.Left = dbNameCheck.Left + value;
        nameField.Left = nameCheck.Left + value;
    }

    /// <summary>
    /// Returns the object passed to SetField until OK succeeds, and the rebuilt field afterwards.
    /// </summary>
    public FormField GetField()
    {
        return field;
    }

    /// <summary>
    /// Must be called before the form is shown, because the Load handler dereferences field (its
    /// Type and properties) with no null check.
    /// </summary>
    public void SetField(FormField value)
    {
        field = value;
    }

    /// <summary>
    /// Image indexes 0 to 13 used when the type items are added in Load refer to this list, so it
    /// must be supplied before the form loads for the icons to appear.
    /// </summary>
    public void SetImageList(ImageList value)
    {
        fieldTypeList.SmallImageList = value;
    }

    /// <summary>
    /// Fills the lookup tables and dropdowns, sets defaults for every type's controls, then
    /// overwrites the controls for the current type with the field's stored values. Selecting the
    /// type item partway through fires FieldTypeList_SelectedIndexChanged, which shows the right
    /// panel.
    /// </summary>
    private void FieldEditorForm_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 0xF9F9F9);
        // These keys must be the same strings used as item names in fieldTypeList below, because
        // the selection handler uses the item name to look up the panel. Dictionary.Add throws on
        // a duplicate key, so this table is built only once per form instance.
        fieldPanels.Add(StringResolver.GetString(1999330499), textPanel);
        fieldPanels.Add(StringResolver.GetString(1998696949), emailPanel);
        fieldPanels.Add(StringResolver.GetString(1999330510), textAreaPanel);
        fieldPanels.Add(StringResolver.GetString(1998643165), datePanel);
        fieldPanels.Add(StringResolver.GetString(1999330521), valuesPanel);
        fieldPanels.Add(StringResolver.GetString(1998664022), valuesPanel);
        fieldPanels.Add(StringResolver.GetString(1999330540), valuesPanel);
        fieldPanels.Add(StringResolver.GetString(1999330557), valuesPanel);
        fieldPanels.Add(StringResolver.GetString(1999330448), passwordPanel);
        fieldPanels.Add(StringResolver.GetString(1999330467), attachmentPanel);
        fieldPanels.Add(StringResolver.GetString(1999330480), questionPanel);
        fieldPanels.Add(StringResolver.GetString(1999330116), agreementPanel);
        fieldPanels.Add(StringResolver.GetString(1999330132), separatorPanel);
        fieldPanels.Add(StringResolver.GetString(1998642776), descriptionPanel);
        // Item order must match the TextFilter enum order: Load casts the stored filter to an
        // index, and OK casts DropDownIndex back to TextFilter.
        textFilterField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999330148)));
        textFilterField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999330062)));
        textFilterField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999330103)));
        textFilterField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999330269)));
        textFilterField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999330183)));
        // Index 0 is the default for new text fields. The Text case of the switch below overwrites
        // it with the stored filter.
        textFilterField.DropDownIndex = 0;
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999212015));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999212028));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211917));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211938));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211955));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211584));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211601));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211622));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211636));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211531));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211550));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211568));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211722));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211746));
        dateFormatField.DropDownItems.Add(StringResolver.GetString(1999211770));
        // The date format is shown in lower case. OK turns every 'm' back into 'M' when saving, so
        // the stored "dd/MM/yyyy" appears as "dd/mm/yyyy" here and is written back as
        // "dd/MM/yyyy".
        dateFormatField.RawText = ProjectProvider.Project.Model.Defaults.DateFormat.ToLowerInvariant();
        // The max-length inputs sit directly after their auto-sized check labels. They are placed
        // here, after localization may have changed the label widths, rather than at their
        // designer positions.
        textAreaMaxLengthField.Left = textAreaMaxLengthCheck.Left + textAreaMaxLengthCheck.Width;
        textMaxLengthField.Left = textMaxLengthCheck.Left + textMaxLengthCheck.Width;
        // The agreement editor gets a configuration without menus and with file links turned off.
        // It is then set to non-HTML mode with no automatic page breaks, and this mode is read
        // back into IsHtml on save.
        var editorConfig = TextEditorConfiguration.NewForState(ImTextEditorStates.ImTextEditorStateNoMenus);
        editorConfig.DisableFileLinks = true;
        agreementEditor.Configure(editorConfig, StringResolver.GetString(1998642436), 11.25f, Alignment.HAlignLeft, new XMLColor(Color.Black), 600, InfoRichText.GetBaseCSS(false));
        agreementEditor.Editor.SetHtmlMode(false);
        agreementEditor.Editor.SetAutomaticPageBreaks(false);
        // Each item uses the type key as its Name, a translated caption as its Text, and an image
        // index. The 14 items follow the same key order as fieldPanels.
        fieldTypeList.Items.Add(StringResolver.GetString(1999330499), ControlLocalizer.Translate(StringResolver.GetString(1999330216)), 0);
        fieldTypeList.Items.Add(StringResolver.GetString(1998696949), ControlLocalizer.Translate(StringResolver.GetString(1999329860)), 1);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330510), ControlLocalizer.Translate(StringResolver.GetString(1999329889)), 2);
        fieldTypeList.Items.Add(StringResolver.GetString(1998643165), ControlLocalizer.Translate(StringResolver.GetString(1999329793)), 3);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330521), ControlLocalizer.Translate(StringResolver.GetString(1999329821)), 4);
        fieldTypeList.Items.Add(StringResolver.GetString(1998664022), ControlLocalizer.Translate(StringResolver.GetString(1999329985)), 5);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330540), ControlLocalizer.Translate(StringResolver.GetString(1999330013)), 6);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330557), ControlLocalizer.Translate(StringResolver.GetString(1999329923)), 7);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330448), ControlLocalizer.Translate(StringResolver.GetString(1999329959)), 8);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330467), ControlLocalizer.Translate(StringResolver.GetString(1999329607)), 9);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330480), ControlLocalizer.Translate(StringResolver.GetString(1999329637)), 10);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330116), ControlLocalizer.Translate(StringResolver.GetString(1999329550)), 11);
        fieldTypeList.Items.Add(StringResolver.GetString(1999330132), ControlLocalizer.Translate(StringResolver.GetString(1999329583)), 12);
        fieldTypeList.Items.Add(StringResolver.GetString(1998642776), ControlLocalizer.Translate(StringResolver.GetString(1999329740)), 13);
        // field.Type.ToString() must equal one of the item keys above. Setting Selected raises the
        // selection handler, which records selectedFieldType and reveals the matching panel.
        fieldTypeList.Items[field.Type.ToString()].Selected = true;
        fieldTypeList.Select();
        labelField.RawText = field.Label;
        labelField.Select();
        // The general-tab values common to every field type are loaded before the type-specific
        // ones.
        widthField.NumericValue = field.Width;
        wrapCheck.Checked = field.Wrap;
        mandatoryCheck.Checked = field.Mandatory;
        // Defaults go to every type's controls, not only the current one, so that switching to
        // another type in the dialog starts from set values: text max length 100, text area 1000
        // with 3 rows, list rows 3, columns 1.
        agreementRowsField.NumericValue = 3m;
        textMaxLengthField.NumericValue = 100m;
        textAreaMaxLengthField.NumericValue = 1000m;
        textAreaRowsField.NumericValue = 3m;
        listRowsField.NumericValue = 3m;
        columnsField.NumericValue = 1m;
        separatorTextColorField.FillColor = new XMLColor(Color.Black);
        lineColorField.FillColor = new XMLColor(Color.FromArgb(169, 169, 169));
        descriptionFontField.Font = new FontContainer(9f);
        descriptionColorField.FillColor = new XMLColor(Color.DarkGray);
        descriptionMarginsField.Spacing = new NorroTor.Core.DataTypes.Padding(0, 0, 0, 0);
        // Each case casts field with 'as' to the subclass matching its Type, so the runtime class
        // must agree with field.Type for these reads to succeed.
        switch (field.Type)
        {
            case FormFieldType.Text:
                textFilterField.DropDownIndex = (int)(field as TextField).Filter;
                textMaxLengthField.NumericValue = (field as TextField).MaxLength;
                textMaxLengthCheck.Checked = (field as TextField).MaxLengthActive;
                break;
            case FormFieldType.Email:
                emailConfirmCheck.Checked = (field as EmailField).Confirm;
                break;
            case FormFieldType.TextArea:
                textAreaMaxLengthCheck.Checked = (field as TextAreaField).MaxLengthActive;
                textAreaMaxLengthField.NumericValue = (field as TextAreaField).MaxLength;
                textAreaRowsField.NumericValue = (field as TextAreaField).NumRows;
                break;
            case FormFieldType.Date:
                dateFormatField.RawText = (field as DateField).Format.ToLowerInvariant();
                // The preview formats the current time with the stored, case-sensitive format, not
                // the lower-cased text shown in the box.
                datePreviewLabel.Text = DateFormatHelper.FormatDate(DateTime.Now, false, true, (field as DateField).Format);
                datePickerIconCheck.Checked = (field as DateField).ShowDataPickerIcon;
                break;
            case FormFieldType.DropDownList:
                {
                    // Values are copied in stored order. The direct call to
                    // ValuesList_SelectedIndexChanged afterwards sets the edit, remove and move
                    // buttons for the no-selection state, which disables them all.
                    for (int i = 0; i < (field as DropDownListField).Values.Count; i++)
                    {
                        valuesList.Items.Add((field as DropDownListField).Values[i]);
                    }

                    // Nothing is selected after filling the list, so this call disables the edit,
                    // remove and move buttons.
                    ValuesList_SelectedIndexChanged(this, EventArgs.Empty);
                    break;
                }
            case FormFieldType.List:
                {
                    for (int i = 0; i < (field as ListField).Values.Count; i++)
                    {
                        valuesList.Items.Add((field as ListField).Values[i]);
                    }

                    ValuesList_SelectedIndexChanged(this, EventArgs.Empty);
                    listRowsField.NumericValue = (field as ListField).NumRows;
                    break;
                }
            case FormFieldType.CheckBoxes:
                for (int i = 0; i < (field as CheckboxesField).Values.Count; i++)
                {
                    valuesList.Items.Add((field as CheckboxesField).Values[i]);
                }

                ValuesList_SelectedIndexChanged(this, EventArgs.Empty);
                columnsField.NumericValue = (field as CheckboxesField).NumColumns;
                break;
            case FormFieldType.RadioButtons:
                {
                    for (int i = 0; i < (field as RadioButtonsField).Values.Count; i++)
                    {
                        valuesList.Items.Add((field as RadioButtonsField).Values[i]);
                    }

                    ValuesList_SelectedIndexChanged(this, EventArgs.Empty);
                    columnsField.NumericValue = (field as RadioButtonsField).NumColumns;
                    break;
                }
            case FormFieldType.Password:
                passwordConfirmCheck.Checked = (field as PasswordField).Confirm;
                break;
            case FormFieldType.Attachment:
                extensionsField.RawText = (field as AttachmentField).AllowedExtensions;
                multipleFilesCheck.Checked = (field as AttachmentField).MultipleEnabled;
                break;
            case FormFieldType.CheckQuestion:
                answerField.RawText = (field as CheckQuestionField).Answer;
                break;
            case FormFieldType.Agreement:
                {
                    InfoRichText text = (field as AgreementField).Text;
                    // Builds an editor document from the stored HTML, CSS, links, images and
                    // headings so the editor can show the agreement. SetContent receives it after
                    // the rows value is set.
                    RichTextDocument value = new RichTextDocument(text.RawHTML, text.RawCSS, text.Links, text.Images, text.Headings, null);
                    agreementRowsField.NumericValue = (field as AgreementField).Rows;
                    agreementEditor.Editor.SetContent(value, true);
                    break;
                }

            case FormFieldType.Separator:
                separatorTextColorField.FillColor = (field as SeparatorField).TextColor;
                lineColorField.FillColor = (field as SeparatorField).LineColor;
                newPageCheck.Checked = (field as SeparatorField).NewPage;
                break;
            case FormFieldType.Description:
                descriptionTextField.RawText = (field as DescriptionField).TextDescription;
                descriptionFontField.Font = (field as DescriptionField).Style.TextFont;
                descriptionColorField.FillColor = (field as DescriptionField).Style.TextColor;
                descriptionMarginsField.Spacing = (field as DescriptionField).Margins;
                descriptionAlignmentField.Alignment = (field as DescriptionField).Style.TextAlignment;
                break;
        }

        // Advanced-tab values are loaded for every type, after the type-specific switch.
        descriptionField.RawText = field.Description;
        nameCheck.Checked = field.EnableName;
        nameField.RawText = field.Name;
        dbNameCheck.Checked = field.EnableDBName;
        dbNameField.RawText = field.DBName;
        // The database-name check and input are hidden for every type. Their values are still
        // loaded above, checked in OK, and written back on save.
        dbNameCheck.Visible = false;
        dbNameField.Visible = false;
    }

    /// <summary>
    /// okButton has DialogResult.OK, so a click normally closes the dialog. Each validation failure
    /// instead sets DialogResult to Abort, which the FormClosing handler in InitializeComponent
    /// cancels, keeping the dialog open. Only one failure is reported per click.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        errorProvider.Clear();
        // The agreement content is read once and reused both for the empty check and for building
        // the AgreementField.
        RichTextDocument document = agreementEditor.Editor.GetContent();
        string text = selectedFieldType;
        Control control = null;
        // The four list-style type keys need at least one value. The error icon is attached to the
        // add button, because valuesList itself is not the input to fill.
        if (text == StringResolver.GetString(1999330521) || text == StringResolver.GetString(1999330557) || text == StringResolver.GetString(1998664022) || text == StringResolver.GetString(1999330540))
        {
            if (valuesList.Items.Count == 0)
            {
                control = addValueButton;
            }
        }
        else if (text == StringResolver.GetString(1999330116))
        {
            if (string.IsNullOrEmpty(document.GetContent()))
            {
                control = agreementEditor;
            }
        }
        else if (text == StringResolver.GetString(1999330480))
        {
            if (string.IsNullOrEmpty(answerField.RawText))
            {
                control = answerField;
            }
        }
        else if (text == StringResolver.GetString(1998642776))
        {
            if (string.IsNullOrEmpty(descriptionTextField.RawText))
            {
                control = descriptionTextField;
            }
        }

        // The identifier checks run after the type checks and overwrite control. When several
        // inputs fail at once, an empty name wins over an empty database name, and either wins
        // over a type-specific error.
        if (nameCheck.Checked && string.IsNullOrEmpty(nameField.RawText))
        {
            control = nameField;
        }
        else if (dbNameCheck.Checked && string.IsNullOrEmpty(dbNameField.RawText))
        {
            control = dbNameField;
        }

        if (control != null)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Type-specific inputs are on the general tab (index 0), and the identifier inputs are
            // on the advanced tab (index 1). The tab is switched first so that Focus reaches a
            // visible control.
            tabControl.SelectedIndex = ((control != nameField && control != dbNameField) ? 0 : 1);
            errorProvider.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            control.Focus();
            DialogResult = DialogResult.Abort;
            return;
        }

        // Both identifiers must match the same resolved pattern. Because the name check runs
        // second, nameField is reported when both fail.
        if (dbNameCheck.Checked && !Regex.IsMatch(dbNameField.RawText, StringResolver.GetString(1999329779)))
        {
            control = dbNameField;
        }

        if (nameCheck.Checked && !Regex.IsMatch(nameField.RawText, StringResolver.GetString(1999329779)))
        {
            control = nameField;
        }

        if (control != null)
        {
            // Only the identifier inputs can fail this pattern check, so the advanced tab is
            // always selected here.
            ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999329675)), StringResolver.GetString(1999329697)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            tabControl.SelectedIndex = 1;
            errorProvider.SetError(control, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999329675)), StringResolver.GetString(1999329697)));
            control.Focus();
            DialogResult = DialogResult.Abort;
            return;
        }

        // A new object of the chosen class replaces field, so properties that belong only to the
        // old type are dropped. If selectedFieldType matches none of the keys, field stays the
        // original object and only the common properties below are overwritten.
        text = selectedFieldType;
        if (text == StringResolver.GetString(1999330499))
        {
            field = new TextField();
            (field as TextField).Filter = (TextFilter)textFilterField.DropDownIndex;
            (field as TextField).MaxLengthActive = textMaxLengthCheck.Checked;
            (field as TextField).MaxLength = (int)textMaxLengthField.NumericValue;
        }
        else if (text == StringResolver.GetString(1998696949))
        {
            field = new EmailField();
            (field as EmailField).Confirm = emailConfirmCheck.Checked;
        }
        else if (text == StringResolver.GetString(1999330510))
        {
            field = new TextAreaField();
            (field as TextAreaField).MaxLengthActive = textAreaMaxLengthCheck.Checked;
            (field as TextAreaField).MaxLength = (int)textAreaMaxLengthField.NumericValue;
            (field as TextAreaField).NumRows = (int)textAreaRowsField.NumericValue;
        }
        else if (text == StringResolver.GetString(1998643165))
        {
            // Undoes the lower-casing done in Load by turning every 'm' back into 'M'. For
            // example, "dd/mm/yyyy" becomes "dd/MM/yyyy".
            field = new DateField();
            (field as DateField).Format = dateFormatField.RawText.Replace('m', 'M');
            (field as DateField).ShowDataPickerIcon = datePickerIconCheck.Checked;
        }
        else if (text == StringResolver.GetString(1999330521))
        {
            // The values are saved in the current list order, so the order set with the move
            // buttons is the order stored. Clear makes sure only the edited items end up in
            // Values.
            field = new DropDownListField();
            (field as DropDownListField).Values.Clear();
            // Reads the Text of each item, which includes any label edits made in place.
            for (int j = 0; j < valuesList.Items.Count; j++)
            {
                (field as DropDownListField).Values.Add(valuesList.Items[j].Text);
            }
        }
        else if (text == StringResolver.GetString(1998664022))
        {
            field = new ListField();
            (field as ListField).Values.Clear();
            for (int k = 0; k < valuesList.Items.Count; k++)
            {
                (field as ListField).Values.Add(valuesList.Items[k].Text);
            }

            (field as ListField).NumRows = (int)listRowsField.NumericValue;
        }
        else if (text == StringResolver.GetString(1999330540))
        {
            field = new CheckboxesField();
            (field as CheckboxesField).Values.Clear();
            for (int m = 0; m < valuesList.Items.Count; m++)
            {
                (field as CheckboxesField).Values.Add(valuesList.Items[m].Text);
            }

            (field as CheckboxesField).NumColumns = (int)columnsField.NumericValue;
        }
        else if (text == StringResolver.GetString(1999330557))
        {
            field = new RadioButtonsField();
            (field as RadioButtonsField).Values.Clear();
            for (int l = 0; l < valuesList.Items.Count; l++)
            {
                (field as RadioButtonsField).Values.Add(valuesList.Items[l].Text);
            }

            (field as RadioButtonsField).NumColumns = (int)columnsField.NumericValue;
        }
        else if (text == StringResolver.GetString(1999330448))
        {
            field = new PasswordField();
            (field as PasswordField).Confirm = passwordConfirmCheck.Checked;
        }
        else if (text == StringResolver.GetString(1999330467))
        {
            field = new AttachmentField();
            (field as AttachmentField).AllowedExtensions = extensionsField.RawText;
            (field as AttachmentField).MultipleEnabled = multipleFilesCheck.Checked;
        }
        else if (text == StringResolver.GetString(1999330480))
        {
            field = new CheckQuestionField();
            (field as CheckQuestionField).Answer = answerField.RawText;
        }
        else if (text == StringResolver.GetString(1999330116))
        {
            // The editor document supplies the HTML, CSS, fonts, links and images. IsHtml records
            // the editor's mode, which Load set to non-HTML.
            field = new AgreementField();
            InfoRichText text2 = (field as AgreementField).Text;
            text2.RawHTML = document.GetContent();
            text2.RawCSS = document.GetCss();
            text2.Fonts = document.GetFonts();
            text2.UpdateLinks(document.GetLinks());
            text2.UpdateImages(document.GetImages());
            text2.IsHtml = agreementEditor.Editor.IsHtmlMode();
            (field as AgreementField).Rows = (int)agreementRowsField.NumericValue;
        }
        else if (text == StringResolver.GetString(1999330132))
        {
            field = new SeparatorField();
            (field as SeparatorField).TextColor = separatorTextColorField.FillColor;
            (field as SeparatorField).LineColor = lineColorField.FillColor;
            (field as SeparatorField).NewPage = newPageCheck.Checked;
        }
        else if (text == StringResolver.GetString(1998642776))
        {
            field = new DescriptionField();
            (field as DescriptionField).TextDescription = descriptionTextField.RawText;
            (field as DescriptionField).Style.TextFont = descriptionFontField.Font;
            (field as DescriptionField).Style.TextColor = descriptionColorField.FillColor;
            (field as DescriptionField).Margins = descriptionMarginsField.Spacing;
            (field as DescriptionField).Style.TextAlignment = descriptionAlignmentField.Alignment;
        }

        // These common properties are applied to whichever object field now refers to, whether a
        // new subclass instance or, when no key matched, the original field.
        field.Label = labelField.RawText;
        field.Width = (int)widthField.NumericValue;
        field.Wrap = wrapCheck.Checked;
        field.Mandatory = mandatoryCheck.Checked;
        field.Description = descriptionField.RawText;
        field.Name = nameField.RawText;
        field.EnableName = nameCheck.Checked;
        field.DBName = dbNameField.RawText;
        field.EnableDBName = dbNameCheck.Checked;
    }

    /// <summary>
    /// Swaps the visible option panel and adjusts the common controls whenever the type selection
    /// changes.
    /// </summary>
    private void FieldTypeList_SelectedIndexChanged(object sender, EventArgs e)
    {
        errorProvider.Clear();
        // A single-select ListView can raise this event while no item is selected during a change.
        // Returning early keeps the previous panel and selectedFieldType until the new item is
        // selected.
        if (fieldTypeList.SelectedItems.Count == 0)
        {
            return;
        }

        // The previous item's colours are reset and the new item is painted with the system
        // highlight colours by hand. BeginUpdate and EndUpdate wrap these changes so the list
        // repaints once.
        fieldTypeList.BeginUpdate();
        if (!string.IsNullOrEmpty(selectedFieldType))
        {
            if (fieldTypeList.Items.ContainsKey(selectedFieldType))
            {
                fieldTypeList.Items[selectedFieldType].ForeColor = fieldTypeList.ForeColor;
                fieldTypeList.Items[selectedFieldType].BackColor = fieldTypeList.BackColor;
            }

            if (fieldPanels.ContainsKey(selectedFieldType))
            {
                fieldPanels[selectedFieldType].Visible = false;
            }
        }

        selectedFieldType = fieldTypeList.SelectedItems[0].Name;
        fieldTypeLabel.Text = fieldTypeList.SelectedItems[0].Text;
        if (fieldPanels.ContainsKey(selectedFieldType))
        {
            fieldPanels[selectedFieldType].Visible = true;
        }

        if (fieldTypeList.Items.ContainsKey(selectedFieldType))
        {
            fieldTypeList.Items[selectedFieldType].ForeColor = SystemColors.HighlightText;
            fieldTypeList.Items[selectedFieldType].BackColor = SystemColors.Highlight;
        }

        fieldTypeList.EndUpdate();
        // Mandatory is disabled for three keys. For the question key it is also forced on, and it
        // stays checked if the user then switches to another type.
        mandatoryCheck.Enabled = selectedFieldType != StringResolver.GetString(1999330480) && selectedFieldType != StringResolver.GetString(1999330132) && selectedFieldType != StringResolver.GetString(1998642776);
        if (selectedFieldType == StringResolver.GetString(1999330480)) mandatoryCheck.Checked = true;
        wrapCheck.Enabled = selectedFieldType != StringResolver.GetString(1999330132);
        widthField.Enabled = selectedFieldType != StringResolver.GetString(1999330132);
        // listRowsField and columnsField share the same spot in the values panel. At most one of
        // them is shown (rows for the list key, columns for the radio and checkbox keys), and the
        // dropdown key shows neither.
        listRowsField.Visible = selectedFieldType == StringResolver.GetString(1998664022);
        columnsField.Visible = selectedFieldType == StringResolver.GetString(1999330557) || selectedFieldType == StringResolver.GetString(1999330540);
    }

    /// <summary>
    /// Inserts a new value just after the selected item, or at the end when nothing is selected,
    /// and opens it for in-place editing. The placeholder number is the count before the insert
    /// plus one, so with three items the new one is numbered 4 wherever it lands.
    /// </summary>
    private void AddValueButton_Click(object sender, EventArgs e)
    {
        int index = ((valuesList.SelectedItems.Count > 0) ? (valuesList.SelectedItems[0].Index + 1) : valuesList.Items.Count);
        ListViewItem listViewItem = valuesList.Items.Insert(index, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999329725)), valuesList.Items.Count + 1).ToString());
        listViewItem.BeginEdit();
    }

    /// <summary>
    /// Moves the selected value by inserting a clone and removing the original. For items A,B,C
    /// with B selected: moving up inserts at 0, giving B',A,B,C, then removes index 2, giving
    /// B',A,C. Moving down inserts at 3, giving A,B,C,B', then removes index 1, giving A,C,B'.
    /// ValuesList_SelectedIndexChanged disables the buttons at the ends of the list, which keeps
    /// both insert positions in range.
    /// </summary>
    private void MoveButton_Click(object sender, EventArgs e)
    {
        if (valuesList.SelectedItems.Count == 0)
        {
            return;
        }

        int index = valuesList.SelectedItems[0].Index;
        ListViewItem listViewItem = new ListViewItem();
        if (sender.Equals(moveUpButton))
        {
            listViewItem = valuesList.Items.Insert(index - 1, (ListViewItem)valuesList.SelectedItems[0].Clone());
            valuesList.Items.RemoveAt(index + 1);
        }
        else if (sender.Equals(moveDownButton))
        {
            listViewItem = valuesList.Items.Insert(index + 2, (ListViewItem)valuesList.SelectedItems[0].Clone());
            valuesList.Items.RemoveAt(index);
        }

        // Selecting the clone raises ValuesList_SelectedIndexChanged, which updates the move
        // buttons for the item's new position.
        listViewItem.Selected = true;
        listViewItem.EnsureVisible();
    }

    /// <summary>
    /// Edit and remove need a selection. Move up is disabled on the first item and move down on the
    /// last item, so MoveButton_Click never inserts outside the list.
    /// </summary>
    private void ValuesList_SelectedIndexChanged(object sender, EventArgs e)
    {
        removeValueButton.Enabled = valuesList.SelectedItems.Count > 0;
        editValueButton.Enabled = valuesList.SelectedItems.Count > 0;
        if (valuesList.SelectedItems.Count > 0)
        {
            moveUpButton.Enabled = valuesList.SelectedItems[0].Index > 0;
            moveDownButton.Enabled = valuesList.SelectedItems[0].Index < valuesList.Items.Count - 1;
        }
        else
        {
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }
    }

    /// <summary>
    /// Keeps the name input editable only while its check is on. OK also requires the name to be
    /// non-empty and to match the pattern when the check is on.
    /// </summary>
    private void NameCheck_Click(object sender, EventArgs e)
    {
        nameField.Enabled = nameCheck.Checked;
    }

    private void DbNameCheck_Click(object sender, EventArgs e)
    {
        dbNameField.Enabled = dbNameCheck.Checked;
    }

    /// <summary>
    /// Revalidates the format and refreshes the preview on click with no fallback format. The
    /// Validating handler set in InitializeComponent passes the project's default format instead.
    /// </summary>
    private void DateFormatField_Click(object sender, EventArgs e)
    {
        ImageHelpers.ValidateDateFormat(dateFormatField.RawText, datePreviewLabel, dateFormatField, null);
    }

    /// <summary>
    /// Releases the components container, which holds the error provider and the underline labels
    /// created with it.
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
    /// Builds the control tree. All type panels are stacked at the same position and size, hidden,
    /// so only the one shown by the selection handler is visible. The handlers wired inline are:
    /// edit starts a label edit on the selected value; remove deletes it and reselects the item now
    /// at that index, or the last item; dateFormatField validates on Validating; and FormClosing
    /// cancels the close when DialogResult is Abort, which is how OK keeps the dialog open after a
    /// validation failure.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FieldEditorForm));
        tabControl = new TabControl();
        generalTab = new TabPage();
        widthField = new DynamicFieldControl();
        labelField = new DynamicFieldControl();
        fieldTypeLabel = new SeparatorLabel();
        mandatoryCheck = new ActionLabel();
        wrapCheck = new ActionLabel();
        fieldTypeList = new ListView();
        fieldTypeColumn = new ColumnHeader();
        agreementPanel = new Panel();
        agreementTextField = new DynamicFieldControl();
        agreementRowsField = new DynamicFieldControl();
        agreementEditor = new RichTextEditor();
        textAreaPanel = new Panel();
        textAreaMaxLengthField = new DynamicFieldControl();
        textAreaRowsField = new DynamicFieldControl();
        textAreaMaxLengthCheck = new ActionLabel();
        attachmentPanel = new Panel();
        extensionsField = new DynamicFieldControl();
        multipleFilesCheck = new ActionLabel();
        attachmentInfoLabel = new UnderlineLabel(components);
        datePanel = new Panel();
        dateFormatField = new DynamicFieldControl();
        datePreviewLabel = new UnderlineLabel(components);
        datePickerIconCheck = new ActionLabel();
        passwordPanel = new Panel();
        passwordConfirmCheck = new ActionLabel();
        valuesPanel = new Panel();
        moveDownButton = new RoundedButton();
        moveUpButton = new RoundedButton();
        editValueButton = new RoundedButton();
        removeValueButton = new RoundedButton();
        addValueButton = new RoundedButton();
        valuesLabel = new UnderlineLabel(components);
        valuesList = new ListView();
        valueColumn = new ColumnHeader();
        columnsField = new DynamicFieldControl();
        listRowsField = new DynamicFieldControl();
        emailPanel = new Panel();
        emailConfirmCheck = new ActionLabel();
        questionPanel = new Panel();
        answerField = new DynamicFieldControl();
        descriptionPanel = new Panel();
        descriptionMarginsField = new DynamicFieldControl();
        descriptionAlignmentField = new DynamicFieldControl();
        descriptionTextField = new DynamicFieldControl();
        descriptionFontField = new DynamicFieldControl();
        descriptionColorField = new DynamicFieldControl();
        separatorPanel = new Panel();
        lineColorField = new DynamicFieldControl();
        separatorTextColorField = new DynamicFieldControl();
        newPageCheck = new ActionLabel();
        textPanel = new Panel();
        textFilterField = new DynamicFieldControl();
        textMaxLengthCheck = new ActionLabel();
        textMaxLengthField = new DynamicFieldControl();
        advancedTab = new TabPage();
        dbNameField = new DynamicFieldControl();
        nameField = new DynamicFieldControl();
        descriptionField = new DynamicFieldControl();
        nameCheck = new ActionLabel();
        dbNameCheck = new ActionLabel();
        identifiersTitleLabel = new SeparatorLabel();
        descriptionTitleLabel = new SeparatorLabel();
        errorProvider = new ErrorProvider(components);
        okButton = new RoundedButton();
        cancelButton = new RoundedButton();
        tabControl.SuspendLayout();
        generalTab.SuspendLayout();
        agreementPanel.SuspendLayout();
        textAreaPanel.SuspendLayout();
        attachmentPanel.SuspendLayout();
        datePanel.SuspendLayout();
        passwordPanel.SuspendLayout();
        valuesPanel.SuspendLayout();
        emailPanel.SuspendLayout();
        questionPanel.SuspendLayout();
        descriptionPanel.SuspendLayout();
        separatorPanel.SuspendLayout();
        textPanel.SuspendLayout();
        advancedTab.SuspendLayout();
        ((ISupportInitialize)errorProvider).BeginInit();
        SuspendLayout();
        tabControl.Controls.Add(generalTab);
        tabControl.Controls.Add(advancedTab);
        tabControl.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        tabControl.Location = new Point(13, 4);
        tabControl.Margin = new Padding(4, 4, 4, 8);
        tabControl.Name = StringResolver.GetString(1999349281);
        tabControl.Padding = new Point(15, 8);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(683, 522);
        tabControl.TabIndex = 0;
        generalTab.BackColor = Color.White;
        generalTab.Controls.Add(widthField);
        generalTab.Controls.Add(labelField);
        generalTab.Controls.Add(fieldTypeLabel);
        generalTab.Controls.Add(mandatoryCheck);
        generalTab.Controls.Add(wrapCheck);
        generalTab.Controls.Add(fieldTypeList);
        generalTab.Controls.Add(agreementPanel);
        generalTab.Controls.Add(textAreaPanel);
        generalTab.Controls.Add(attachmentPanel);
        generalTab.Controls.Add(datePanel);
        generalTab.Controls.Add(passwordPanel);
        generalTab.Controls.Add(valuesPanel);
        generalTab.Controls.Add(emailPanel);
        generalTab.Controls.Add(questionPanel);
        generalTab.Controls.Add(descriptionPanel);
        generalTab.Controls.Add(separatorPanel);
        generalTab.Controls.Add(textPanel);
        generalTab.Location = new Point(4, 39);
        generalTab.Name = StringResolver.GetString(1999350231);
        generalTab.Padding = new Padding(3);
        generalTab.Size = new Size(675, 479);
        generalTab.TabIndex = 0;
        generalTab.Text = StringResolver.GetString(1999350231);
        widthField.AutoValidate = AutoValidate.Disable;
        widthField.DefaultWidth = 120;
        widthField.FontLabelText = null;
        ((Control)widthField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        widthField.StepValue = 10m;
        widthField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        widthField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998688442));
        widthField.Location = new Point(235, 59);
        widthField.Margin = new Padding(0, 6, 0, 0);
        widthField.MaximumValue = 100m;
        widthField.MinimumValue = 5m;
        widthField.Name = StringResolver.GetString(1998688079);
        widthField.Size = new Size(190, 30);
        widthField.TabIndex = 2;
        widthField.Text = StringResolver.GetString(1998688094);
        labelField.AutoValidate = AutoValidate.Disable;
        labelField.DefaultWidth = 120;
        labelField.FontLabelText = null;
        ((Control)labelField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        labelField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999329376));
        labelField.Location = new Point(235, 23);
        labelField.Margin = new Padding(0, 6, 20, 0);
        labelField.Name = StringResolver.GetString(1999329397);
        labelField.Size = new Size(417, 30);
        labelField.TabIndex = 1;
        labelField.Text = StringResolver.GetString(1998639238);
        fieldTypeLabel.TextColor = Color.FromArgb(68, 68, 68);
        fieldTypeLabel.ImeMode = ImeMode.NoControl;
        fieldTypeLabel.Location = new Point(239, 164);
        fieldTypeLabel.Name = StringResolver.GetString(1999329284);
        fieldTypeLabel.Size = new Size(413, 20);
        fieldTypeLabel.TabIndex = 5;
        fieldTypeLabel.TextAlign = ContentAlignment.MiddleLeft;
        mandatoryCheck.SetScaleMode(AutoScaleMode.Inherit);
        mandatoryCheck.AutoSize = true;
        mandatoryCheck.BackgroundImageLayout = ImageLayout.None;
        mandatoryCheck.ImeMode = ImeMode.NoControl;
        mandatoryCheck.Location = new Point(242, 128);
        mandatoryCheck.OuterMargin = new Padding(3, 0, 3, 0);
        mandatoryCheck.Name = StringResolver.GetString(1999329303);
        mandatoryCheck.ContentPadding = new Padding(22, 1, 6, 0);
        mandatoryCheck.Size = new Size(131, 21);
        mandatoryCheck.TabIndex = 4;
        mandatoryCheck.Text = StringResolver.GetString(1999329303);
        wrapCheck.SetScaleMode(AutoScaleMode.Inherit);
        wrapCheck.AutoSize = true;
        wrapCheck.BackgroundImageLayout = ImageLayout.None;
        wrapCheck.ImeMode = ImeMode.NoControl;
        wrapCheck.Location = new Point(242, 99);
        wrapCheck.OuterMargin = new Padding(3, 0, 3, 0);
        wrapCheck.Name = StringResolver.GetString(1999329322);
        wrapCheck.ContentPadding = new Padding(22, 1, 6, 0);
        wrapCheck.Size = new Size(95, 21);
        wrapCheck.TabIndex = 3;
        wrapCheck.Text = StringResolver.GetString(1999329322);
        fieldTypeList.Columns.AddRange(new ColumnHeader[1] { fieldTypeColumn });
        fieldTypeList.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        fieldTypeList.FullRowSelect = true;
        fieldTypeList.HideSelection = false;
        fieldTypeList.LabelWrap = false;
        fieldTypeList.Location = new Point(20, 23);
        fieldTypeList.Margin = new Padding(3, 3, 3, 7);
        fieldTypeList.MultiSelect = false;
        fieldTypeList.Name = StringResolver.GetString(1999329332);
        fieldTypeList.ShowGroups = false;
        fieldTypeList.Size = new Size(196, 431);
        fieldTypeList.TabIndex = 0;
        fieldTypeList.TileSize = new Size(190, 25);
        fieldTypeList.UseCompatibleStateImageBehavior = false;
        fieldTypeList.View = System.Windows.Forms.View.List;
        fieldTypeList.SelectedIndexChanged += FieldTypeList_SelectedIndexChanged;
        fieldTypeColumn.Width = 200;
        agreementPanel.BackColor = Color.White;
        agreementPanel.Controls.Add(agreementTextField);
        agreementPanel.Controls.Add(agreementRowsField);
        agreementPanel.Controls.Add(agreementEditor);
        agreementPanel.Location = new Point(242, 194);
        agreementPanel.Margin = new Padding(0, 10, 0, 0);
        agreementPanel.Name = StringResolver.GetString(1999329479);
        agreementPanel.Size = new Size(433, 260);
        agreementPanel.TabIndex = 76;
        agreementPanel.Visible = false;
        agreementTextField.AutoValidate = AutoValidate.Disable;
        agreementTextField.IconSide = DynamicFieldControl.FieldState.None;
        agreementTextField.FontLabelText = null;
        ((Control)agreementTextField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        agreementTextField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999329498));
        agreementTextField.Location = new Point(65, 122);
        agreementTextField.Margin = new Padding(0, 6, 0, 0);
        agreementTextField.IsEscaped = true;
        agreementTextField.Name = StringResolver.GetString(1999329523);
        agreementTextField.Size = new Size(287, 99);
        agreementTextField.TabIndex = 0;
        agreementTextField.Visible = false;
        agreementRowsField.AutoValidate = AutoValidate.Disable;
        agreementRowsField.IsHidden = true;
        agreementRowsField.DefaultWidth = 120;
        agreementRowsField.FontLabelText = null;
        ((Control)agreementRowsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        agreementRowsField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        agreementRowsField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999329414));
        agreementRowsField.Location = new Point(0, 230);
        agreementRowsField.Margin = new Padding(0, 6, 0, 0);
        agreementRowsField.MaximumValue = 10000m;
        agreementRowsField.MinimumValue = 1m;
        agreementRowsField.Name = StringResolver.GetString(1999329440);
        agreementRowsField.Size = new Size(194, 30);
        agreementRowsField.TabIndex = 1;
        agreementRowsField.Text = StringResolver.GetString(1999329464);
        agreementEditor.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        agreementEditor.BackColor = Color.FromArgb(248, 248, 248);
        agreementEditor.SetPreviewChecked(false);
        agreementEditor.Location = new Point(0, 0);
        agreementEditor.Margin = new Padding(12, 3, 0, 3);
        agreementEditor.Name = StringResolver.GetString(1999329106);
        agreementEditor.Size = new Size(410, 224);
        agreementEditor.TabIndex = 4;
        textAreaPanel.BackColor = Color.White;
        textAreaPanel.Controls.Add(textAreaMaxLengthField);
        textAreaPanel.Controls.Add(textAreaRowsField);
        textAreaPanel.Controls.Add(textAreaMaxLengthCheck);
        textAreaPanel.Location = new Point(242, 194);
        textAreaPanel.Margin = new Padding(0, 10, 0, 0);
        textAreaPanel.Name = StringResolver.GetString(1999329121);
        textAreaPanel.Size = new Size(433, 260);
        textAreaPanel.TabIndex = 74;
        textAreaPanel.Visible = false;
        textAreaMaxLengthField.AutoValidate = AutoValidate.Disable;
        textAreaMaxLengthField.IconSide = DynamicFieldControl.FieldState.None;
        textAreaMaxLengthField.FontLabelText = null;
        ((Control)textAreaMaxLengthField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        textAreaMaxLengthField.StepValue = 10m;
        textAreaMaxLengthField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        textAreaMaxLengthField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999329143));
        textAreaMaxLengthField.Location = new Point(255, 0);
        textAreaMaxLengthField.Margin = new Padding(0, 6, 0, 0);
        textAreaMaxLengthField.MaximumValue = 20000m;
        textAreaMaxLengthField.MinimumValue = 1m;
        textAreaMaxLengthField.Name = StringResolver.GetString(1999329047);
        textAreaMaxLengthField.Size = new Size(70, 30);
        textAreaMaxLengthField.TabIndex = 1;
        textAreaRowsField.AutoValidate = AutoValidate.Disable;
        textAreaRowsField.IsHidden = true;
        textAreaRowsField.DefaultWidth = 120;
        textAreaRowsField.FontLabelText = null;
        ((Control)textAreaRowsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        textAreaRowsField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        textAreaRowsField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999329069));
        textAreaRowsField.Location = new Point(0, 36);
        textAreaRowsField.Margin = new Padding(0, 6, 0, 0);
        textAreaRowsField.MaximumValue = 30m;
        textAreaRowsField.MinimumValue = 1m;
        textAreaRowsField.Name = StringResolver.GetString(1999329225);
        textAreaRowsField.Size = new Size(194, 30);
        textAreaRowsField.TabIndex = 2;
        textAreaRowsField.Text = StringResolver.GetString(1999329464);
        textAreaMaxLengthCheck.SetScaleMode(AutoScaleMode.Inherit);
        textAreaMaxLengthCheck.AutoSize = true;
        textAreaMaxLengthCheck.BackgroundImageLayout = ImageLayout.None;
        textAreaMaxLengthCheck.ImeMode = ImeMode.NoControl;
        textAreaMaxLengthCheck.Location = new Point(0, 5);
        textAreaMaxLengthCheck.OuterMargin = new Padding(3, 0, 3, 0);
        textAreaMaxLengthCheck.Name = StringResolver.GetString(1999329251);
        textAreaMaxLengthCheck.ContentPadding = new Padding(22, 1, 6, 0);
        textAreaMaxLengthCheck.Size = new Size(150, 21);
        textAreaMaxLengthCheck.TabIndex = 0;
        textAreaMaxLengthCheck.Text = StringResolver.GetString(1999329273);
        attachmentPanel.BackColor = Color.White;
        attachmentPanel.Controls.Add(extensionsField);
        attachmentPanel.Controls.Add(multipleFilesCheck);
        attachmentPanel.Controls.Add(attachmentInfoLabel);
        attachmentPanel.Location = new Point(242, 194);
        attachmentPanel.Margin = new Padding(0, 10, 0, 0);
        attachmentPanel.Name = StringResolver.GetString(1999329171);
        attachmentPanel.Size = new Size(433, 260);
        attachmentPanel.TabIndex = 67;
        attachmentPanel.Visible = false;
        extensionsField.AutoValidate = AutoValidate.Disable;
        extensionsField.IconSide = DynamicFieldControl.FieldState.Top;
        extensionsField.DefaultWidth = 90;
        extensionsField.FontLabelText = null;
        ((Control)extensionsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        extensionsField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999329191));
        extensionsField.Location = new Point(0, 0);
        extensionsField.Margin = new Padding(0, 6, 0, 0);
        extensionsField.Name = StringResolver.GetString(1999329213);
        extensionsField.Size = new Size(410, 56);
        extensionsField.TabIndex = 0;
        extensionsField.Text = StringResolver.GetString(1999328849);
        multipleFilesCheck.SetScaleMode(AutoScaleMode.Inherit);
        multipleFilesCheck.AutoSize = true;
        multipleFilesCheck.BackgroundImageLayout = ImageLayout.None;
        multipleFilesCheck.ImeMode = ImeMode.NoControl;
        multipleFilesCheck.Location = new Point(0, 64);
        multipleFilesCheck.OuterMargin = new Padding(3, 0, 3, 0);
        multipleFilesCheck.Name = StringResolver.GetString(1999328869);
        multipleFilesCheck.ContentPadding = new Padding(22, 1, 6, 0);
        multipleFilesCheck.Size = new Size(173, 21);
        multipleFilesCheck.TabIndex = 0;
        multipleFilesCheck.Text = StringResolver.GetString(1999328869);
        attachmentInfoLabel.AutoSize = true;
        attachmentInfoLabel.BackColor = Color.FromArgb(248, 250, 252);
        attachmentInfoLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        attachmentInfoLabel.ForeColor = Color.Black;
        attachmentInfoLabel.ImeMode = ImeMode.NoControl;
        attachmentInfoLabel.Location = new Point(0, 93);
        attachmentInfoLabel.MaximumSize = new Size(410, 0);
        attachmentInfoLabel.MinimumSize = new Size(410, 0);
        attachmentInfoLabel.Name = StringResolver.GetString(1999328891);
        attachmentInfoLabel.Padding = new Padding(15);
        attachmentInfoLabel.Size = new Size(410, 47);
        attachmentInfoLabel.TabIndex = 1;
        attachmentInfoLabel.Text = StringResolver.GetString(1999328891);
        datePanel.BackColor = Color.White;
        datePanel.Controls.Add(dateFormatField);
        datePanel.Controls.Add(datePreviewLabel);
        datePanel.Controls.Add(datePickerIconCheck);
        datePanel.Location = new Point(242, 194);
        datePanel.Margin = new Padding(0, 10, 0, 0);
        datePanel.Name = StringResolver.GetString(1999328783);
        datePanel.Size = new Size(433, 260);
        datePanel.TabIndex = 73;
        datePanel.Visible = false;
        dateFormatField.AutoValidate = AutoValidate.Disable;
        dateFormatField.IsHidden = false;
        dateFormatField.DefaultWidth = 110;
        dateFormatField.FontLabelText = null;
        ((Control)dateFormatField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        dateFormatField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        dateFormatField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999210127));
        dateFormatField.Location = new Point(0, 0);
        dateFormatField.Margin = new Padding(0, 6, 0, 0);
        dateFormatField.Name = StringResolver.GetString(1999210149);
        dateFormatField.Size = new Size(410, 30);
        dateFormatField.TabIndex = 0;
        dateFormatField.Text = StringResolver.GetString(1999210169);
        dateFormatField.Validating += delegate
        {
            ImageHelpers.ValidateDateFormat(dateFormatField.RawText, datePreviewLabel, dateFormatField, ProjectProvider.Project.Model.Defaults.DateFormat);
        };
        dateFormatField.AddClickListener(DateFormatField_Click);
        datePreviewLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        datePreviewLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        datePreviewLabel.ForeColor = Color.FromArgb(64, 64, 64);
        datePreviewLabel.Location = new Point(110, 36);
        datePreviewLabel.Name = StringResolver.GetString(1999210169);
        datePreviewLabel.Size = new Size(200, 20);
        datePreviewLabel.TabIndex = 0;
        datePickerIconCheck.SetScaleMode(AutoScaleMode.Inherit);
        datePickerIconCheck.AutoSize = true;
        datePickerIconCheck.BackgroundImageLayout = ImageLayout.None;
        datePickerIconCheck.Checked = true;
        datePickerIconCheck.ImeMode = ImeMode.NoControl;
        datePickerIconCheck.Location = new Point(0, 64);
        datePickerIconCheck.OuterMargin = new Padding(3, 0, 3, 0);
        datePickerIconCheck.Name = StringResolver.GetString(1999328793);
        datePickerIconCheck.ContentPadding = new Padding(22, 1, 6, 0);
        datePickerIconCheck.Size = new Size(194, 21);
        datePickerIconCheck.TabIndex = 1;
        datePickerIconCheck.Text = StringResolver.GetString(1999328793);
        passwordPanel.BackColor = Color.White;
        passwordPanel.Controls.Add(passwordConfirmCheck);
        passwordPanel.Location = new Point(242, 194);
        passwordPanel.Margin = new Padding(0, 10, 0, 0);
        passwordPanel.Name = StringResolver.GetString(1999328821);
        passwordPanel.Size = new Size(433, 260);
        passwordPanel.TabIndex = 68;
        passwordPanel.Visible = false;
        passwordConfirmCheck.SetScaleMode(AutoScaleMode.Inherit);
        passwordConfirmCheck.AutoSize = true;
        passwordConfirmCheck.BackgroundImageLayout = ImageLayout.None;
        passwordConfirmCheck.ImeMode = ImeMode.NoControl;
        passwordConfirmCheck.Location = new Point(0, 3);
        passwordConfirmCheck.OuterMargin = new Padding(3, 0, 3, 0);
        passwordConfirmCheck.Name = StringResolver.GetString(1999328971);
        passwordConfirmCheck.ContentPadding = new Padding(22, 1, 6, 0);
        passwordConfirmCheck.Size = new Size(173, 21);
        passwordConfirmCheck.TabIndex = 0;
        passwordConfirmCheck.Text = StringResolver.GetString(1999328971);
        valuesPanel.BackColor = Color.White;
        valuesPanel.Controls.Add(moveDownButton);
        valuesPanel.Controls.Add(moveUpButton);
        valuesPanel.Controls.Add(editValueButton);
        valuesPanel.Controls.Add(removeValueButton);
        valuesPanel.Controls.Add(addValueButton);
        valuesPanel.Controls.Add(valuesLabel);
        valuesPanel.Controls.Add(valuesList);
        valuesPanel.Controls.Add(columnsField);
        valuesPanel.Controls.Add(listRowsField);
        valuesPanel.Location = new Point(242, 194);
        valuesPanel.Margin = new Padding(0, 10, 0, 0);
        valuesPanel.Name = StringResolver.GetString(1999328992);
        valuesPanel.Size = new Size(433, 260);
        valuesPanel.TabIndex = 72;
        valuesPanel.Visible = false;
        moveDownButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        moveDownButton.BackColor = Color.FromArgb(239, 241, 245);
        moveDownButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        moveDownButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        moveDownButton.FlatStyle = FlatStyle.Flat;
        moveDownButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
        moveDownButton.ButtonImage = ImageResources.GetBitmap373();
        moveDownButton.ImeMode = ImeMode.NoControl;
        moveDownButton.Location = new Point(350, 111);
        moveDownButton.Margin = new Padding(8, 0, 0, 0);
        moveDownButton.Name = StringResolver.GetString(1999329018);
        moveDownButton.Size = new Size(60, 30);
        moveDownButton.TabIndex = 5;
        moveDownButton.UseVisualStyleBackColor = false;
        moveDownButton.Click += MoveButton_Click;
        moveUpButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        moveUpButton.BackColor = Color.FromArgb(239, 241, 245);
        moveUpButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        moveUpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        moveUpButton.FlatStyle = FlatStyle.Flat;
        moveUpButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
        moveUpButton.ButtonImage = ImageResources.GetBitmap378();
        moveUpButton.ImeMode = ImeMode.NoControl;
        moveUpButton.Location = new Point(280, 111);
        moveUpButton.Margin = new Padding(0, 10, 0, 0);
        moveUpButton.Name = StringResolver.GetString(1999328908);
        moveUpButton.Size = new Size(60, 30);
        moveUpButton.TabIndex = 4;
        moveUpButton.UseVisualStyleBackColor = false;
        moveUpButton.Click += MoveButton_Click;
        editValueButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        editValueButton.BackColor = Color.FromArgb(239, 241, 245);
        editValueButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        editValueButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        editValueButton.FlatStyle = FlatStyle.Flat;
        editValueButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        editValueButton.ImeMode = ImeMode.NoControl;
        editValueButton.Location = new Point(280, 151);
        editValueButton.Margin = new Padding(3, 10, 3, 3);
        editValueButton.Name = StringResolver.GetString(1999328928);
        editValueButton.Size = new Size(130, 30);
        editValueButton.TabIndex = 6;
        editValueButton.Text = StringResolver.GetString(1999328928);
        editValueButton.UseVisualStyleBackColor = false;
        editValueButton.Click += delegate
        {
            if (valuesList.SelectedItems.Count == 0)
            {
                return;
            }

            valuesList.SelectedItems[0].BeginEdit();
        };
        removeValueButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        removeValueButton.BackColor = Color.FromArgb(239, 241, 245);
        removeValueButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        removeValueButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        removeValueButton.FlatStyle = FlatStyle.Flat;
        removeValueButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        removeValueButton.ImeMode = ImeMode.NoControl;
        removeValueButton.Location = new Point(280, 68);
        removeValueButton.Margin = new Padding(3, 5, 3, 3);
        removeValueButton.Name = StringResolver.GetString(1999328950);
        removeValueButton.Size = new Size(130, 30);
        removeValueButton.TabIndex = 3;
        removeValueButton.Text = StringResolver.GetString(1999328950);
        removeValueButton.UseVisualStyleBackColor = false;
        removeValueButton.Click += delegate
        {
            if (valuesList.SelectedItems.Count == 0)
            {
                return;
            }

            int index = valuesList.SelectedItems[0].Index;
            valuesList.Items.RemoveAt(valuesList.SelectedItems[0].Index);
            if (valuesList.Items.Count > 0)
            {
                if (index < valuesList.Items.Count)
                {
                    valuesList.Items[index].Selected = true;
                    return;
                }

                valuesList.Items[valuesList.Items.Count - 1].Selected = true;
            }
        };
        addValueButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        addValueButton.BackColor = Color.FromArgb(239, 241, 245);
        addValueButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        addValueButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        addValueButton.FlatStyle = FlatStyle.Flat;
        addValueButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        addValueButton.ImeMode = ImeMode.NoControl;
        addValueButton.Location = new Point(280, 30);
        addValueButton.Name = StringResolver.GetString(1999328586);
        addValueButton.Size = new Size(130, 30);
        addValueButton.TabIndex = 2;
        addValueButton.Text = StringResolver.GetString(1999328586);
        addValueButton.UseVisualStyleBackColor = false;
        addValueButton.Click += AddValueButton_Click;
        valuesLabel.AutoSize = true;
        valuesLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        valuesLabel.ImeMode = ImeMode.NoControl;
        valuesLabel.Location = new Point(0, 3);
        valuesLabel.Margin = new Padding(3, 7, 3, 0);
        valuesLabel.Name = StringResolver.GetString(1999328603);
        valuesLabel.Size = new Size(70, 20);
        valuesLabel.TabIndex = 0;
        valuesLabel.Text = StringResolver.GetString(1999328603);
        valuesList.Columns.AddRange(new ColumnHeader[1] { valueColumn });
        valuesList.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        valuesList.HeaderStyle = ColumnHeaderStyle.None;
        valuesList.HideSelection = false;
        valuesList.LabelEdit = true;
        valuesList.Location = new Point(0, 30);
        valuesList.Margin = new Padding(3, 3, 15, 3);
        valuesList.MultiSelect = false;
        valuesList.Name = StringResolver.GetString(1999328617);
        valuesList.Size = new Size(262, 191);
        valuesList.TabIndex = 1;
        valuesList.TileSize = new Size(168, 15);
        valuesList.UseCompatibleStateImageBehavior = false;
        valuesList.View = System.Windows.Forms.View.Details;
        valuesList.SelectedIndexChanged += ValuesList_SelectedIndexChanged;
        valueColumn.Text = string.Empty;
        valueColumn.Width = 210;
        columnsField.AutoValidate = AutoValidate.Disable;
        columnsField.IsHidden = true;
        columnsField.DefaultWidth = 120;
        columnsField.FontLabelText = null;
        ((Control)columnsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        columnsField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        columnsField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328636));
        columnsField.Location = new Point(0, 230);
        columnsField.Margin = new Padding(0, 6, 0, 0);
        columnsField.MaximumValue = 10000m;
        columnsField.MinimumValue = 1m;
        columnsField.Name = StringResolver.GetString(1999328532);
        columnsField.Size = new Size(151, 30);
        columnsField.TabIndex = 7;
        columnsField.Text = StringResolver.GetString(1999328554);
        listRowsField.AutoValidate = AutoValidate.Disable;
        listRowsField.IsHidden = true;
        listRowsField.DefaultWidth = 120;
        listRowsField.FontLabelText = null;
        ((Control)listRowsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        listRowsField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        listRowsField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328568));
        listRowsField.Location = new Point(0, 230);
        listRowsField.Margin = new Padding(0, 6, 0, 0);
        listRowsField.MaximumValue = 10000m;
        listRowsField.MinimumValue = 1m;
        listRowsField.Name = StringResolver.GetString(1999328720);
        listRowsField.Size = new Size(194, 30);
        listRowsField.TabIndex = 80;
        listRowsField.Text = StringResolver.GetString(1999329464);
        emailPanel.BackColor = Color.White;
        emailPanel.Controls.Add(emailConfirmCheck);
        emailPanel.Location = new Point(242, 194);
        emailPanel.Margin = new Padding(0, 10, 0, 0);
        emailPanel.Name = StringResolver.GetString(1999348268);
        emailPanel.Size = new Size(433, 260);
        emailPanel.TabIndex = 45;
        emailPanel.Visible = false;
        emailConfirmCheck.SetScaleMode(AutoScaleMode.Inherit);
        emailConfirmCheck.AutoSize = true;
        emailConfirmCheck.BackgroundImageLayout = ImageLayout.None;
        emailConfirmCheck.ImeMode = ImeMode.NoControl;
        emailConfirmCheck.Location = new Point(0, 3);
        emailConfirmCheck.OuterMargin = new Padding(3, 0, 3, 0);
        emailConfirmCheck.Name = StringResolver.GetString(1999328742);
        emailConfirmCheck.ContentPadding = new Padding(22, 1, 6, 0);
        emailConfirmCheck.Size = new Size(149, 21);
        emailConfirmCheck.TabIndex = 0;
        emailConfirmCheck.Text = StringResolver.GetString(1999328742);
        questionPanel.BackColor = Color.White;
        questionPanel.Controls.Add(answerField);
        questionPanel.Location = new Point(242, 194);
        questionPanel.Margin = new Padding(0, 10, 0, 0);
        questionPanel.Name = StringResolver.GetString(1999328760);
        questionPanel.Size = new Size(433, 260);
        questionPanel.TabIndex = 70;
        questionPanel.Visible = false;
        answerField.AutoValidate = AutoValidate.Disable;
        answerField.IconSide = DynamicFieldControl.FieldState.Top;
        answerField.FontLabelText = null;
        ((Control)answerField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        answerField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328659));
        answerField.Location = new Point(0, 0);
        answerField.Margin = new Padding(0, 6, 0, 0);
        answerField.Name = StringResolver.GetString(1999328684);
        answerField.Size = new Size(410, 56);
        answerField.TabIndex = 0;
        answerField.Text = StringResolver.GetString(1999328327);
        descriptionPanel.BackColor = Color.White;
        descriptionPanel.Controls.Add(descriptionMarginsField);
        descriptionPanel.Controls.Add(descriptionAlignmentField);
        descriptionPanel.Controls.Add(descriptionTextField);
        descriptionPanel.Controls.Add(descriptionFontField);
        descriptionPanel.Controls.Add(descriptionColorField);
        descriptionPanel.Location = new Point(242, 194);
        descriptionPanel.Margin = new Padding(0, 10, 0, 0);
        descriptionPanel.Name = StringResolver.GetString(1999328350);
        descriptionPanel.Size = new Size(433, 260);
        descriptionPanel.TabIndex = 78;
        descriptionPanel.Visible = false;
        descriptionMarginsField.AutoValidate = AutoValidate.Disable;
        descriptionMarginsField.DefaultWidth = 125;
        descriptionMarginsField.FontLabelText = null;
        ((Control)descriptionMarginsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionMarginsField.InputKind = DynamicFieldControl.EditorKind.Margins;
        descriptionMarginsField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328371));
        descriptionMarginsField.Location = new Point(0, 194);
        descriptionMarginsField.Margin = new Padding(0, 6, 0, 0);
        descriptionMarginsField.Name = StringResolver.GetString(1999328272);
        descriptionMarginsField.Size = new Size(275, 30);
        descriptionMarginsField.TabIndex = 6;
        descriptionMarginsField.Text = StringResolver.GetString(1998688816);
        descriptionAlignmentField.AutoValidate = AutoValidate.Disable;
        descriptionAlignmentField.DefaultWidth = 125;
        descriptionAlignmentField.FontLabelText = null;
        ((Control)descriptionAlignmentField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        descriptionAlignmentField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328303));
        descriptionAlignmentField.Location = new Point(0, 230);
        descriptionAlignmentField.Margin = new Padding(0, 6, 0, 0);
        descriptionAlignmentField.Name = StringResolver.GetString(1999328463);
        descriptionAlignmentField.DropDownEditable = true;
        descriptionAlignmentField.Size = new Size(221, 30);
        descriptionAlignmentField.TabIndex = 5;
        descriptionAlignmentField.Text = StringResolver.GetString(1998688287);
        descriptionTextField.AutoValidate = AutoValidate.Disable;
        descriptionTextField.IconSide = DynamicFieldControl.FieldState.Top;
        descriptionTextField.FontLabelText = null;
        ((Control)descriptionTextField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionTextField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328485));
        descriptionTextField.Location = new Point(0, 0);
        descriptionTextField.Margin = new Padding(0, 6, 0, 0);
        descriptionTextField.IsEscaped = true;
        descriptionTextField.Name = StringResolver.GetString(1999328388);
        descriptionTextField.Size = new Size(410, 116);
        descriptionTextField.TabIndex = 4;
        descriptionTextField.Text = StringResolver.GetString(1998677278);
        descriptionFontField.AutoValidate = AutoValidate.Disable;
        descriptionFontField.DefaultWidth = 125;
        descriptionFontField.FontLabelText = null;
        ((Control)descriptionFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        descriptionFontField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998678932));
        descriptionFontField.Location = new Point(0, 122);
        descriptionFontField.Margin = new Padding(0, 6, 0, 0);
        descriptionFontField.Name = StringResolver.GetString(1998678967);
        descriptionFontField.Size = new Size(410, 30);
        descriptionFontField.TabIndex = 3;
        descriptionFontField.Text = StringResolver.GetString(1998689201);
        descriptionColorField.AutoValidate = AutoValidate.Disable;
        descriptionColorField.DefaultWidth = 125;
        descriptionColorField.FontLabelText = null;
        ((Control)descriptionColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        descriptionColorField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328413));
        descriptionColorField.Location = new Point(0, 158);
        descriptionColorField.Margin = new Padding(0, 6, 0, 0);
        descriptionColorField.Name = StringResolver.GetString(1999328065);
        descriptionColorField.ShowAlpha = false;
        descriptionColorField.Size = new Size(195, 30);
        descriptionColorField.TabIndex = 2;
        descriptionColorField.Text = StringResolver.GetString(1998685215);
        separatorPanel.BackColor = Color.White;
        separatorPanel.Controls.Add(lineColorField);
        separatorPanel.Controls.Add(separatorTextColorField);
        separatorPanel.Controls.Add(newPageCheck);
        separatorPanel.Location = new Point(242, 194);
        separatorPanel.Margin = new Padding(0, 10, 0, 0);
        separatorPanel.Name = StringResolver.GetString(1999328099);
        separatorPanel.Size = new Size(433, 260);
        separatorPanel.TabIndex = 77;
        separatorPanel.Visible = false;
        lineColorField.AutoValidate = AutoValidate.Disable;
        lineColorField.DefaultWidth = 140;
        lineColorField.FontLabelText = null;
        ((Control)lineColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lineColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        lineColorField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328118));
        lineColorField.Location = new Point(0, 36);
        lineColorField.Margin = new Padding(0, 6, 0, 0);
        lineColorField.Name = StringResolver.GetString(1999328020);
        lineColorField.Size = new Size(210, 30);
        lineColorField.TabIndex = 3;
        lineColorField.Text = StringResolver.GetString(1998689018);
        separatorTextColorField.AutoValidate = AutoValidate.Disable;
        separatorTextColorField.DefaultWidth = 140;
        separatorTextColorField.FontLabelText = null;
        ((Control)separatorTextColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        separatorTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        separatorTextColorField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328048));
        separatorTextColorField.Location = new Point(0, 0);
        separatorTextColorField.Margin = new Padding(0, 6, 0, 0);
        separatorTextColorField.Name = StringResolver.GetString(1999328214);
        separatorTextColorField.ShowAlpha = false;
        separatorTextColorField.Size = new Size(210, 30);
        separatorTextColorField.TabIndex = 2;
        separatorTextColorField.Text = StringResolver.GetString(1998685215);
        newPageCheck.SetScaleMode(AutoScaleMode.Inherit);
        newPageCheck.AutoSize = true;
        newPageCheck.BackgroundImageLayout = ImageLayout.None;
        newPageCheck.ImeMode = ImeMode.NoControl;
        newPageCheck.Location = new Point(0, 73);
        newPageCheck.OuterMargin = new Padding(3, 0, 3, 0);
        newPageCheck.Name = StringResolver.GetString(1999328242);
        newPageCheck.ContentPadding = new Padding(22, 1, 6, 0);
        newPageCheck.Size = new Size(172, 21);
        newPageCheck.TabIndex = 0;
        newPageCheck.Text = StringResolver.GetString(1999328242);
        textPanel.BackColor = Color.White;
        textPanel.Controls.Add(textFilterField);
        textPanel.Controls.Add(textMaxLengthCheck);
        textPanel.Controls.Add(textMaxLengthField);
        textPanel.Location = new Point(242, 194);
        textPanel.Margin = new Padding(0, 10, 0, 0);
        textPanel.Name = StringResolver.GetString(1999218453);
        textPanel.Size = new Size(433, 260);
        textPanel.TabIndex = 44;
        textPanel.Visible = false;
        textFilterField.AutoValidate = AutoValidate.Disable;
        textFilterField.IconSide = DynamicFieldControl.FieldState.Top;
        textFilterField.FontLabelText = null;
        ((Control)textFilterField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        textFilterField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        textFilterField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999328139));
        textFilterField.Location = new Point(0, 42);
        textFilterField.Margin = new Padding(0, 6, 0, 0);
        textFilterField.Name = StringResolver.GetString(1999328161);
        textFilterField.Size = new Size(410, 56);
        textFilterField.TabIndex = 2;
        textFilterField.Text = StringResolver.GetString(1999328181);
        textMaxLengthCheck.SetScaleMode(AutoScaleMode.Inherit);
        textMaxLengthCheck.AutoSize = true;
        textMaxLengthCheck.BackgroundImageLayout = ImageLayout.None;
        textMaxLengthCheck.ImeMode = ImeMode.NoControl;
        textMaxLengthCheck.Location = new Point(0, 3);
        textMaxLengthCheck.OuterMargin = new Padding(3, 0, 3, 0);
        textMaxLengthCheck.Name = StringResolver.GetString(1999329273);
        textMaxLengthCheck.ContentPadding = new Padding(22, 1, 6, 0);
        textMaxLengthCheck.Size = new Size(150, 21);
        textMaxLengthCheck.TabIndex = 0;
        textMaxLengthCheck.Text = StringResolver.GetString(1999329273);
        textMaxLengthField.AutoValidate = AutoValidate.Disable;
        textMaxLengthField.IconSide = DynamicFieldControl.FieldState.None;
        textMaxLengthField.FontLabelText = null;
        ((Control)textMaxLengthField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        textMaxLengthField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        textMaxLengthField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999327817));
        textMaxLengthField.Location = new Point(255, 0);
        textMaxLengthField.Margin = new Padding(0, 6, 0, 0);
        textMaxLengthField.MaximumValue = 10000m;
        textMaxLengthField.MinimumValue = 1m;
        textMaxLengthField.Name = StringResolver.GetString(1999327845);
        textMaxLengthField.Size = new Size(70, 30);
        textMaxLengthField.TabIndex = 1;
        advancedTab.BackColor = Color.White;
        advancedTab.Controls.Add(dbNameField);
        advancedTab.Controls.Add(nameField);
        advancedTab.Controls.Add(descriptionField);
        advancedTab.Controls.Add(nameCheck);
        advancedTab.Controls.Add(dbNameCheck);
        advancedTab.Controls.Add(identifiersTitleLabel);
        advancedTab.Controls.Add(descriptionTitleLabel);
        advancedTab.Location = new Point(4, 39);
        advancedTab.Name = StringResolver.GetString(1999350246);
        advancedTab.Padding = new Padding(3);
        advancedTab.Size = new Size(192, 57);
        advancedTab.TabIndex = 1;
        advancedTab.Text = StringResolver.GetString(1999350246);
        dbNameField.AutoValidate = AutoValidate.Disable;
        dbNameField.IconSide = DynamicFieldControl.FieldState.None;
        dbNameField.FontLabelText = null;
        dbNameField.Enabled = false;
        ((Control)dbNameField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        dbNameField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999348706));
        dbNameField.Location = new Point(209, 246);
        dbNameField.Margin = new Padding(0, 6, 0, 0);
        dbNameField.Name = StringResolver.GetString(1999348724);
        dbNameField.Size = new Size(249, 30);
        dbNameField.TabIndex = 6;
        nameField.AutoValidate = AutoValidate.Disable;
        nameField.IconSide = DynamicFieldControl.FieldState.None;
        nameField.FontLabelText = null;
        nameField.Enabled = false;
        ((Control)nameField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nameField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998698331));
        nameField.Location = new Point(209, 211);
        nameField.Margin = new Padding(0, 6, 0, 0);
        nameField.Name = StringResolver.GetString(1998698351);
        nameField.Size = new Size(249, 30);
        nameField.TabIndex = 4;
        descriptionField.AutoValidate = AutoValidate.Disable;
        descriptionField.IconSide = DynamicFieldControl.FieldState.None;
        descriptionField.FontLabelText = null;
        ((Control)descriptionField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        descriptionField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998684251));
        descriptionField.Location = new Point(18, 37);
        descriptionField.Margin = new Padding(0, 6, 0, 0);
        descriptionField.IsEscaped = true;
        descriptionField.Name = StringResolver.GetString(1998684278);
        descriptionField.Size = new Size(543, 128);
        descriptionField.TabIndex = 1;
        nameCheck.SetScaleMode(AutoScaleMode.Inherit);
        nameCheck.AutoSize = true;
        nameCheck.BackgroundImageLayout = ImageLayout.None;
        nameCheck.ImeMode = ImeMode.NoControl;
        nameCheck.Location = new Point(14, 215);
        nameCheck.OuterMargin = new Padding(3, 0, 3, 0);
        nameCheck.Name = StringResolver.GetString(1999327871);
        nameCheck.ContentPadding = new Padding(22, 1, 6, 0);
        nameCheck.Size = new Size(99, 21);
        nameCheck.TabIndex = 3;
        nameCheck.Text = StringResolver.GetString(1999327871);
        nameCheck.AddClickListener(NameCheck_Click);
        dbNameCheck.SetScaleMode(AutoScaleMode.Inherit);
        dbNameCheck.AutoSize = true;
        dbNameCheck.BackgroundImageLayout = ImageLayout.None;
        dbNameCheck.ImeMode = ImeMode.NoControl;
        dbNameCheck.Location = new Point(14, 250);
        dbNameCheck.OuterMargin = new Padding(3, 0, 3, 0);
        dbNameCheck.Name = StringResolver.GetString(1999327753);
        dbNameCheck.ContentPadding = new Padding(22, 1, 6, 0);
        dbNameCheck.Size = new Size(119, 21);
        dbNameCheck.TabIndex = 5;
        dbNameCheck.Text = StringResolver.GetString(1999327753);
        dbNameCheck.AddClickListener(DbNameCheck_Click);
        identifiersTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
        identifiersTitleLabel.ImeMode = ImeMode.NoControl;
        identifiersTitleLabel.Location = new Point(15, 185);
        identifiersTitleLabel.Name = StringResolver.GetString(1998698917);
        identifiersTitleLabel.Size = new Size(546, 20);
        identifiersTitleLabel.TabIndex = 2;
        identifiersTitleLabel.Text = StringResolver.GetString(1998698917);
        identifiersTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        descriptionTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
        descriptionTitleLabel.ImeMode = ImeMode.NoControl;
        descriptionTitleLabel.Location = new Point(15, 11);
        descriptionTitleLabel.Name = StringResolver.GetString(1998673757);
        descriptionTitleLabel.Size = new Size(546, 20);
        descriptionTitleLabel.TabIndex = 0;
        descriptionTitleLabel.Text = StringResolver.GetString(1998673757);
        descriptionTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        errorProvider.ContainerControl = this;
        okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        okButton.BackColor = Color.White;
        okButton.DialogResult = DialogResult.OK;
        okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.ImeMode = ImeMode.NoControl;
        okButton.Location = new Point(428, 538);
        okButton.Margin = new Padding(4);
        okButton.Name = StringResolver.GetString(1998642455);
        okButton.Size = new Size(130, 30);
        okButton.TabIndex = 9;
        okButton.Text = StringResolver.GetString(1998642455);
        okButton.UseVisualStyleBackColor = false;
        okButton.Click += OkButton_Click;
        cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        cancelButton.BackColor = Color.White;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.ImeMode = ImeMode.NoControl;
        cancelButton.Location = new Point(566, 538);
        cancelButton.Margin = new Padding(4);
        cancelButton.Name = StringResolver.GetString(1998642467);
        cancelButton.Size = new Size(130, 30);
        cancelButton.TabIndex = 10;
        cancelButton.Text = StringResolver.GetString(1998642467);
        cancelButton.UseVisualStyleBackColor = false;
        AcceptButton = okButton;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(249, 249, 249);
        CancelButton = cancelButton;
        ClientSize = new Size(709, 581);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(tabControl);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(1999327769);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringResolver.GetString(1998643055);
        FormClosing += delegate (object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Abort)
            {
                e.Cancel = true;
            }
        };
        Load += FieldEditorForm_Load;
        tabControl.ResumeLayout(false);
        generalTab.ResumeLayout(false);
        generalTab.PerformLayout();
        agreementPanel.ResumeLayout(false);
        textAreaPanel.ResumeLayout(false);
        textAreaPanel.PerformLayout();
        attachmentPanel.ResumeLayout(false);
        attachmentPanel.PerformLayout();
        datePanel.ResumeLayout(false);
        datePanel.PerformLayout();
        passwordPanel.ResumeLayout(false);
        passwordPanel.PerformLayout();
        valuesPanel.ResumeLayout(false);
        valuesPanel.PerformLayout();
        emailPanel.ResumeLayout(false);
        emailPanel.PerformLayout();
        questionPanel.ResumeLayout(false);
        descriptionPanel.ResumeLayout(false);
        separatorPanel.ResumeLayout(false);
        separatorPanel.PerformLayout();
        textPanel.ResumeLayout(false);
        textPanel.PerformLayout();
        advancedTab.ResumeLayout(false);
        advancedTab.PerformLayout();
        ((ISupportInitialize)errorProvider).EndInit();
        ResumeLayout(false);
    }
}
