/*
 * Edits one CardData object in place. The caller hands the card over with SetCardData before the
 * form is shown; EditCard_Load copies its title, image source, image accessibility properties,
 * description, date flag and date, and two link captions and targets into the field controls. The
 * OK click handler writes the field values back to that same object, and GetCardData returns it.
 * The Cancel button has no handler, so cancelling leaves the card unchanged. The form also acts as
 * an AI request provider, giving a page or site context and the request kinds allowed for each
 * field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects.Portfolio;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;

public sealed partial class CardEditForm : Form, IAiRequestProvider {
    // State
    private CardData _newCard;

    /// <summary>
    /// When set, GetContext builds a context from this page; when null, it builds one for the whole
    /// site.
    /// </summary>
    private int? _pageId;

    public CardEditForm(int? pageId) {
        this.InitializeComponent();

        // Runs after InitializeComponent so every control already exists when it is localized.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999319769));
        // Places the date checkbox just left of the date field. With the designer values (field at
        // 153, checkbox width 86, right outer margin 1) its Left becomes 66.
        _chkDateEnabled.Left = this._tbEventDate.Left - this._chkDateEnabled.Width - this._chkDateEnabled.OuterMargin.Right;
        this._pageId = pageId;
    }

    /// <summary>
    /// Returns the instance passed to SetCardData. It holds the edits only if OK was clicked.
    /// </summary>
    public CardData GetCardData() {
        return this._newCard;
    }

    /// <summary>
    /// Must be called before the form loads, because EditCard_Load reads _newCard and its Image
    /// without a null check.
    /// </summary>
    public void SetCardData(CardData card) {
        this._newCard = card;
    }

    private void EditCard_Load(object sender, EventArgs e) {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
        this._tbTitle.RawText = this._newCard.Title;
        // Looks up the card's image source by its reference in the current project's source list.
        this._ucLogo.SelectedSource = BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(this._newCard.Image.SourceId);
        this._ucLogo.Accessibility = this._newCard.ImageAccessibilityProps;
        this._tbDescription.RawText = this._newCard.Description;
        this._chkDateEnabled.Checked = this._newCard.EnableDate;
        this._tbEventDate.DateTime = this._newCard.Date;
        this._tbLinkCaption1.RawText = this._newCard.LinkCaption1;
        this._tbLink1.LinkTarget = this._newCard.Link1;
        this._tbLinkCaption2.RawText = this._newCard.LinkCaption2;
        this._tbLink2.LinkTarget = this._newCard.Link2;
    }

    private void _btnOk_Click(object sender, EventArgs e) {
        this._newCard.Title = this._tbTitle.RawText;
        // The card's image is updated only when the logo control reports its source flag;
        // otherwise the existing image is kept.
        if (this._ucLogo.GetSourceFlag()) {
            this._newCard.Image.Update(this._ucLogo.SelectedSource);
        }

        this._newCard.ImageAccessibilityProps = this._ucLogo.Accessibility;
        this._newCard.Description = this._tbDescription.RawText;
        this._newCard.EnableDate = this._chkDateEnabled.Checked;
        // The date is stored whatever the checkbox state; EnableDate records whether it applies.
        this._newCard.Date = this._tbEventDate.DateTime;
        this._newCard.LinkCaption1 = this._tbLinkCaption1.RawText;
        this._newCard.Link1 = this._tbLink1.LinkTarget;
        this._newCard.LinkCaption2 = this._tbLinkCaption2.RawText;
        this._newCard.Link2 = this._tbLink2.LinkTarget;
    }

    /// <summary>
    /// Keeps the date field enabled only while the checkbox is checked.
    /// </summary>
    private void _chkDateEnabled_CheckedChanged(object sender, EventArgs e) {
        this._tbEventDate.Enabled = this._chkDateEnabled.Checked;
    }

    #region AI implementation

    /// <summary>
    ///     Get AI context
    /// </summary>
    public Context GetContext(object sender) {
        // Try to get page description from parent page
        if (this._pageId != null) {
            // Starts with empty strings so any value the page lacks stays empty rather than null.
            WebpageContext webpageContext = new WebpageContext(string.Empty, string.Empty, string.Empty);

            webpageContext.WebsiteTitle = ProjectProvider.Project?.WebsiteTitle ?? string.Empty;

            // The cast to GridPage means only a GridPage supplies a title and description. A
            // missing id or any other element type leaves only the website title set.
            InfoPage parentPage = ProjectProvider.Project?.SiteElements?.GetByID(this._pageId.Value) as GridPage;
            if (parentPage != null) {
                string webpageTitle = parentPage.Title;
                if (!string.IsNullOrEmpty(webpageTitle)) {
                    webpageContext.Title = webpageTitle;
                }

                // Get page description
                string webpageDescription = parentPage.Properties?.Description;
                if (!string.IsNullOrEmpty(webpageDescription)) {
                    webpageContext.Description = webpageDescription;
                }
            }

            return webpageContext;
        }

        // Site-wide fallback: title, category and description each stay empty when the project or
        // the value is null or empty.
        WebSiteContext webSiteContext = new WebSiteContext(string.Empty, string.Empty, string.Empty);

        string websiteTitle = ProjectProvider.Project?.WebsiteTitle;
        if (!string.IsNullOrEmpty(websiteTitle)) {
            webSiteContext.Title = websiteTitle;
        }

        string websiteCategory = ProjectProvider.Project?.WebsiteCategory;
        if (!string.IsNullOrEmpty(websiteCategory)) {
            webSiteContext.Category = websiteCategory;
        }

        string websiteDescription = ProjectProvider.Project?.WebsiteDescription;
        if (!string.IsNullOrEmpty(websiteDescription)) {
            webSiteContext.Description = websiteDescription;
        }

        return webSiteContext;
    }

    /// <summary>
    /// Returns the allowed request types to generate contents for the current field.
    /// </summary>
    /// <returns> A set of request types </returns>
    public List<CreationRequestType> GetCreationRequestTypes(object editBox) {
        // Compares by reference: only the title control gets short-text and keyword creation;
        // every other field gets long text.
        if (editBox == this._tbTitle) {
            return new List<CreationRequestType>() { CreationRequestType.ShortText, CreationRequestType.Keywords, CreationRequestType.None };
        }
        else {
            return new List<CreationRequestType>() { CreationRequestType.LongText, CreationRequestType.None };
        }
    }

    /// <summary>
    /// Returns the allowed request types to transform contents for the current field.
    /// </summary>
    /// <returns> A set of request types </returns>
    public List<EditRequestType> GetEditRequestTypes(object editBox) {
        // The title gets four edit kinds; other fields also get Rephrase, Shorten and Lengthen.
        if (editBox == this._tbTitle) {
            return new List<EditRequestType>() { EditRequestType.Summarize, EditRequestType.Expand, EditRequestType.Reformulate, EditRequestType.Improve };
        }
        else {
            return new List<EditRequestType>() { EditRequestType.Summarize, EditRequestType.Expand, EditRequestType.Reformulate, EditRequestType.Rephrase, EditRequestType.Shorten, EditRequestType.Lengthen, EditRequestType.Improve };
        }
    }

    /// <summary>
    /// Gets the website content language
    /// </summary>
    /// <returns> The website language </returns>
    public string GetProviderName() {
        // Returns the website content language, or null when no project is loaded.
        return ProjectProvider.Project?.WebsiteContentLanguage;
    }
    #endregion
}
