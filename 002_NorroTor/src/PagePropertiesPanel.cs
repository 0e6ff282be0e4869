/*
 * Editor panel that loads one info page's properties into form controls and writes the user's
 * edits back. MoveNext fills the drop-down lists. MovePrevious copies the selected page's
 * properties into the controls, or a blog page's article properties when the project's selected
 * sub-page id is -13, and then enables or disables controls by page type. CanClose copies the
 * control values back before the base class runs. The six custom-code snippets are kept in string
 * fields, and one shared code editor shows one of them at a time. The panel also tells the AI
 * request system which of its text fields support which generate and edit requests, and what
 * context to send with them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using static NorroTor.BL.Project.SiteElements.InfoPage;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Settings;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Common.Responsive;
using NorroTor.BL.Project.Templates.Properties;
using System.Linq;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using System.IO;

public sealed class PagePropertiesPanel : SelectedInfoPageProvider, IAiRequestProvider
{
    /// <summary>
    /// Identifies this panel to the pane manager as the page-properties pane.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public override NorroTor.UI.PaneEnum GetActivePane() { return NorroTor.UI.PaneEnum.PageProperties; }


    /// <summary>
    /// The properties object being edited. MovePrevious sets it and CanClose writes into it, so
    /// CanClose must not run before MovePrevious. HasPendingChanges also reads it whenever
    /// GetValue() is not null.
    /// </summary>
    private NorroTor.BL.Project.SiteElements.PageProperties pageProperties;
    /// <summary>
    /// Position (0-5) whose snippet the code editor currently holds. It stays -1 until
    /// OnCodePositionChanged records a selection, and while it is -1 StoreCurrentCode copies
    /// nothing back.
    /// </summary>
    private int selectedCodeIndex = -1;
    /// <summary>
    /// Working copies of the six CustomCodes snippets. MovePrevious loads them, StoreCurrentCode
    /// refreshes one from the editor, and CanClose writes all six back, so edits only reach the
    /// page on CanClose.
    /// </summary>
    private String codeBeforeHtml;
    private String codeAfterOpenedHead;
    private String codeBeforeClosedHead;
    private String codeInBody;
    private String codeAfterOpenedBody;
    private String codeBeforeClosedBody;
    private IContainer components;
    private ImageButton graphicsTabButton;
    private TableLayoutPanel generalTable;
    private DynamicFieldControl keywordsField;
    private DynamicFieldControl descriptionField;
    private DynamicFieldControl fileNameField;
    private UnderlineLabel descriptionCounterLabel;
    private UnderlineLabel keywordsCounterLabel;
    private DynamicFieldControl titleField;
    private Panel expertPanel;
    private ActionLabel extendedTitleCheck;
    private ActionLabel fileNameCheck;
    private ErrorProvider errorProvider;
    private Panel rightGraphicsPanel;
    private Panel leftGraphicsPanel;
    private DynamicFieldControl bodyBackgroundAlignmentField;
    private DynamicFieldControl bodyBackgroundRepeatField;
    private DynamicFieldControl bodyBackgroundImageField;
    private DynamicFieldControl bodyBackgroundColorField;
    private SeparatorLabel backgroundSeparator;
    private ActionLabel bodyBackgroundFixedCheck;
    private DynamicFieldControl contentBackgroundAlignmentField;
    private DynamicFieldControl contentBackgroundRepeatField;
    private DynamicFieldControl contentBackgroundImageField;
    private DynamicFieldControl contentBackgroundColorField;
    private DynamicFieldControl bodyBackgroundLinkField;
    private SeparatorLabel displaySeparator;
    private ActionLabel noGraphicCheck;
    private DynamicFieldControl noGraphicWidthField;
    private SeparatorLabel sitemapSeparator;
    private BrowserPanel codeBrowser;
    private DynamicFieldControl codePositionField;
    private DynamicFieldControl priorityField;
    private ActionLabel addToSitemapCheck;
    private DynamicFieldControl frequencyField;
    private DynamicFieldControl fileExtensionField;
    private ImageButton expertTabButton;
    private ImageButton generalTabButton;
    private ActionLabel bodyCustomSettingsCheck;
    private Panel bodyBackgroundPanel;
    private TableLayoutPanel graphicsTable;
    private DynamicFieldControl menuIconField;
    private DynamicFieldControl tagTitleField;
    private ActionLabel tagTitleCheck;
    private Panel keywordsPanel;
    private Panel descriptionPanel;
    private Panel tagTitlePanel;
    private UnderlineLabel tagTitleCounterLabel;
    private DynamicFieldControl backgroundAreaField;
    private ImageList backgroundAreaImages;
    private Panel contentBackgroundPanel;
    private ActionLabel contentCustomSettingsCheck;
    private Panel headerPanel;
    private Panel footerPanel;
    private ActionLabel hideFooterCheck;
    private ActionLabel hideHeaderCheck;
    private UnderlineLabel galleryTitleLabel;
    private ActionLabel contentMarginCheck;
    private DynamicFieldControl contentMarginField;



    /// <summary>
    /// Localization runs after InitializeComponent because it walks the Controls collection that
    /// InitializeComponent builds; the error icon is set once both are done.
    /// </summary>
    public PagePropertiesPanel()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999407390));
        errorProvider.Icon = ImageResources.GetIcon054();
    }
    
    
    
    /// <summary>
    /// Fills every drop-down with localized entries and marks the panel as a draft. Item order is
    /// significant: MovePrevious and CanClose convert selected indices to and from stored ints and
    /// Repeat values, so reordering entries changes what gets saved.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);

        backgroundAreaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223552)));
        backgroundAreaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223766)));
        backgroundAreaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223796)));
        backgroundAreaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223707)));
        // Index 0 makes the body background panel the visible one; OnBackgroundAreaChanged maps 0,
        // 1, 2 and 3 to the body, header, content and footer panels.
        backgroundAreaField.DropDownIndex = 0;

        // The five repeat entries must stay in Repeat enum order, because MovePrevious casts the
        // enum to an index and CanClose casts the index back.
        bodyBackgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689888)));
        bodyBackgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689919)));
        bodyBackgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689817)));
        bodyBackgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689851)));
        bodyBackgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690010)));
        // The content repeat list copies these same five entries, so both repeat fields share one
        // index-to-Repeat mapping.
        contentBackgroundRepeatField.DropDownItems.AddRange(bodyBackgroundRepeatField.DropDownItems);

        codeBrowser.TryNavigate(EditorMode.Html);

        // Six code positions. Their indices 0-5 are the keys that StoreCurrentCode,
        // OnCodePositionChanged and OnCodePositionCommit use to pick among the six snippet fields,
        // so the order must match them.
        codePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998686725)));
        codePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998686755)));
        codePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998686914)));
        codePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998686946)));
        codePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998686964)));
        codePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998686871)));

        // Seven frequency entries. The selected index itself is stored in
        // pageProperties.Frequency, so inserting an entry would shift every saved value.
        frequencyField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999407414)));
        frequencyField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999407583)));
        frequencyField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999407499)));
        frequencyField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999407542)));
        frequencyField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999407202)));
        frequencyField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999407119)));
        frequencyField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999407163)));

        // Eleven priority entries, built partly from unlocalized strings. As with frequency, the
        // stored value is the raw index.
        priorityField.DropDownItems.Add(StringResolver.GetString(1999407331) + ControlLocalizer.Translate(StringResolver.GetString(1999407342)));
        priorityField.DropDownItems.Add(StringResolver.GetString(1998642809));
        priorityField.DropDownItems.Add(StringResolver.GetString(1998598831));
        priorityField.DropDownItems.Add(StringResolver.GetString(1998598839));
        priorityField.DropDownItems.Add(StringResolver.GetString(1998598847));
        priorityField.DropDownItems.Add(StringResolver.GetString(1999407255) + ControlLocalizer.Translate(StringResolver.GetString(1999407266)));
        priorityField.DropDownItems.Add(StringResolver.GetString(1998598479));
        priorityField.DropDownItems.Add(StringResolver.GetString(1999406922));
        priorityField.DropDownItems.Add(StringResolver.GetString(1999411197));
        priorityField.DropDownItems.Add(StringResolver.GetString(1999411077));
        priorityField.DropDownItems.Add(StringResolver.GetString(1999406930) + ControlLocalizer.Translate(StringResolver.GetString(1999406942)));
    }



    /// <summary>
    /// Copies the current page's settings into the controls, loads the code snippets into their
    /// fields, opens the code editor on one position, and finally applies the page-type
    /// restrictions.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();

        // A selected sub-page id of -13 switches the panel to the article properties of a blog
        // page; the cast expects GetValue() to be a BlogPage in that case.
        pageProperties = NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedPageSubID == -13 ?
            ((NorroTor.BL.Project.SiteElements.BlogPage)(object)GetValue()).ArticlePageProperties :
            GetValue().Properties;

        // Gallery categories always use the extended title, so the check is forced on for them
        // whatever the stored flag says.
        extendedTitleCheck.Checked = GetValue().PageType == InfoPageType.GalleryCategory || pageProperties.AllowExtendedTitle;

        // The same condition picks the title text: the stored extended title when it applies,
        // otherwise the element's label.
        if (GetValue().PageType == InfoPageType.GalleryCategory || pageProperties.AllowExtendedTitle)
            titleField.RawText = pageProperties.ExtendedPageTitle;
        else
            titleField.RawText = ((ISiteElement)GetValue()).Label;

        tagTitleCheck.Checked = pageProperties.AllowTagTitle;

        // Without a separate tag title, the tag title mirrors the title, and OnTitleChanged keeps
        // it mirrored while tagTitleField is disabled.
        if (pageProperties.AllowTagTitle)
            tagTitleField.RawText = pageProperties.TagTitle;
        else
            tagTitleField.RawText = titleField.RawText;

        descriptionField.RawText = pageProperties.Description;
        keywordsField.RawText = pageProperties.Keywords;

        fileNameCheck.Checked = pageProperties.AllowFilename;
        // Shows only the base name, so a file name of "about.html" appears as "about".
        fileNameField.RawText = Path.GetFileNameWithoutExtension(GetValue().Filename);

        if (string.IsNullOrEmpty(fileNameField.RawText))
            fileNameField.RawText = Path.GetFileNameWithoutExtension(GetValue().Filename);

        bodyCustomSettingsCheck.Checked = pageProperties.PageBodyCustomSettingsEnabled;
        bodyBackgroundColorField.FillColor = pageProperties.PageBodyBackgroundColor;

        // Image fields receive the project source that the stored SourceId refers to. CanClose
        // updates the stored reference only when the field's GetSourceFlag returns true.
        bodyBackgroundImageField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(pageProperties.PageBodyBackground.SourceId);
        bodyBackgroundImageField.Accessibility = pageProperties.PageBodyBackgroundAccessibilityProps;

        // The Repeat enum value is used directly as the drop-down index, which relies on the entry
        // order set in MoveNext.
        bodyBackgroundRepeatField.DropDownIndex = (int)pageProperties.PageBodyBackgroundRepeat;
        bodyBackgroundAlignmentField.HvAlignment = pageProperties.PageBodyBackgroundAlignment;
        bodyBackgroundFixedCheck.Checked = pageProperties.PageBodyBackgroundFixed;

        bodyBackgroundLinkField.LinkTarget = pageProperties.PageBodyBackgroundLink;

        contentCustomSettingsCheck.Checked = pageProperties.PageContentCustomSettingsEnabled;
        contentBackgroundColorField.FillColor = pageProperties.PageContentBackgroundColor;

        contentBackgroundImageField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(pageProperties.PageContentBackground.SourceId);
        contentBackgroundImageField.Accessibility = pageProperties.PageContentBackgroundAccessibilityProps;

        contentBackgroundRepeatField.DropDownIndex = (int)pageProperties.PageContentBackgroundRepeat;
        contentBackgroundAlignmentField.HvAlignment = pageProperties.PageContentBackgroundAlignment;

        contentMarginCheck.Checked = pageProperties.PageContentCustomMarginEnabled;

        // Without a custom margin, the field shows the content margins of the first entry in the
        // model's DynamicProperties; First() throws if that collection is empty.
        contentMarginField.Spacing = pageProperties.PageContentCustomMarginEnabled ?
            pageProperties.PageContentCustomMargin :
            GetBusinessManager().CurrentProject.Model.DynamicProperties.First().Value.Content.Margins;

        hideHeaderCheck.Checked = pageProperties.HideHeader;
        hideFooterCheck.Checked = pageProperties.HideFooter;

        menuIconField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(pageProperties.MenuIcon.SourceId);
        menuIconField.Accessibility = pageProperties.MenuIconAccessibilityProps;

        noGraphicCheck.Checked = pageProperties.NoGraphic;
        // The number field limits values to 160-1920, as configured in InitializeComponent.
        noGraphicWidthField.NumericValue = (decimal)pageProperties.NoGraphicWidth;

        // Fills the working copies. From here until CanClose, the page's CustomCodes are changed
        // only through these fields.
        codeBeforeHtml = pageProperties.CustomCodes.BeforeHTML;
        codeAfterOpenedHead = pageProperties.CustomCodes.AfterOpenedHEAD;
        codeBeforeClosedHead = pageProperties.CustomCodes.BeforeClosedHEAD;
        codeInBody = pageProperties.CustomCodes.InBODY;
        codeAfterOpenedBody = pageProperties.CustomCodes.AfterOpenedBODY;
        codeBeforeClosedBody = pageProperties.CustomCodes.BeforeClosedBODY;

        // Locked pages and pages that need a special extension show the required extension in a
        // disabled field. CanClose skips a disabled extension field, so this text is never saved
        // as the user's format.
        if (GetValue().IsLocked || GetValue().RequiresSpecialPageExtension)
        {
            fileExtensionField.RawText = GetValue().RequiredPageExtension;
            fileExtensionField.Enabled = false;
        }
        else
        {
            // Editable pages get five extension choices, and the field then shows the stored user
            // format.
            fileExtensionField.DropDownItems.Add(StringResolver.GetString(1998621820)); fileExtensionField.DropDownItems.Add(StringResolver.GetString(1998633751));
            fileExtensionField.DropDownItems.Add(StringResolver.GetString(1999406852)); fileExtensionField.DropDownItems.Add(StringResolver.GetString(1999406866));
            fileExtensionField.DropDownItems.Add(StringResolver.GetString(1999406872));
            fileExtensionField.RawText = pageProperties.UserFileNameFormat;
            fileExtensionField.Enabled = true;
        }


        // Opens the editor on position 2, and the next line loads that position's snippet
        // (BeforeClosedHEAD) directly.
        codePositionField.DropDownIndex = 2;

        codeBrowser.GetController().SetText(pageProperties.CustomCodes.BeforeClosedHEAD);

        // One stored flag sets the sitemap check and enables or disables both sitemap fields.
        addToSitemapCheck.Checked = frequencyField.Enabled = priorityField.Enabled = pageProperties.AddToSitemap;

        // The stored ints are used as list indices, matching the order built in MoveNext.
        frequencyField.DropDownIndex = pageProperties.Frequency;
        priorityField.DropDownIndex = pageProperties.Priority;

        // Special pages cannot have their file name overridden, so both the check and the field
        // are disabled.
        if (GetValue().IsSpecial)
            fileNameCheck.Enabled = fileNameField.Enabled = false;

        // Page-type restrictions applied after all values are loaded. Other page types keep the
        // states set above.
        switch (GetValue().PageType)
        {
            case InfoPageType.GalleryCategory:

                extendedTitleCheck.Visible = false;
                galleryTitleLabel.Visible = true;
                titleField.Enabled = true;
                // The gallery title label takes cell (0,0), the slot of the hidden extended-title
                // check, and the title field is editable without it.
                generalTable.SetCellPosition(galleryTitleLabel, new TableLayoutPanelCellPosition(0, 0));

                titleField.Text = pageProperties.ExtendedPageTitle;
                descriptionField.RawText = pageProperties.Description;

                // When editing blog article properties, the page-level options are disabled and
                // the method returns at once, skipping nothing further but the break.
                if (NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedPageSubID == -13)
                {
                    bodyBackgroundLinkField.Enabled = menuIconField.Enabled = noGraphicCheck.Enabled = noGraphicWidthField.Enabled = fileExtensionField.Enabled = codePositionField.Enabled = codeBrowser.Enabled = false;
                    return;
                }

                break;

            case InfoPageType.Containerized:

                // Containerized pages cannot use body background settings or the no-graphic
                // option.
                bodyCustomSettingsCheck.Enabled = bodyBackgroundColorField.Enabled = bodyBackgroundImageField.Enabled = bodyBackgroundRepeatField.Enabled = bodyBackgroundAlignmentField.Enabled = bodyBackgroundFixedCheck.Enabled = false;
                noGraphicCheck.Enabled = noGraphicWidthField.Enabled = false;

                // When the project's welcome page type is Left, containerized pages also lose
                // their file extension choice.
                if (GetBusinessManager().CurrentProject.AdvWelcomePage.PageType == WelcomePageType.Left)
                    fileExtensionField.Enabled = false;

                break;
        }
    }



    /// <summary>
    /// The inverse of MovePrevious: the fields go back into the page's properties (the blog page's
    /// article properties for sub page -13) before the base hands the page on.
    /// </summary>
    public override bool CanClose()
    {
        // Saves the editor's current text into its snippet field first; without this, unsaved
        // edits in the code editor would be missing from the six assignments below.
        StoreCurrentCode();
        pageProperties.AllowExtendedTitle = extendedTitleCheck.Checked;
        // The extended title is saved only when it is in use, so a title that was only displaying
        // the element label is not stored as an extended title.
        if (GetValue().PageType == InfoPageType.GalleryCategory || extendedTitleCheck.Checked)
            pageProperties.ExtendedPageTitle = titleField.RawText;
        pageProperties.AllowTagTitle = tagTitleCheck.Checked;
        pageProperties.TagTitle = tagTitleField.RawText;
        pageProperties.Description = descriptionField.RawText;
        pageProperties.Keywords = keywordsField.RawText;
        pageProperties.AllowFilename = fileNameCheck.Checked;
        // The file name is written only when the override is checked; otherwise the stored name
        // stays as it was.
        if (fileNameCheck.Checked)
            pageProperties.Filename = fileNameField.RawText;
        pageProperties.PageBodyCustomSettingsEnabled = bodyCustomSettingsCheck.Checked;
        pageProperties.PageBodyBackgroundColor = bodyBackgroundColorField.FillColor;
        // Image references change only when GetSourceFlag returns true, while the accessibility
        // settings are always written.
        if (bodyBackgroundImageField.GetSourceFlag())
            pageProperties.PageBodyBackground.Update(bodyBackgroundImageField.SelectedSource);
        pageProperties.PageBodyBackgroundAccessibilityProps = bodyBackgroundImageField.Accessibility;
        // Converts the drop-down index back to Repeat, the reverse of the cast in MovePrevious.
        pageProperties.PageBodyBackgroundRepeat = (NorroTor.BL.Project.Helpers.Repeat)bodyBackgroundRepeatField.DropDownIndex;
        pageProperties.PageBodyBackgroundAlignment = bodyBackgroundAlignmentField.HvAlignment;
        pageProperties.PageBodyBackgroundFixed = bodyBackgroundFixedCheck.Checked;
        pageProperties.PageBodyBackgroundLink = bodyBackgroundLinkField.LinkTarget;
        pageProperties.PageContentCustomSettingsEnabled = contentCustomSettingsCheck.Checked;
        pageProperties.PageContentBackgroundColor = contentBackgroundColorField.FillColor;
        if (contentBackgroundImageField.GetSourceFlag())
            pageProperties.PageContentBackground.Update(contentBackgroundImageField.SelectedSource);
        pageProperties.PageContentBackgroundAccessibilityProps = contentBackgroundImageField.Accessibility;
        pageProperties.PageContentBackgroundRepeat = (NorroTor.BL.Project.Helpers.Repeat)contentBackgroundRepeatField.DropDownIndex;
        pageProperties.PageContentBackgroundAlignment = contentBackgroundAlignmentField.HvAlignment;
        pageProperties.PageContentCustomMarginEnabled = contentMarginCheck.Checked;
        // The margin is stored only when custom margins are on, so turning them off keeps the last
        // custom value in the properties.
        if (contentMarginCheck.Checked)
            pageProperties.PageContentCustomMargin = contentMarginField.Spacing;
        pageProperties.HideHeader = hideHeaderCheck.Checked;
        pageProperties.HideFooter = hideFooterCheck.Checked;
        if (menuIconField.GetSourceFlag())
            pageProperties.MenuIcon.Update(menuIconField.SelectedSource);
        pageProperties.MenuIconAccessibilityProps = menuIconField.Accessibility;
        pageProperties.NoGraphic = noGraphicCheck.Checked;
        pageProperties.NoGraphicWidth = noGraphicWidthField.NumericValue;
        pageProperties.CustomCodes.BeforeHTML = codeBeforeHtml;
        pageProperties.CustomCodes.AfterOpenedHEAD = codeAfterOpenedHead;
        pageProperties.CustomCodes.BeforeClosedHEAD = codeBeforeClosedHead;
        pageProperties.CustomCodes.InBODY = codeInBody;
        pageProperties.CustomCodes.AfterOpenedBODY = codeAfterOpenedBody;
        pageProperties.CustomCodes.BeforeClosedBODY = codeBeforeClosedBody;
        // A locked or special extension is shown but not the user's choice.
        if (fileExtensionField.Enabled)
            pageProperties.UserFileNameFormat = fileExtensionField.RawText;
        pageProperties.AddToSitemap = addToSitemapCheck.Checked;
        pageProperties.Frequency = frequencyField.DropDownIndex;
        pageProperties.Priority = priorityField.DropDownIndex;
        // Runs after every property is written, so it sees the new file-name settings before the
        // base class finishes closing.
        GetValue().UpdateLabelFilename();
        return base.CanClose();
    }

    /// <summary>
    /// A confirmation is needed in one case: the stored properties have NoGraphic set, the user has
    /// cleared the check, and the model requires a special extension. Cancel returns false without
    /// calling the base; OK puts the required extension into the extension field before the base
    /// runs.
    /// </summary>
    public override bool HasPendingChanges()
    {
        if (GetValue() != null && pageProperties.NoGraphic && !noGraphicCheck.Checked && GetBusinessManager().CurrentProject.Model.RequiresSpecialPageExtension)
        {
            if (ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999406886)), GetBusinessManager().CurrentProject.Model.RequiredPageExtension), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return false;

            fileExtensionField.RawText = GetBusinessManager().CurrentProject.Model.RequiredPageExtension;
        }

        return base.HasPendingChanges();
    }



    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        base.ApplyChanges(navigation);
    }



    /// <summary>
    /// The code browser is disposed explicitly, in addition to the components container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();

            codeBrowser.Dispose();
        }

        base.Dispose(disposing);
    }



    /// <summary>
    /// Checking the extended title makes the title field editable.
    /// </summary>
    private void OnExtendedTitleCheckClick(object sender,EventArgs e)
    {
        titleField.Enabled = extendedTitleCheck.Checked;
    }

    private void OnTagTitleCheckClick(object sender, EventArgs e)
    {
        tagTitleField.Enabled = tagTitleCheck.Checked;
    }

    /// <summary>
    /// Keeps the tag title mirroring the title while the tag title has no override of its own.
    /// </summary>
    private void OnTitleChanged(object sender, EventArgs e)
    {
        if(!tagTitleField.Enabled)
            tagTitleField.RawText = titleField.RawText;
    }

    /// <summary>
    /// One handler serves three fields and branches on the sender to update that field's counter
    /// label.
    /// </summary>
    private void OnTextFieldChanged(object sender, EventArgs e)
    {
        if (sender.Equals(descriptionField))
        {
            // The counter hides for empty text and turns dark red above 160 characters, so 160
            // stays gray and 161 turns red.
            descriptionCounterLabel.Visible = descriptionField.RawText.Length > 0;
            descriptionCounterLabel.Text = StringResolver.GetString(1998628694) + descriptionField.RawText.Length + StringResolver.GetString(1998628702);
            descriptionCounterLabel.ForeColor = descriptionField.RawText.Length > 160 ? System.Drawing.Color.DarkRed : System.Drawing.Color.DarkGray;
        }
        else if (sender.Equals(tagTitleField))
        {
            // Same counter for the tag title, with the limit at 70 characters.
            tagTitleCounterLabel.Visible = tagTitleField.RawText.Length > 0;
            tagTitleCounterLabel.Text = StringResolver.GetString(1998628694) + tagTitleField.RawText.Length + StringResolver.GetString(1998628702);
            tagTitleCounterLabel.ForeColor = tagTitleField.RawText.Length > 70 ? System.Drawing.Color.DarkRed : System.Drawing.Color.DarkGray;
        }
        else if (sender.Equals(keywordsField))
        {
            // Counts comma-separated parts. Empty text or text without commas gives 1, which keeps
            // the counter hidden; "a,b,c" gives 3, and "a," gives 2 because the trailing empty
            // part is counted. More than 10 parts turns it dark red.
            int keywordCount = keywordsField.RawText.Split(new char[] { ',' }).Length;

            keywordsCounterLabel.Visible = keywordCount > 1;
            keywordsCounterLabel.Text = StringResolver.GetString(1998628694) + keywordCount + StringResolver.GetString(1998628702);
            keywordsCounterLabel.ForeColor = keywordCount > 10 ? System.Drawing.Color.DarkRed : System.Drawing.Color.DarkGray;
        }
    }

    private void OnFileNameCheckClick(object sender, EventArgs e)
    {
        fileNameField.Enabled = fileNameCheck.Checked;
    }

    /// <summary>
    /// Exactly one of the four panels is visible for indices 0-3; any other index hides all four.
    /// </summary>
    private void OnBackgroundAreaChanged(object sender, EventArgs e)
    {
        bodyBackgroundPanel.Visible = backgroundAreaField.DropDownIndex == 0;
        headerPanel.Visible = backgroundAreaField.DropDownIndex == 1;
        contentBackgroundPanel.Visible = backgroundAreaField.DropDownIndex == 2;
        footerPanel.Visible = backgroundAreaField.DropDownIndex == 3;
    }

    /// <summary>
    /// While no-graphic is checked, the width becomes editable and the hide-header and hide-footer
    /// checks are disabled.
    /// </summary>
    private void OnNoGraphicCheckClick(object sender, EventArgs e)
    {
        noGraphicWidthField.Enabled = noGraphicCheck.Checked;
        hideHeaderCheck.Enabled = hideFooterCheck.Enabled = !noGraphicCheck.Checked;
    }

    /// <summary>
    /// All five body background controls follow the custom-settings check.
    /// </summary>
    private void OnBodyCustomSettingsCheckClick(object sender, EventArgs e)
    {
        bodyBackgroundColorField.Enabled = bodyBackgroundImageField.Enabled = bodyBackgroundRepeatField.Enabled = bodyBackgroundAlignmentField.Enabled = bodyBackgroundFixedCheck.Enabled = bodyCustomSettingsCheck.Checked;
    }

    /// <summary>
    /// The four content background controls follow their custom-settings check. The margin field
    /// has its own check, wired in InitializeComponent.
    /// </summary>
    private void OnContentCustomSettingsCheckClick(object sender, EventArgs e)
    {
        contentBackgroundRepeatField.Enabled = contentBackgroundAlignmentField.Enabled = contentBackgroundImageField.Enabled = contentBackgroundColorField.Enabled = contentCustomSettingsCheck.Checked;
    }

    /// <summary>
    /// Copies the editor text into the snippet field for selectedCodeIndex. For -1 or any index
    /// outside 0-5, nothing is copied. On containerized pages, position 0 is never copied back,
    /// matching OnCodePositionChanged, which disables the editor there.
    /// </summary>
    private void StoreCurrentCode()
    {
        if (selectedCodeIndex == 0)
        {
            if (GetValue().PageType != InfoPageType.Containerized)
                codeBeforeHtml = codeBrowser.GetController().GetText();
        }
        else
        if (selectedCodeIndex == 1)
            codeAfterOpenedHead = codeBrowser.GetController().GetText();
        else
        if (selectedCodeIndex == 2)
            codeBeforeClosedHead = codeBrowser.GetController().GetText();
        else
        if (selectedCodeIndex == 3)
            codeInBody = codeBrowser.GetController().GetText();
        else
        if (selectedCodeIndex == 4)
            codeAfterOpenedBody = codeBrowser.GetController().GetText();
        else
        if (selectedCodeIndex == 5)
            codeBeforeClosedBody = codeBrowser.GetController().GetText();
    }

    /// <summary>
    /// Loads the snippet for the newly chosen position into the editor. The outgoing text is saved
    /// only by StoreCurrentCode, which OnCodePositionCommit and CanClose call. StoreCurrentCode
    /// uses selectedCodeIndex, which this method overwrites, so unsaved text of the old position is
    /// lost if this runs first.
    /// </summary>
    private void OnCodePositionChanged(object sender, EventArgs e)
    {
        if (GetValue() != null)
        {
            // The editor is disabled only for position 0 on containerized pages; that is the one
            // combination StoreCurrentCode refuses to save.
            codeBrowser.Enabled = codePositionField.DropDownIndex != 0 || GetValue().PageType != InfoPageType.Containerized;

            switch (codePositionField.DropDownIndex)
            {
                case 0:
                    codeBrowser.GetController().SetText(codeBeforeHtml);
                    break;
                case 1:
                    codeBrowser.GetController().SetText(codeAfterOpenedHead);
                    break;
                case 2:
                    codeBrowser.GetController().SetText(codeBeforeClosedHead);
                    break;
                case 3:
                    codeBrowser.GetController().SetText(codeInBody);
                    break;
                case 4:
                    codeBrowser.GetController().SetText(codeAfterOpenedBody);
                    break;
                case 5:
                    codeBrowser.GetController().SetText(codeBeforeClosedBody);
                    break;
            }
        }

        // Recorded even when there is no page, so the next StoreCurrentCode targets the snippet
        // for this position.
        selectedCodeIndex = codePositionField.DropDownIndex;

        codeBrowser.Select();
    }

    /// <summary>
    /// Saves the current text, then flags each position whose snippet holds non-whitespace code so
    /// the drop-down can mark it. The array is sized to the item count and indices 0-5 are set, so
    /// at least six items must exist.
    /// </summary>
    private void OnCodePositionCommit(object sender, EventArgs e)
    {
        StoreCurrentCode();

        codePositionField.DropDownChecked = new bool[codePositionField.DropDownItems.Count];
        codePositionField.DropDownChecked[0] = !string.IsNullOrWhiteSpace(codeBeforeHtml);
        codePositionField.DropDownChecked[1] = !string.IsNullOrWhiteSpace(codeAfterOpenedHead);
        codePositionField.DropDownChecked[2] = !string.IsNullOrWhiteSpace(codeBeforeClosedHead);
        codePositionField.DropDownChecked[3] = !string.IsNullOrWhiteSpace(codeInBody);
        codePositionField.DropDownChecked[4] = !string.IsNullOrWhiteSpace(codeAfterOpenedBody);
        codePositionField.DropDownChecked[5] = !string.IsNullOrWhiteSpace(codeBeforeClosedBody);
    }

    private void OnAddToSitemapCheckClick(object sender, EventArgs e)
    {
        priorityField.Enabled = frequencyField.Enabled = addToSitemapCheck.Checked;
    }



    /// <summary>
    /// Builds the AI context for one field. The website title is always set, or empty with no
    /// project. Description, tag title and keywords also get the page title when it is not empty.
    /// Description and keywords also get the current description text. Other values keep what the
    /// constructor gave them.
    /// </summary>
    public Context GetContext(object field)
    {
        var context = new WebpageContext(string.Empty, string.Empty, string.Empty);
        context.WebsiteTitle = ProjectProvider.Project?.WebsiteTitle ?? string.Empty;

        // Uses the extended title when its check is on, otherwise the element label; GetValue()
        // being null yields a null title, which the check below skips.
        string pageTitle = extendedTitleCheck.Checked ? titleField.RawText : ((ISiteElement)GetValue())?.Label;

        if (field == descriptionField || field == tagTitleField || field == keywordsField)
        {
            if (!string.IsNullOrEmpty(pageTitle))
                context.Title = pageTitle;
        }

        if (field == descriptionField || field == keywordsField)
        {
            if (!string.IsNullOrEmpty(descriptionField.RawText))
                context.Description = descriptionField.RawText;
        }

        return context;
    }


    /// <summary>
    /// The title field supports both page and title generation; any field not listed gets an empty
    /// list.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object field)
    {
        var types = new List<CreationRequestType>();

        if (field == titleField)
        {
            types.Add(CreationRequestType.Page);
            types.Add(CreationRequestType.Title);
        }

        if (field == tagTitleField)
        {
            types.Add(CreationRequestType.Title);
        }

        if (field == descriptionField)
        {
            types.Add(CreationRequestType.Description);
        }

        if (field == keywordsField)
        {
            types.Add(CreationRequestType.Keywords);
        }

        return types;
    }


    /// <summary>
    /// Title and tag title share one set of edit requests, and the description has the widest set.
    /// Any field not listed gets an empty list, meaning no edit requests.
    /// </summary>
    public List<EditRequestType> GetEditRequestTypes(object field)
    {
        var types = new List<EditRequestType>();

        if (field == titleField || field == tagTitleField)
        {
            types.Add(EditRequestType.CorrectGrammar);
            types.Add(EditRequestType.Rewrite);
            types.Add(EditRequestType.Shorter);
            types.Add(EditRequestType.Tone);
        }

        if (field == descriptionField)
        {
            types.Add(EditRequestType.CorrectGrammar);
            types.Add(EditRequestType.Rewrite);
            types.Add(EditRequestType.Shorter);
            types.Add(EditRequestType.Longer);
            types.Add(EditRequestType.Rephrase);
            types.Add(EditRequestType.Tone);
        }

        if (field == keywordsField)
        {
            types.Add(EditRequestType.Rewrite);
            types.Add(EditRequestType.Tone);
        }

        return types;
    }


    /// <summary>
    /// Returns the project's website content language, or null when there is no project.
    /// </summary>
    public string GetProviderName()
    {
        return ProjectProvider.Project?.WebsiteContentLanguage;
    }



    /// <summary>
    /// Creates and configures every control, adds them to their panels, and wires the click and
    /// commit handlers. Layout stays suspended until the end. Each tab button names the panel it
    /// shows; graphicsTable and expertPanel start hidden while generalTable stays visible with
    /// generalTabButton checked.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PagePropertiesPanel));
        graphicsTabButton = new ImageButton();
        graphicsTable = new TableLayoutPanel();
        leftGraphicsPanel = new Panel();
        backgroundAreaField = new DynamicFieldControl();
        backgroundAreaImages = new ImageList(components);
        backgroundSeparator = new SeparatorLabel();
        contentBackgroundPanel = new Panel();
        contentMarginField = new DynamicFieldControl();
        contentMarginCheck = new ActionLabel();
        contentBackgroundAlignmentField = new DynamicFieldControl();
        contentCustomSettingsCheck = new ActionLabel();
        contentBackgroundColorField = new DynamicFieldControl();
        contentBackgroundImageField = new DynamicFieldControl();
        contentBackgroundRepeatField = new DynamicFieldControl();
        bodyBackgroundPanel = new Panel();
        bodyBackgroundLinkField = new DynamicFieldControl();
        bodyCustomSettingsCheck = new ActionLabel();
        bodyBackgroundRepeatField = new DynamicFieldControl();
        bodyBackgroundImageField = new DynamicFieldControl();
        bodyBackgroundColorField = new DynamicFieldControl();
        bodyBackgroundFixedCheck = new ActionLabel();
        bodyBackgroundAlignmentField = new DynamicFieldControl();
        headerPanel = new Panel();
        hideHeaderCheck = new ActionLabel();
        footerPanel = new Panel();
        hideFooterCheck = new ActionLabel();
        rightGraphicsPanel = new Panel();
        noGraphicWidthField = new DynamicFieldControl();
        noGraphicCheck = new ActionLabel();
        displaySeparator = new SeparatorLabel();
        menuIconField = new DynamicFieldControl();
        generalTable = new TableLayoutPanel();
        extendedTitleCheck = new ActionLabel();
        titleField = new DynamicFieldControl();
        tagTitleField = new DynamicFieldControl();
        fileNameCheck = new ActionLabel();
        fileNameField = new DynamicFieldControl();
        keywordsPanel = new Panel();
        keywordsCounterLabel = new UnderlineLabel(components);
        keywordsField = new DynamicFieldControl();
        descriptionPanel = new Panel();
        descriptionCounterLabel = new UnderlineLabel(components);
        descriptionField = new DynamicFieldControl();
        tagTitlePanel = new Panel();
        tagTitleCounterLabel = new UnderlineLabel(components);
        tagTitleCheck = new ActionLabel();
        galleryTitleLabel = new UnderlineLabel(components);
        expertPanel = new Panel();
        fileExtensionField = new DynamicFieldControl();
        frequencyField = new DynamicFieldControl();
        priorityField = new DynamicFieldControl();
        addToSitemapCheck = new ActionLabel();
        sitemapSeparator = new SeparatorLabel();
        codeBrowser = new BrowserPanel();
        codePositionField = new DynamicFieldControl();
        errorProvider = new ErrorProvider(components);
        expertTabButton = new ImageButton();
        generalTabButton = new ImageButton();
        graphicsTable.SuspendLayout();
        leftGraphicsPanel.SuspendLayout();
        contentBackgroundPanel.SuspendLayout();
        bodyBackgroundPanel.SuspendLayout();
        headerPanel.SuspendLayout();
        footerPanel.SuspendLayout();
        rightGraphicsPanel.SuspendLayout();
        generalTable.SuspendLayout();
        keywordsPanel.SuspendLayout();
        descriptionPanel.SuspendLayout();
        tagTitlePanel.SuspendLayout();
        expertPanel.SuspendLayout();
        ((ISupportInitialize)errorProvider).BeginInit();
        SuspendLayout();

        graphicsTabButton.BackColor = Color.White;
        graphicsTabButton.BackgroundImage = ImageResources.GetBitmap025();
        graphicsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        graphicsTabButton.BoldWhenChecked = true;
        graphicsTabButton.CausesValidation = false;
        graphicsTabButton.Cursor = Cursors.Hand;
        graphicsTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        graphicsTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        graphicsTabButton.NormalImage = ImageResources.GetBitmap025();
        graphicsTabButton.CheckedImage = ImageResources.GetBitmap026();
        graphicsTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        graphicsTabButton.LinkedPanel = graphicsTable;
        graphicsTabButton.Location = new Point(174, 0);
        graphicsTabButton.Margin = new Padding(0, 6, 15, 0);
        graphicsTabButton.Name = StringResolver.GetString(1998692025);
        graphicsTabButton.Size = new Size(156, 36);
        graphicsTabButton.TabIndex = 11;
        graphicsTabButton.Text = StringResolver.GetString(1998692025);
        graphicsTabButton.ToolTipText = null;

        graphicsTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        graphicsTable.ColumnCount = 2;
        graphicsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        graphicsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        graphicsTable.Controls.Add(leftGraphicsPanel, 0, 0);
        graphicsTable.Controls.Add(rightGraphicsPanel, 1, 0);
        graphicsTable.Location = new Point(20, 46);
        graphicsTable.Margin = new Padding(20);
        graphicsTable.MaximumSize = new Size(1068, 800);
        graphicsTable.Name = StringResolver.GetString(1998691657);
        graphicsTable.RowCount = 1;
        graphicsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        graphicsTable.Size = new Size(1032, 475);
        graphicsTable.TabIndex = 35;
        graphicsTable.Visible = false;

        leftGraphicsPanel.Controls.Add(backgroundAreaField);
        leftGraphicsPanel.Controls.Add(backgroundSeparator);
        leftGraphicsPanel.Controls.Add(contentBackgroundPanel);
        leftGraphicsPanel.Controls.Add(bodyBackgroundPanel);
        leftGraphicsPanel.Controls.Add(headerPanel);
        leftGraphicsPanel.Controls.Add(footerPanel);
        leftGraphicsPanel.Dock = DockStyle.Fill;
        leftGraphicsPanel.Location = new Point(0, 0);
        leftGraphicsPanel.Margin = new Padding(0);
        leftGraphicsPanel.Name = StringResolver.GetString(1998692184);
        leftGraphicsPanel.Size = new Size(516, 475);
        leftGraphicsPanel.TabIndex = 0;

        backgroundAreaField.Accessibility = null;
        backgroundAreaField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        backgroundAreaField.AutoValidate = AutoValidate.Disable;
        backgroundAreaField.IconSide = DynamicFieldControl.FieldState.Hidden;
        backgroundAreaField.DefaultWidth = 105;
        backgroundAreaField.FontLabelText = null;
        backgroundAreaField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        backgroundAreaField.ImageList = backgroundAreaImages;
        backgroundAreaField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        backgroundAreaField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999223114));
        backgroundAreaField.Location = new Point(3, 26);
        backgroundAreaField.Margin = new Padding(0, 6, 0, 0);
        backgroundAreaField.DropDownDefaultIndex = null;
        backgroundAreaField.Name = StringResolver.GetString(1999223134);
        backgroundAreaField.Size = new Size(487, 34);
        backgroundAreaField.TabIndex = 13;
        backgroundAreaField.AddClickListener(new EventHandler(OnBackgroundAreaChanged));

        backgroundAreaImages.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1999407053));
        backgroundAreaImages.TransparentColor = Color.Fuchsia;
        backgroundAreaImages.Images.SetKeyName(0, StringResolver.GetString(1999407083));
        backgroundAreaImages.Images.SetKeyName(1, StringResolver.GetString(1999407100));
        backgroundAreaImages.Images.SetKeyName(2, StringResolver.GetString(1999406989));
        backgroundAreaImages.Images.SetKeyName(3, StringResolver.GetString(1999407011));

        backgroundSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        backgroundSeparator.TextColor = Color.FromArgb(68, 68, 68);
        backgroundSeparator.ImeMode = ImeMode.NoControl;
        backgroundSeparator.Location = new Point(0, 0);
        backgroundSeparator.Name = StringResolver.GetString(1999407024);
        backgroundSeparator.Size = new Size(490, 20);
        backgroundSeparator.TabIndex = 0;
        backgroundSeparator.Text = StringResolver.GetString(1999407024);
        backgroundSeparator.TextAlign = ContentAlignment.MiddleLeft;

        contentBackgroundPanel.Controls.Add(contentMarginField);
        contentBackgroundPanel.Controls.Add(contentMarginCheck);
        contentBackgroundPanel.Controls.Add(contentBackgroundAlignmentField);
        contentBackgroundPanel.Controls.Add(contentCustomSettingsCheck);
        contentBackgroundPanel.Controls.Add(contentBackgroundColorField);
        contentBackgroundPanel.Controls.Add(contentBackgroundImageField);
        contentBackgroundPanel.Controls.Add(contentBackgroundRepeatField);
        contentBackgroundPanel.Location = new Point(0, 74);
        contentBackgroundPanel.Margin = new Padding(0);
        contentBackgroundPanel.Name = StringResolver.GetString(1999406666);
        contentBackgroundPanel.Size = new Size(516, 293);
        contentBackgroundPanel.TabIndex = 14;

        contentMarginField.Accessibility = null;
        contentMarginField.AutoValidate = AutoValidate.Disable;
        contentMarginField.DefaultWidth = 150;
        contentMarginField.FontLabelText = null;
        contentMarginField.Enabled = false;
        contentMarginField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        contentMarginField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        contentMarginField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406684));
        contentMarginField.Location = new Point(3, 219);
        contentMarginField.Margin = new Padding(0, 6, 0, 0);
        contentMarginField.DropDownDefaultIndex = null;
        contentMarginField.Name = StringResolver.GetString(1999406718);
        contentMarginField.Size = new Size(300, 30);
        contentMarginField.TabIndex = 7;
        contentMarginField.Text = StringResolver.GetString(1998687909);

        contentMarginCheck.SetScaleMode(AutoScaleMode.Inherit);
        contentMarginCheck.AutoSize = true;
        contentMarginCheck.BackgroundImageLayout = ImageLayout.None;
        contentMarginCheck.FlatStyle = FlatStyle.Popup;
        contentMarginCheck.ImeMode = ImeMode.NoControl;
        contentMarginCheck.Location = new Point(3, 189);
        contentMarginCheck.OuterMargin = new Padding(3, 11, 3, 3);
        contentMarginCheck.Name = StringResolver.GetString(1999406614);
        contentMarginCheck.ContentPadding = new Padding(22, 1, 6, 0);
        contentMarginCheck.Size = new Size(193, 21);
        contentMarginCheck.TabIndex = 6;
        contentMarginCheck.Text = StringResolver.GetString(1999406647);
        contentMarginCheck.AddClickListener(new EventHandler((sender, e) =>
        {
            contentMarginField.Enabled = contentMarginCheck.Checked;
        }));

        contentBackgroundAlignmentField.Accessibility = null;
        contentBackgroundAlignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        contentBackgroundAlignmentField.AutoValidate = AutoValidate.Disable;
        contentBackgroundAlignmentField.DefaultWidth = 150;
        contentBackgroundAlignmentField.FontLabelText = null;
        contentBackgroundAlignmentField.Enabled = false;
        contentBackgroundAlignmentField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        contentBackgroundAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        contentBackgroundAlignmentField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999223090));
        contentBackgroundAlignmentField.Location = new Point(24, 142);
        contentBackgroundAlignmentField.Margin = new Padding(0, 6, 0, 0);
        contentBackgroundAlignmentField.DropDownDefaultIndex = null;
        contentBackgroundAlignmentField.Name = StringResolver.GetString(1999223246);
        contentBackgroundAlignmentField.Size = new Size(200, 30);
        contentBackgroundAlignmentField.TabIndex = 5;
        contentBackgroundAlignmentField.Text = StringResolver.GetString(1998688287);

        contentCustomSettingsCheck.SetScaleMode(AutoScaleMode.Inherit);
        contentCustomSettingsCheck.AutoSize = true;
        contentCustomSettingsCheck.BackgroundImageLayout = ImageLayout.None;
        contentCustomSettingsCheck.FlatStyle = FlatStyle.Popup;
        contentCustomSettingsCheck.ImeMode = ImeMode.NoControl;
        contentCustomSettingsCheck.Location = new Point(3, 4);
        contentCustomSettingsCheck.OuterMargin = new Padding(3, 11, 3, 3);
        contentCustomSettingsCheck.Name = StringResolver.GetString(1999406803);
        contentCustomSettingsCheck.ContentPadding = new Padding(22, 1, 6, 0);
        contentCustomSettingsCheck.Size = new Size(192, 21);
        contentCustomSettingsCheck.TabIndex = 1;
        contentCustomSettingsCheck.Text = StringResolver.GetString(1999406835);
        contentCustomSettingsCheck.AddClickListener(new EventHandler(OnContentCustomSettingsCheckClick));

        contentBackgroundColorField.Accessibility = null;
        contentBackgroundColorField.AutoValidate = AutoValidate.Disable;
        contentBackgroundColorField.DefaultWidth = 150;
        contentBackgroundColorField.FontLabelText = null;
        contentBackgroundColorField.Enabled = false;
        contentBackgroundColorField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        contentBackgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        contentBackgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406735));
        contentBackgroundColorField.Location = new Point(24, 34);
        contentBackgroundColorField.Margin = new Padding(0, 6, 0, 0);
        contentBackgroundColorField.DropDownDefaultIndex = null;
        contentBackgroundColorField.Name = StringResolver.GetString(1999406767);
        contentBackgroundColorField.Size = new Size(220, 30);
        contentBackgroundColorField.TabIndex = 2;
        contentBackgroundColorField.Text = StringResolver.GetString(1998690578);

        contentBackgroundImageField.Accessibility = null;
        contentBackgroundImageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        contentBackgroundImageField.AutoValidate = AutoValidate.Disable;
        contentBackgroundImageField.DefaultWidth = 150;
        contentBackgroundImageField.FontLabelText = null;
        contentBackgroundImageField.Enabled = false;
        contentBackgroundImageField.FileFilter = StringResolver.GetString(1998692624);
        contentBackgroundImageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        contentBackgroundImageField.InputKind = DynamicFieldControl.EditorKind.Image;
        contentBackgroundImageField.DefaultDecorative = true;
        contentBackgroundImageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406405));
        contentBackgroundImageField.Location = new Point(24, 70);
        contentBackgroundImageField.Margin = new Padding(0, 6, 0, 0);
        contentBackgroundImageField.DropDownDefaultIndex = null;
        contentBackgroundImageField.Name = StringResolver.GetString(1999406437);
        contentBackgroundImageField.UseAccessibility = true;
        contentBackgroundImageField.ShowThumbnails = true;
        contentBackgroundImageField.Size = new Size(466, 30);
        contentBackgroundImageField.TabIndex = 3;
        contentBackgroundImageField.Text = StringResolver.GetString(1998675614);

        contentBackgroundRepeatField.Accessibility = null;
        contentBackgroundRepeatField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        contentBackgroundRepeatField.AutoValidate = AutoValidate.Disable;
        contentBackgroundRepeatField.DefaultWidth = 150;
        contentBackgroundRepeatField.FontLabelText = null;
        contentBackgroundRepeatField.Enabled = false;
        contentBackgroundRepeatField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        contentBackgroundRepeatField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        contentBackgroundRepeatField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406339));
        contentBackgroundRepeatField.Location = new Point(24, 106);
        contentBackgroundRepeatField.Margin = new Padding(0, 6, 0, 0);
        contentBackgroundRepeatField.DropDownDefaultIndex = null;
        contentBackgroundRepeatField.Name = StringResolver.GetString(1999406369);
        contentBackgroundRepeatField.DropDownEditable = true;
        contentBackgroundRepeatField.Size = new Size(466, 30);
        contentBackgroundRepeatField.TabIndex = 4;
        contentBackgroundRepeatField.Text = StringResolver.GetString(1998688478);

        bodyBackgroundPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        bodyBackgroundPanel.Controls.Add(bodyBackgroundLinkField);
        bodyBackgroundPanel.Controls.Add(bodyCustomSettingsCheck);
        bodyBackgroundPanel.Controls.Add(bodyBackgroundRepeatField);
        bodyBackgroundPanel.Controls.Add(bodyBackgroundImageField);
        bodyBackgroundPanel.Controls.Add(bodyBackgroundColorField);
        bodyBackgroundPanel.Controls.Add(bodyBackgroundFixedCheck);
        bodyBackgroundPanel.Controls.Add(bodyBackgroundAlignmentField);
        bodyBackgroundPanel.Location = new Point(0, 74);
        bodyBackgroundPanel.Margin = new Padding(3, 8, 3, 3);
        bodyBackgroundPanel.Name = StringResolver.GetString(1999406397);
        bodyBackgroundPanel.Size = new Size(516, 293);
        bodyBackgroundPanel.TabIndex = 12;

        bodyBackgroundLinkField.Accessibility = null;
        bodyBackgroundLinkField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        bodyBackgroundLinkField.AutoValidate = AutoValidate.Disable;
        bodyBackgroundLinkField.IconSide = DynamicFieldControl.FieldState.Top;
        bodyBackgroundLinkField.DefaultWidth = 150;
        bodyBackgroundLinkField.FontLabelText = null;
        bodyBackgroundLinkField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        bodyBackgroundLinkField.InputKind = DynamicFieldControl.EditorKind.Link;
        bodyBackgroundLinkField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690970));
        bodyBackgroundLinkField.Location = new Point(4, 217);
        bodyBackgroundLinkField.Margin = new Padding(0, 6, 0, 0);
        bodyBackgroundLinkField.DropDownDefaultIndex = null;
        bodyBackgroundLinkField.Name = StringResolver.GetString(1998690990);
        bodyBackgroundLinkField.Size = new Size(486, 56);
        bodyBackgroundLinkField.TabIndex = 1;
        bodyBackgroundLinkField.Text = StringResolver.GetString(1998638800);

        bodyCustomSettingsCheck.SetScaleMode(AutoScaleMode.Inherit);
        bodyCustomSettingsCheck.AutoSize = true;
        bodyCustomSettingsCheck.BackgroundImageLayout = ImageLayout.None;
        bodyCustomSettingsCheck.FlatStyle = FlatStyle.Popup;
        bodyCustomSettingsCheck.ImeMode = ImeMode.NoControl;
        bodyCustomSettingsCheck.Location = new Point(3, 4);
        bodyCustomSettingsCheck.OuterMargin = new Padding(3, 11, 3, 3);
        bodyCustomSettingsCheck.Name = StringResolver.GetString(1999406545);
        bodyCustomSettingsCheck.ContentPadding = new Padding(22, 1, 6, 0);
        bodyCustomSettingsCheck.Size = new Size(141, 21);
        bodyCustomSettingsCheck.TabIndex = 0;
        bodyCustomSettingsCheck.Text = StringResolver.GetString(1999406835);
        bodyCustomSettingsCheck.AddClickListener(new EventHandler(OnBodyCustomSettingsCheckClick));

        bodyBackgroundRepeatField.Accessibility = null;
        bodyBackgroundRepeatField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        bodyBackgroundRepeatField.AutoValidate = AutoValidate.Disable;
        bodyBackgroundRepeatField.DefaultWidth = 150;
        bodyBackgroundRepeatField.FontLabelText = null;
        bodyBackgroundRepeatField.Enabled = false;
        bodyBackgroundRepeatField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        bodyBackgroundRepeatField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        bodyBackgroundRepeatField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406574));
        bodyBackgroundRepeatField.Location = new Point(24, 106);
        bodyBackgroundRepeatField.Margin = new Padding(0, 6, 0, 0);
        bodyBackgroundRepeatField.DropDownDefaultIndex = null;
        bodyBackgroundRepeatField.Name = StringResolver.GetString(1999406473);
        bodyBackgroundRepeatField.DropDownEditable = true;
        bodyBackgroundRepeatField.Size = new Size(466, 30);
        bodyBackgroundRepeatField.TabIndex = 3;
        bodyBackgroundRepeatField.Text = StringResolver.GetString(1998688478);

        bodyBackgroundImageField.Accessibility = null;
        bodyBackgroundImageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        bodyBackgroundImageField.AutoValidate = AutoValidate.Disable;
        bodyBackgroundImageField.DefaultWidth = 150;
        bodyBackgroundImageField.FontLabelText = null;
        bodyBackgroundImageField.Enabled = false;
        bodyBackgroundImageField.FileFilter = StringResolver.GetString(1998692624);
        bodyBackgroundImageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        bodyBackgroundImageField.InputKind = DynamicFieldControl.EditorKind.Image;
        bodyBackgroundImageField.DefaultDecorative = true;
        bodyBackgroundImageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406502));
        bodyBackgroundImageField.Location = new Point(24, 70);
        bodyBackgroundImageField.Margin = new Padding(0, 6, 0, 0);
        bodyBackgroundImageField.DropDownDefaultIndex = null;
        bodyBackgroundImageField.Name = StringResolver.GetString(1999406147);
        bodyBackgroundImageField.UseAccessibility = true;
        bodyBackgroundImageField.ShowThumbnails = true;
        bodyBackgroundImageField.Size = new Size(466, 30);
        bodyBackgroundImageField.TabIndex = 2;
        bodyBackgroundImageField.Text = StringResolver.GetString(1998675614);

        bodyBackgroundColorField.Accessibility = null;
        bodyBackgroundColorField.AutoValidate = AutoValidate.Disable;
        bodyBackgroundColorField.DefaultWidth = 150;
        bodyBackgroundColorField.FontLabelText = null;
        bodyBackgroundColorField.Enabled = false;
        bodyBackgroundColorField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        bodyBackgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        bodyBackgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406170));
        bodyBackgroundColorField.Location = new Point(24, 34);
        bodyBackgroundColorField.Margin = new Padding(0, 6, 0, 0);
        bodyBackgroundColorField.DropDownDefaultIndex = null;
        bodyBackgroundColorField.Name = StringResolver.GetString(1999406199);
        bodyBackgroundColorField.Size = new Size(220, 30);
        bodyBackgroundColorField.TabIndex = 1;
        bodyBackgroundColorField.Text = StringResolver.GetString(1998690578);

        bodyBackgroundFixedCheck.SetScaleMode(AutoScaleMode.Inherit);
        bodyBackgroundFixedCheck.AutoSize = true;
        bodyBackgroundFixedCheck.BackgroundImageLayout = ImageLayout.None;
        bodyBackgroundFixedCheck.Enabled = false;
        bodyBackgroundFixedCheck.FlatStyle = FlatStyle.Popup;
        bodyBackgroundFixedCheck.ImeMode = ImeMode.NoControl;
        bodyBackgroundFixedCheck.Location = new Point(24, 180);
        bodyBackgroundFixedCheck.OuterMargin = new Padding(3, 8, 3, 0);
        bodyBackgroundFixedCheck.Name = StringResolver.GetString(1999406094);
        bodyBackgroundFixedCheck.ContentPadding = new Padding(22, 1, 6, 0);
        bodyBackgroundFixedCheck.Size = new Size(215, 21);
        bodyBackgroundFixedCheck.TabIndex = 5;
        bodyBackgroundFixedCheck.Text = StringResolver.GetString(1999223304);

        bodyBackgroundAlignmentField.Accessibility = null;
        bodyBackgroundAlignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        bodyBackgroundAlignmentField.AutoValidate = AutoValidate.Disable;
        bodyBackgroundAlignmentField.DefaultWidth = 150;
        bodyBackgroundAlignmentField.FontLabelText = null;
        bodyBackgroundAlignmentField.Enabled = false;
        bodyBackgroundAlignmentField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        bodyBackgroundAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        bodyBackgroundAlignmentField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406124));
        bodyBackgroundAlignmentField.Location = new Point(24, 142);
        bodyBackgroundAlignmentField.Margin = new Padding(0, 6, 0, 0);
        bodyBackgroundAlignmentField.DropDownDefaultIndex = null;
        bodyBackgroundAlignmentField.Name = StringResolver.GetString(1999406277);
        bodyBackgroundAlignmentField.Size = new Size(200, 30);
        bodyBackgroundAlignmentField.TabIndex = 4;
        bodyBackgroundAlignmentField.Text = StringResolver.GetString(1998688287);

        headerPanel.Controls.Add(hideHeaderCheck);
        headerPanel.Location = new Point(0, 74);
        headerPanel.Margin = new Padding(0);
        headerPanel.Name = StringResolver.GetString(1999406296);
        headerPanel.Size = new Size(458, 293);
        headerPanel.TabIndex = 16;

        hideHeaderCheck.SetScaleMode(AutoScaleMode.Inherit);
        hideHeaderCheck.AutoSize = true;
        hideHeaderCheck.BackgroundImageLayout = ImageLayout.None;
        hideHeaderCheck.FlatStyle = FlatStyle.Popup;
        hideHeaderCheck.ImeMode = ImeMode.NoControl;
        hideHeaderCheck.Location = new Point(3, 4);
        hideHeaderCheck.OuterMargin = new Padding(3, 11, 3, 3);
        hideHeaderCheck.Name = StringResolver.GetString(1999406317);
        hideHeaderCheck.ContentPadding = new Padding(22, 1, 6, 0);
        hideHeaderCheck.Size = new Size(170, 21);
        hideHeaderCheck.TabIndex = 2;
        hideHeaderCheck.Text = StringResolver.GetString(1999406209);

        footerPanel.Controls.Add(hideFooterCheck);
        footerPanel.Location = new Point(0, 74);
        footerPanel.Margin = new Padding(0);
        footerPanel.Name = StringResolver.GetString(1999406238);
        footerPanel.Size = new Size(458, 293);
        footerPanel.TabIndex = 15;

        hideFooterCheck.SetScaleMode(AutoScaleMode.Inherit);
        hideFooterCheck.AutoSize = true;
        hideFooterCheck.BackgroundImageLayout = ImageLayout.None;
        hideFooterCheck.FlatStyle = FlatStyle.Popup;
        hideFooterCheck.ImeMode = ImeMode.NoControl;
        hideFooterCheck.Location = new Point(3, 4);
        hideFooterCheck.OuterMargin = new Padding(3, 11, 3, 3);
        hideFooterCheck.Name = StringResolver.GetString(1999406259);
        hideFooterCheck.ContentPadding = new Padding(22, 1, 6, 0);
        hideFooterCheck.Size = new Size(170, 21);
        hideFooterCheck.TabIndex = 3;
        hideFooterCheck.Text = StringResolver.GetString(1999406209);

        rightGraphicsPanel.Controls.Add(noGraphicWidthField);
        rightGraphicsPanel.Controls.Add(noGraphicCheck);
        rightGraphicsPanel.Controls.Add(displaySeparator);
        rightGraphicsPanel.Controls.Add(menuIconField);
        rightGraphicsPanel.Dock = DockStyle.Top;
        rightGraphicsPanel.Location = new Point(531, 0);
        rightGraphicsPanel.Margin = new Padding(15, 0, 0, 0);
        rightGraphicsPanel.Name = StringResolver.GetString(1998708990);
        rightGraphicsPanel.Size = new Size(501, 233);
        rightGraphicsPanel.TabIndex = 1;

        noGraphicWidthField.Accessibility = null;
        noGraphicWidthField.AutoValidate = AutoValidate.Disable;
        noGraphicWidthField.DefaultWidth = 190;
        noGraphicWidthField.FontLabelText = null;
        noGraphicWidthField.Enabled = false;
        noGraphicWidthField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        noGraphicWidthField.InputKind = DynamicFieldControl.EditorKind.Number;
        noGraphicWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999405895));
        noGraphicWidthField.Location = new Point(0, 123);
        noGraphicWidthField.Margin = new Padding(0, 6, 0, 0);
        noGraphicWidthField.MaximumValue = 1920m;
        noGraphicWidthField.DropDownDefaultIndex = null;
        noGraphicWidthField.MinimumValue = 160m;
        noGraphicWidthField.Name = StringResolver.GetString(1999405916);
        noGraphicWidthField.Size = new Size(260, 30);
        noGraphicWidthField.TabIndex = 3;
        noGraphicWidthField.Text = StringResolver.GetString(1999405939);

        noGraphicCheck.SetScaleMode(AutoScaleMode.Inherit);
        noGraphicCheck.AutoSize = true;
        noGraphicCheck.BackgroundImageLayout = ImageLayout.None;
        noGraphicCheck.FlatStyle = FlatStyle.Popup;
        noGraphicCheck.ImeMode = ImeMode.NoControl;
        noGraphicCheck.Location = new Point(0, 93);
        noGraphicCheck.OuterMargin = new Padding(3, 11, 3, 0);
        noGraphicCheck.Name = StringResolver.GetString(1999405830);
        noGraphicCheck.ContentPadding = new Padding(22, 1, 6, 0);
        noGraphicCheck.Size = new Size(162, 21);
        noGraphicCheck.TabIndex = 2;
        noGraphicCheck.Text = StringResolver.GetString(1999405830);
        noGraphicCheck.AddClickListener(new EventHandler(OnNoGraphicCheckClick));

        displaySeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        displaySeparator.TextColor = Color.FromArgb(68, 68, 68);
        displaySeparator.ImeMode = ImeMode.NoControl;
        displaySeparator.Location = new Point(0, 0);
        displaySeparator.Name = StringResolver.GetString(1998693156);
        displaySeparator.Size = new Size(486, 20);
        displaySeparator.TabIndex = 0;
        displaySeparator.Text = StringResolver.GetString(1998693156);
        displaySeparator.TextAlign = ContentAlignment.MiddleLeft;

        menuIconField.Accessibility = null;
        menuIconField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        menuIconField.AutoValidate = AutoValidate.Disable;
        menuIconField.IconSide = DynamicFieldControl.FieldState.Top;
        menuIconField.FontLabelText = null;
        menuIconField.FileFilter = StringResolver.GetString(1998692624);
        menuIconField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        menuIconField.InputKind = DynamicFieldControl.EditorKind.Image;
        menuIconField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999407429));
        menuIconField.Location = new Point(0, 26);
        menuIconField.Margin = new Padding(0, 6, 0, 0);
        menuIconField.DropDownDefaultIndex = null;
        menuIconField.Name = StringResolver.GetString(1999407453);
        menuIconField.UseAccessibility = true;
        menuIconField.Size = new Size(486, 56);
        menuIconField.TabIndex = 4;
        menuIconField.Text = StringResolver.GetString(1999407475);

        generalTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        generalTable.ColumnCount = 3;
        generalTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        generalTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        generalTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        generalTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        generalTable.Controls.Add(extendedTitleCheck, 0, 0);
        generalTable.Controls.Add(titleField, 0, 1);
        generalTable.Controls.Add(tagTitleField, 2, 1);
        generalTable.Controls.Add(fileNameCheck, 0, 3);
        generalTable.Controls.Add(fileNameField, 0, 4);
        generalTable.Controls.Add(keywordsPanel, 2, 2);
        generalTable.Controls.Add(descriptionPanel, 0, 2);
        generalTable.Controls.Add(tagTitlePanel, 2, 0);
        generalTable.Controls.Add(galleryTitleLabel, 2, 3);
        generalTable.Location = new Point(20, 46);
        generalTable.Margin = new Padding(20);
        generalTable.MaximumSize = new Size(1068, 300);
        generalTable.MinimumSize = new Size(800, 230);
        generalTable.Name = StringResolver.GetString(1998687444);
        generalTable.RowCount = 5;
        generalTable.RowStyles.Add(new RowStyle());
        generalTable.RowStyles.Add(new RowStyle());
        generalTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        generalTable.RowStyles.Add(new RowStyle());
        generalTable.RowStyles.Add(new RowStyle());
        generalTable.Size = new Size(1032, 246);
        generalTable.TabIndex = 0;

        extendedTitleCheck.SetScaleMode(AutoScaleMode.Inherit);
        extendedTitleCheck.AutoSize = true;
        extendedTitleCheck.BackgroundImageLayout = ImageLayout.None;
        extendedTitleCheck.FlatStyle = FlatStyle.Flat;
        extendedTitleCheck.ImeMode = ImeMode.NoControl;
        extendedTitleCheck.Location = new Point(3, 6);
        extendedTitleCheck.OuterMargin = new Padding(3, 6, 0, 0);
        extendedTitleCheck.Name = StringResolver.GetString(1999405849);
        extendedTitleCheck.ContentPadding = new Padding(22, 1, 6, 0);
        extendedTitleCheck.Size = new Size(120, 21);
        extendedTitleCheck.TabIndex = 0;
        extendedTitleCheck.Text = StringResolver.GetString(1999405849);
        extendedTitleCheck.AddClickListener(new EventHandler(OnExtendedTitleCheckClick));

        titleField.Accessibility = null;
        titleField.AutoValidate = AutoValidate.Disable;
        titleField.IconSide = DynamicFieldControl.FieldState.Hidden;
        titleField.FontLabelText = null;
        titleField.Dock = DockStyle.Fill;
        titleField.Enabled = false;
        titleField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        titleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999405868));
        titleField.Location = new Point(3, 35);
        titleField.Margin = new Padding(3, 8, 0, 0);
        titleField.DropDownDefaultIndex = null;
        titleField.Name = StringResolver.GetString(1999406021);
        titleField.AutoSelect = false;
        titleField.Size = new Size(503, 30);
        titleField.TabIndex = 1;
        titleField.AddClickListener(new EventHandler(OnTitleChanged));

        tagTitleField.Accessibility = null;
        tagTitleField.AutoValidate = AutoValidate.Disable;
        tagTitleField.IconSide = DynamicFieldControl.FieldState.Hidden;
        tagTitleField.FontLabelText = null;
        tagTitleField.Dock = DockStyle.Fill;
        tagTitleField.Enabled = false;
        tagTitleField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        tagTitleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999318039));
        tagTitleField.Location = new Point(526, 35);
        tagTitleField.DropDownDefaultIndex = null;
        tagTitleField.Name = StringResolver.GetString(1999318063);
        tagTitleField.AutoSelect = false;
        tagTitleField.Size = new Size(506, 30);
        tagTitleField.TabIndex = 36;
        tagTitleField.AddClickListener(new EventHandler(OnTextFieldChanged));

        fileNameCheck.SetScaleMode(AutoScaleMode.Inherit);
        fileNameCheck.AutoSize = true;
        fileNameCheck.BackgroundImageLayout = ImageLayout.None;
        fileNameCheck.FlatStyle = FlatStyle.Flat;
        fileNameCheck.ImageAlign = ContentAlignment.TopLeft;
        fileNameCheck.ImeMode = ImeMode.NoControl;
        fileNameCheck.Location = new Point(3, 187);
        fileNameCheck.OuterMargin = new Padding(3, 11, 0, 0);
        fileNameCheck.Name = StringResolver.GetString(1999406040);
        fileNameCheck.ContentPadding = new Padding(22, 1, 6, 0);
        fileNameCheck.Size = new Size(122, 21);
        fileNameCheck.TabIndex = 4;
        fileNameCheck.Text = StringResolver.GetString(1999406040);
        fileNameCheck.AddClickListener(new EventHandler(OnFileNameCheckClick));

        fileNameField.Accessibility = null;
        fileNameField.AutoValidate = AutoValidate.Disable;
        fileNameField.IconSide = DynamicFieldControl.FieldState.Hidden;
        fileNameField.FontLabelText = null;
        fileNameField.Dock = DockStyle.Fill;
        fileNameField.Enabled = false;
        fileNameField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        fileNameField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999406062));
        fileNameField.Location = new Point(3, 216);
        fileNameField.Margin = new Padding(3, 8, 0, 0);
        fileNameField.DropDownDefaultIndex = null;
        fileNameField.Name = StringResolver.GetString(1999405958);
        fileNameField.AutoSelect = false;
        fileNameField.Size = new Size(503, 30);
        fileNameField.TabIndex = 5;

        keywordsPanel.Controls.Add(keywordsCounterLabel);
        keywordsPanel.Controls.Add(keywordsField);
        keywordsPanel.Dock = DockStyle.Fill;
        keywordsPanel.Location = new Point(526, 75);
        keywordsPanel.Margin = new Padding(0, 10, 0, 0);
        keywordsPanel.Name = StringResolver.GetString(1999405972);
        keywordsPanel.Size = new Size(506, 101);
        keywordsPanel.TabIndex = 86;

        keywordsCounterLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        keywordsCounterLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
        keywordsCounterLabel.ForeColor = Color.DimGray;
        keywordsCounterLabel.ImeMode = ImeMode.NoControl;
        keywordsCounterLabel.Location = new Point(470, 4);
        keywordsCounterLabel.Margin = new Padding(3, 7, 0, 0);
        keywordsCounterLabel.MinimumSize = new Size(15, 14);
        keywordsCounterLabel.Name = StringResolver.GetString(1999318442);
        keywordsCounterLabel.Size = new Size(40, 14);
        keywordsCounterLabel.TabIndex = 84;
        keywordsCounterLabel.Text = StringResolver.GetString(1998673845);
        keywordsCounterLabel.TextAlign = ContentAlignment.MiddleRight;
        keywordsCounterLabel.Visible = false;

        keywordsField.Accessibility = null;
        keywordsField.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        keywordsField.AutoValidate = AutoValidate.Disable;
        keywordsField.IconSide = DynamicFieldControl.FieldState.Top;
        keywordsField.DefaultWidth = 200;
        keywordsField.FontLabelText = null;
        keywordsField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        keywordsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999318461));
        keywordsField.Location = new Point(0, 0);
        keywordsField.Margin = new Padding(0, 6, 0, 0);
        keywordsField.DropDownDefaultIndex = null;
        keywordsField.MaxLength = 9999;
        keywordsField.IsEscaped = true;
        keywordsField.Name = StringResolver.GetString(1999318105);
        keywordsField.Size = new Size(506, 89);
        keywordsField.TabIndex = 3;
        keywordsField.Text = StringResolver.GetString(1999318131);
        keywordsField.AddClickListener(new EventHandler(OnTextFieldChanged));

        descriptionPanel.Controls.Add(descriptionCounterLabel);
        descriptionPanel.Controls.Add(descriptionField);
        descriptionPanel.Dock = DockStyle.Fill;
        descriptionPanel.Location = new Point(3, 75);
        descriptionPanel.Margin = new Padding(3, 10, 0, 0);
        descriptionPanel.Name = StringResolver.GetString(1999405998);
        descriptionPanel.Size = new Size(503, 101);
        descriptionPanel.TabIndex = 87;

        descriptionCounterLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        descriptionCounterLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
        descriptionCounterLabel.ForeColor = Color.DimGray;
        descriptionCounterLabel.ImeMode = ImeMode.NoControl;
        descriptionCounterLabel.Location = new Point(467, 4);
        descriptionCounterLabel.Margin = new Padding(3, 7, 0, 0);
        descriptionCounterLabel.MinimumSize = new Size(15, 14);
        descriptionCounterLabel.Name = StringResolver.GetString(1999318497);
        descriptionCounterLabel.Size = new Size(40, 14);
        descriptionCounterLabel.TabIndex = 85;
        descriptionCounterLabel.Text = StringResolver.GetString(1998673845);
        descriptionCounterLabel.TextAlign = ContentAlignment.MiddleRight;
        descriptionCounterLabel.Visible = false;

        descriptionField.Accessibility = null;
        descriptionField.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        descriptionField.AutoValidate = AutoValidate.Disable;
        descriptionField.IconSide = DynamicFieldControl.FieldState.Top;
        descriptionField.DefaultWidth = 200;
        descriptionField.FontLabelText = null;
        descriptionField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        descriptionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999335943));
        descriptionField.Location = new Point(0, 0);
        descriptionField.Margin = new Padding(0, 6, 0, 0);
        descriptionField.DropDownDefaultIndex = null;
        descriptionField.MaxLength = 9999;
        descriptionField.IsEscaped = true;
        descriptionField.Name = StringResolver.GetString(1999335974);
        descriptionField.Size = new Size(503, 89);
        descriptionField.TabIndex = 2;
        descriptionField.Text = StringResolver.GetString(1999318527);
        descriptionField.AddClickListener(new EventHandler(OnTextFieldChanged));

        tagTitlePanel.Controls.Add(tagTitleCounterLabel);
        tagTitlePanel.Controls.Add(tagTitleCheck);
        tagTitlePanel.Dock = DockStyle.Fill;
        tagTitlePanel.Location = new Point(526, 0);
        tagTitlePanel.Margin = new Padding(0);
        tagTitlePanel.Name = StringResolver.GetString(1999405639);
        tagTitlePanel.Size = new Size(506, 27);
        tagTitlePanel.TabIndex = 88;

        tagTitleCounterLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        tagTitleCounterLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
        tagTitleCounterLabel.ForeColor = Color.DimGray;
        tagTitleCounterLabel.ImeMode = ImeMode.NoControl;
        tagTitleCounterLabel.Location = new Point(470, 6);
        tagTitleCounterLabel.Margin = new Padding(3, 7, 0, 0);
        tagTitleCounterLabel.MinimumSize = new Size(15, 14);
        tagTitleCounterLabel.Name = StringResolver.GetString(1999318227);
        tagTitleCounterLabel.Size = new Size(40, 14);
        tagTitleCounterLabel.TabIndex = 86;
        tagTitleCounterLabel.Text = StringResolver.GetString(1998673845);
        tagTitleCounterLabel.TextAlign = ContentAlignment.MiddleRight;
        tagTitleCounterLabel.Visible = false;

        tagTitleCheck.SetScaleMode(AutoScaleMode.Inherit);
        tagTitleCheck.AutoSize = true;
        tagTitleCheck.BackgroundImageLayout = ImageLayout.None;
        tagTitleCheck.FlatStyle = FlatStyle.Flat;
        tagTitleCheck.ImeMode = ImeMode.NoControl;
        tagTitleCheck.Location = new Point(0, 6);
        tagTitleCheck.OuterMargin = new Padding(0, 6, 0, 0);
        tagTitleCheck.Name = StringResolver.GetString(1999318077);
        tagTitleCheck.ContentPadding = new Padding(22, 1, 6, 0);
        tagTitleCheck.Size = new Size(111, 21);
        tagTitleCheck.TabIndex = 36;
        tagTitleCheck.Text = StringResolver.GetString(1999318077);
        tagTitleCheck.AddClickListener(new EventHandler(OnTagTitleCheckClick));

        galleryTitleLabel.AutoSize = true;
        galleryTitleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        galleryTitleLabel.Location = new Point(526, 182);
        galleryTitleLabel.Margin = new Padding(0, 6, 0, 0);
        galleryTitleLabel.Name = StringResolver.GetString(1999405653);
        galleryTitleLabel.Size = new Size(92, 20);
        galleryTitleLabel.TabIndex = 89;
        galleryTitleLabel.Text = StringResolver.GetString(1999405849);
        galleryTitleLabel.Visible = false;

        expertPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        expertPanel.Controls.Add(fileExtensionField);
        expertPanel.Controls.Add(frequencyField);
        expertPanel.Controls.Add(priorityField);
        expertPanel.Controls.Add(addToSitemapCheck);
        expertPanel.Controls.Add(sitemapSeparator);
        expertPanel.Controls.Add(codeBrowser);
        expertPanel.Controls.Add(codePositionField);
        expertPanel.Location = new Point(20, 46);
        expertPanel.Margin = new Padding(20);
        expertPanel.Name = StringResolver.GetString(1998773602);
        expertPanel.Size = new Size(1032, 454);
        expertPanel.TabIndex = 15;
        expertPanel.Visible = false;

        fileExtensionField.Accessibility = null;
        fileExtensionField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        fileExtensionField.AutoValidate = AutoValidate.Disable;
        fileExtensionField.IsHidden = true;
        fileExtensionField.DefaultWidth = 200;
        fileExtensionField.FontLabelText = null;
        fileExtensionField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        fileExtensionField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        fileExtensionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999405672));
        fileExtensionField.Location = new Point(0, 254);
        fileExtensionField.DropDownDefaultIndex = null;
        fileExtensionField.Name = StringResolver.GetString(1999405578);
        fileExtensionField.Size = new Size(310, 30);
        fileExtensionField.TabIndex = 0;
        fileExtensionField.Text = StringResolver.GetString(1999405602);

        frequencyField.Accessibility = null;
        frequencyField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        frequencyField.AutoValidate = AutoValidate.Disable;
        frequencyField.DefaultWidth = 220;
        frequencyField.FontLabelText = null;
        frequencyField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        frequencyField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        frequencyField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999405626));
        frequencyField.Location = new Point(26, 390);
        frequencyField.Margin = new Padding(0, 6, 0, 0);
        frequencyField.DropDownDefaultIndex = null;
        frequencyField.Name = StringResolver.GetString(1999405781);
        frequencyField.Size = new Size(492, 30);
        frequencyField.TabIndex = 8;
        frequencyField.Text = StringResolver.GetString(1999405810);

        priorityField.Accessibility = null;
        priorityField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        priorityField.AutoValidate = AutoValidate.Disable;
        priorityField.DefaultWidth = 220;
        priorityField.FontLabelText = null;
        priorityField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        priorityField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        priorityField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999405707));
        priorityField.Location = new Point(26, 354);
        priorityField.Margin = new Padding(0, 6, 0, 0);
        priorityField.DropDownDefaultIndex = null;
        priorityField.Name = StringResolver.GetString(1999405739);
        priorityField.Size = new Size(492, 30);
        priorityField.TabIndex = 7;
        priorityField.Text = StringResolver.GetString(1999405377);

        addToSitemapCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        addToSitemapCheck.SetScaleMode(AutoScaleMode.Inherit);
        addToSitemapCheck.AutoSize = true;
        addToSitemapCheck.BackgroundImageLayout = ImageLayout.None;
        addToSitemapCheck.FlatStyle = FlatStyle.Popup;
        addToSitemapCheck.ImeMode = ImeMode.NoControl;
        addToSitemapCheck.Location = new Point(3, 322);
        addToSitemapCheck.OuterMargin = new Padding(3, 8, 3, 3);
        addToSitemapCheck.Name = StringResolver.GetString(1999405407);
        addToSitemapCheck.ContentPadding = new Padding(22, 1, 6, 0);
        addToSitemapCheck.Size = new Size(114, 21);
        addToSitemapCheck.TabIndex = 6;
        addToSitemapCheck.Text = StringResolver.GetString(1999405407);
        addToSitemapCheck.AddClickListener(new EventHandler(OnAddToSitemapCheckClick));

        sitemapSeparator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        sitemapSeparator.TextColor = Color.FromArgb(68, 68, 68);
        sitemapSeparator.ImeMode = ImeMode.NoControl;
        sitemapSeparator.Location = new Point(0, 294);
        sitemapSeparator.Name = StringResolver.GetString(1999405420);
        sitemapSeparator.Size = new Size(1032, 20);
        sitemapSeparator.TabIndex = 5;
        sitemapSeparator.Text = StringResolver.GetString(1999405420);
        sitemapSeparator.TextAlign = ContentAlignment.MiddleLeft;

        codeBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        codeBrowser.BackColor = SystemColors.Control;
        codeBrowser.Location = new Point(0, 59);
        codeBrowser.Margin = new Padding(0, 3, 0, 0);
        codeBrowser.Name = StringResolver.GetString(1998686623);
        codeBrowser.ToolbarVisible = false;
        codeBrowser.Size = new Size(1032, 187);
        codeBrowser.TabIndex = 4;

        codePositionField.Accessibility = null;
        codePositionField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        codePositionField.AutoValidate = AutoValidate.Disable;
        codePositionField.IconSide = DynamicFieldControl.FieldState.Top;
        codePositionField.DefaultWidth = 160;
        codePositionField.FontLabelText = null;
        codePositionField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        codePositionField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        codePositionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998686691));
        codePositionField.Location = new Point(0, 0);
        codePositionField.Margin = new Padding(0);
        codePositionField.DropDownDefaultIndex = null;
        codePositionField.Name = StringResolver.GetString(1998686715);
        codePositionField.AutoSelect = false;
        codePositionField.Size = new Size(1032, 56);
        codePositionField.TabIndex = 2;
        codePositionField.Text = StringResolver.GetString(1998686601);
        codePositionField.AddClickListener(new EventHandler(OnCodePositionChanged));
        codePositionField.AddOnCommit(new EventHandler(OnCodePositionCommit));

        errorProvider.ContainerControl = this;

        expertTabButton.BackColor = Color.White;
        expertTabButton.BackgroundImage = ImageResources.GetBitmap025();
        expertTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        expertTabButton.BoldWhenChecked = true;
        expertTabButton.CausesValidation = false;
        expertTabButton.Cursor = Cursors.Hand;
        expertTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        expertTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        expertTabButton.NormalImage = ImageResources.GetBitmap025();
        expertTabButton.CheckedImage = ImageResources.GetBitmap026();
        expertTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        expertTabButton.LinkedPanel = expertPanel;
        expertTabButton.Location = new Point(330, 0);
        expertTabButton.Margin = new Padding(0, 6, 15, 0);
        expertTabButton.Name = StringResolver.GetString(1998687556);
        expertTabButton.Size = new Size(156, 36);
        expertTabButton.TabIndex = 17;
        expertTabButton.Text = StringResolver.GetString(1998687556);
        expertTabButton.ToolTipText = null;

        generalTabButton.BackColor = Color.White;
        generalTabButton.BackgroundImage = ImageResources.GetBitmap026();
        generalTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        generalTabButton.BoldWhenChecked = true;
        generalTabButton.CausesValidation = false;
        generalTabButton.Cursor = Cursors.Hand;
        generalTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        generalTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        generalTabButton.NormalImage = ImageResources.GetBitmap025();
        generalTabButton.CheckedImage = ImageResources.GetBitmap026();
        generalTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        generalTabButton.LinkedPanel = generalTable;
        generalTabButton.Checked = true;
        generalTabButton.Location = new Point(18, 0);
        generalTabButton.Margin = new Padding(18, 4, 0, 0);
        generalTabButton.Name = StringResolver.GetString(1998691675);
        generalTabButton.Size = new Size(156, 36);
        generalTabButton.TabIndex = 16;
        generalTabButton.Text = StringResolver.GetString(1998691675);
        generalTabButton.ToolTipText = null;

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        AutoSize = true;
        Controls.Add(expertTabButton);
        Controls.Add(generalTabButton);
        Controls.Add(graphicsTabButton);
        Controls.Add(graphicsTable);
        Controls.Add(expertPanel);
        Controls.Add(generalTable);
        Name = StringResolver.GetString(1999405437);
        Controls.SetChildIndex(generalTable, 0);
        Controls.SetChildIndex(expertPanel, 0);
        Controls.SetChildIndex(graphicsTable, 0);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(graphicsTabButton, 0);
        Controls.SetChildIndex(generalTabButton, 0);
        Controls.SetChildIndex(expertTabButton, 0);
        Controls.SetChildIndex(Caption, 0);
        graphicsTable.ResumeLayout(false);
        leftGraphicsPanel.ResumeLayout(false);
        contentBackgroundPanel.ResumeLayout(false);
        contentBackgroundPanel.PerformLayout();
        bodyBackgroundPanel.ResumeLayout(false);
        bodyBackgroundPanel.PerformLayout();
        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        footerPanel.ResumeLayout(false);
        footerPanel.PerformLayout();
        rightGraphicsPanel.ResumeLayout(false);
        rightGraphicsPanel.PerformLayout();
        generalTable.ResumeLayout(false);
        generalTable.PerformLayout();
        keywordsPanel.ResumeLayout(false);
        descriptionPanel.ResumeLayout(false);
        tagTitlePanel.ResumeLayout(false);
        tagTitlePanel.PerformLayout();
        expertPanel.ResumeLayout(false);
        expertPanel.PerformLayout();
        ((ISupportInitialize)errorProvider).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
