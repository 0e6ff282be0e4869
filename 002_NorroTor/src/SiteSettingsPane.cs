/*
 * Builds and runs a wizard pane where the user edits a site's title, description, icon, share
 * image, author, category, content language, writing direction and app-install (PWA) options, and
 * sees a search-result style preview of them. MoveNext fills the drop-down lists and the category
 * table, and MovePrevious reads the stored values into the controls, so MoveNext must run first.
 * CanClose validates the input and writes it back into the value object from GetValue. Field edits
 * go through OnFieldChanged, which redraws the image thumbnails and schedules UpdatePreview
 * through a one-shot timer. The pane also supplies context and request lists for AI text requests
 * on the title and description fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.Core.Helpers.Fonts;
using NorroTor.UI;
using Font = NorroTor.Core.Helpers.Fonts.Font;
using FontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;
using ImageMagickHelper = NorroTor.BL.Project.Helpers.ImageMagickHelper;
using Language = NorroTor.BL.Core.Libraries.Language;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Core.FileCreation.Sources;

public sealed class SiteSettingsPane : InfoProjectGeneralSettingsProvider, IAiRequestProvider
{
    /// <summary>
    /// Size and window state of the language manager dialog, kept between openings so it reopens as
    /// the user left it; the size is stored only while the dialog is in Normal state.
    /// </summary>
    private Size languageDialogSize;
    private FormWindowState languageDialogState;
    /// <summary>
    /// Set when the language manager dialog reports changes; copied into the value in CanClose and
    /// then cleared.
    /// </summary>
    private bool modifiedLocalizations;
    /// <summary>
    /// True while MovePrevious fills the controls, so OnFieldChanged draws thumbnails but schedules
    /// no preview until loading ends.
    /// </summary>
    private bool isLoading;
    /// <summary>
    /// Maps each untranslated category text to its translated text; the category drop-down shows
    /// the translated values, so saving needs a reverse lookup by value.
    /// </summary>
    private Dictionary<string, string> categories;
    /// <summary>
    /// Created lazily by the first SchedulePreviewUpdate; null until then.
    /// </summary>
    private System.Timers.Timer previewTimer;
    private IContainer components;
    private TableLayoutPanel mainLayout;
    private Panel websitePanel;
    private PictureBox iconPictureBox;
    private UnderlineLabel descriptionCounterLabel;
    private DynamicFieldControl iconField;
    private SeparatorLabel websiteSeparator;
    private DynamicFieldControl titleField;
    private DynamicFieldControl descriptionField;
    private Panel socialPanel;
    private PictureBox shareImagePictureBox;
    private DynamicFieldControl languageField;
    private DynamicFieldControl writingDirectionField;
    private UnderlineLabel shareImageHelpLabel;
    private DynamicFieldControl shareImageField;
    private DynamicFieldControl categoryField;
    private SeparatorLabel detailsSeparator;
    private DynamicFieldControl authorField;
    private SeparatorLabel shareImageSeparator;
    private SeparatorLabel previewSeparator;
    private PictureBox previewPictureBox;
    private SeparatorLabel pwaSeparator;
    private ActionLabel pwaEnabledCheck;
    private DynamicFieldControl pwaShortNameField;
    private DynamicFieldControl pwaThemeColorField;
    private ErrorProvider errorProvider;
    private ToolTip toolTip;
    public SiteSettingsPane()
    {
        InitializeComponent();
        // Localizes the designer-created controls with a resolved string as the localization key.
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998675141));
        errorProvider.Icon = ImageResources.GetIcon054();
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.GeneralInformation;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);
        List<Language> languagesList = GetBusinessManager().Languages.GetAll();
        languageField.DropDownItems.Clear();
        foreach (Language currLanguageObj in languagesList)
        {
            // Items are built as code, separator, name; later code recovers the code by taking the
            // text before the first hyphen and trimming it.
            languageField.DropDownItems.Add(currLanguageObj.Code + StringResolver.GetString(1998701280) + currLanguageObj.Name);
        }
        // Untranslated category texts; the first entry is the empty string.
        string[] testArray = new string[] {"", StringResolver.GetString(1998675166), StringResolver.GetString(1998675193), StringResolver.GetString(1998675106), StringResolver.GetString(1998675113), StringResolver.GetString(1998675129), StringResolver.GetString(1998674762), StringResolver.GetString(1998674793), StringResolver.GetString(1998674694), StringResolver.GetString(1998674730), StringResolver.GetString(1998674896), StringResolver.GetString(1998674817), StringResolver.GetString(1998674869), StringResolver.GetString(1998674521), StringResolver.GetString(1998674437), StringResolver.GetString(1998674483), StringResolver.GetString(1998674633), StringResolver.GetString(1998674670), StringResolver.GetString(1998674564), StringResolver.GetString(1998674616), StringResolver.GetString(1998674251), StringResolver.GetString(1998674267), StringResolver.GetString(1998674177), StringResolver.GetString(1998674221), StringResolver.GetString(1998674401), StringResolver.GetString(1998674425), StringResolver.GetString(1998674309), StringResolver.GetString(1998674348), StringResolver.GetString(1998674366), StringResolver.GetString(1998674002) };
        categories = new Dictionary<string, string>();
        for (int i = 0; i < testArray.Length; i++)
        {
            // The translation key is a resolved prefix followed by the array index i, with the
            // untranslated text passed as the second argument.
            categories.Add(testArray[i], ControlLocalizer.Translate(StringResolver.GetString(1998674019) + i, testArray[i], false));
        }
        List<string> itemList = new List<string>(categories.Values);
        // Sorted so the drop-down shows translated names alphabetically; indices in categoryField
        // therefore do not follow the array order.
        itemList.Sort();
        categoryField.DropDownItems.Clear();
        foreach (string item in itemList)
        {
            categoryField.DropDownItems.Add(item);
        }
        writingDirectionField.DropDownItems.Clear();
        // Three items are added in a fixed order; MovePrevious and CanClose convert between this
        // index and the WritingDirection enum by casting, so the order must match the enum values.
        writingDirectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998673922)));
        writingDirectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998673959)));
        writingDirectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998674123)));
        toolTip.SetToolTip(shareImageHelpLabel, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998686903)), StringResolver.GetString(1998674159)));
        iconField.IsFlagged = true;
        shareImageField.IsFlagged = true;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.Settings;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.Settings;
    }

    /// <summary>
    /// Copies stored values into the controls. It relies on the language and category lists and the
    /// categories table built in MoveNext.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();

        isLoading = true;
        titleField.RawText = GetValue().WebsiteTitle;
        authorField.RawText = GetValue().WebsiteAuthor;
        descriptionField.RawText = GetValue().WebsiteDescription;

        // Index of the fallback language code; stays 0 if that code is not in the list.
        int gbilLanguageIndex = 0;
        for (int i = 0; i < languageField.DropDownItems.Count; i++)
        {
            // Any item whose code matches the stored language becomes selected; a later match
            // overwrites an earlier one.
            if (languageField.DropDownItems[i].ToString().Split('-')[0].Trim() == GetValue().WebsiteContentLanguage)
                languageField.DropDownIndex = i;

            if (languageField.DropDownItems[i].ToString().Split('-')[0].Trim() == StringResolver.GetString(1998628148))
                gbilLanguageIndex = i;

        }
        // Falls back only when no item matched; with an empty list, 0 is not below Count and
        // nothing is selected.
        if (languageField.DropDownIndex == -1 && gbilLanguageIndex < languageField.DropDownItems.Count)
            languageField.DropDownIndex = gbilLanguageIndex;

        writingDirectionField.DropDownIndex = (int) GetValue().WritingDirection;

        // When the stored category is empty or not a key in categories, index 0 of the sorted list
        // is selected.
        int categoryIndex = 0;
        if (!string.IsNullOrEmpty(GetValue().WebsiteCategory) && categories.ContainsKey(GetValue().WebsiteCategory))
        {
            string itemName = categories[GetValue().WebsiteCategory];
            categoryIndex = categoryField.DropDownItems.IndexOf(itemName);
        }
        categoryField.DropDownIndex = categoryIndex;
        iconField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().WebsiteIcon.SourceId);
        shareImageField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().WebsiteImage.SourceId);

        // A missing source still gets a thumbnail, drawn as a bordered box with a cross.
        if (iconField.SelectedSource == null)
        {
            DrawSourcePreview(null, iconPictureBox);
        }

        if (shareImageField.SelectedSource == null)
        {
            DrawSourcePreview(null, shareImagePictureBox);
        }


        //PWA
        pwaEnabledCheck.Checked = GetValue().PWAEnabled;
        pwaShortNameField.Enabled = pwaThemeColorField.Enabled = pwaEnabledCheck.Checked;
        pwaShortNameField.RawText = GetValue().PWAShortName;
        pwaThemeColorField.FillColor = GetValue().PWAThemeColor;

        isLoading = false;
        // One preview render after loading, since field changes during loading did not schedule
        // one.
        SchedulePreviewUpdate();
    }

    /// <summary>
    /// Validates and saves. It returns false, leaving the pane open, when PWA is on without an icon
    /// or the user cancels the direction dialog; otherwise every field is written back before
    /// base.CanClose.
    /// </summary>
    public override bool CanClose()
    {
        errorProvider.Clear();
        if (pwaEnabledCheck.Checked && iconField.SelectedSource == null)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998674172)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errorProvider.SetError(iconField, ControlLocalizer.Translate(StringResolver.GetString(1998674172)));
            iconField.Focus();
            return false;
        }
        string _language = languageField.DropDownItems[languageField.DropDownIndex].ToString().Split('-')[0].Trim();


        // Index 0 takes the direction from the selected language's definition; otherwise the
        // result is right-to-left only for index 2. The dialog appears only when this differs from
        // the project's current direction.
        bool isNewRTL = (writingDirectionField.DropDownIndex == 0 ? BLManager.GetInstance().Languages.Get(_language).WritingDirection == Direction.RightToLeft : writingDirectionField.DropDownIndex == 2);
        if (isNewRTL != ProjectProvider.Project.WebsiteContentDirectionRTL)
        {
            DialogResult result = new ConfirmDialog().ShowDialog();
            // Cancel aborts closing, Yes also requests flipping existing content, and any other
            // result saves without flipping.
            if (result == DialogResult.Cancel)
                return false;
            if (result == DialogResult.Yes)
                GetValue().FlipDirection = true;
        }
        // The source is written back only when the field's flag is set, then reloaded from the
        // stored SourceId.
        if (iconField.GetSourceFlag())
        {
            GetValue().WebsiteIcon.Update(iconField.SelectedSource);
            iconField.LoadSource(GetValue().WebsiteIcon.SourceId, false);
        }
        if (shareImageField.GetSourceFlag())
        {
            GetValue().WebsiteImage.Update(shareImageField.SelectedSource);
            shareImageField.LoadSource(GetValue().WebsiteImage.SourceId, false);
        }

        GetValue().WebsiteAuthor = authorField.RawText;
        GetValue().WebsiteTitle = titleField.RawText;

        int after = categoryField.DropDownIndex;
        if (after >= 0)
        {
            string itemName = categoryField.DropDownItems[after];
            // Reverse lookup from translated text to key; if two keys share a translation, the
            // last one enumerated wins.
            if (categories.ContainsValue(itemName))
            {
                foreach (var item in categories)
                {
                    if (item.Value.Equals(itemName))
                    {
                        GetValue().WebsiteCategory = item.Key;
                    }
                }
            }
        }
        GetValue().WebsiteDescription = descriptionField.RawText;
        GetValue().WebsiteContentLanguage = _language;
        // Same cast as in MovePrevious, relying on the drop-down order matching the enum values.
        GetValue().WritingDirection = (NorroTor.BL.Project.Helpers.WritingDirection)writingDirectionField.DropDownIndex;
        GetValue().ModifiedLocalizations = modifiedLocalizations;
        // Cleared so a later close does not report the same dialog changes again.
        modifiedLocalizations = false;

        //PWA
        GetValue().PWAEnabled = pwaEnabledCheck.Checked;
        GetValue().PWAShortName = pwaShortNameField.RawText;
        GetValue().PWAThemeColor = pwaThemeColorField.FillColor;
        return base.CanClose();
    }

    /// <summary>
    /// Shared handler for field events. It marks the value modified, updates the description
    /// counter and thumbnails, and schedules a preview for the fields the preview shows unless
    /// isLoading is set.
    /// </summary>
    private void OnFieldChanged(object sender, EventArgs e)
    {
        GetValue().IsModified = true;
        if (sender.Equals(descriptionField))
        {
            descriptionCounterLabel.Visible = descriptionField.RawText.Length > 0;
            descriptionCounterLabel.Text = StringResolver.GetString(1998628694) + descriptionField.RawText.Length + StringResolver.GetString(1998628702);
            // Counter turns dark red past 160 characters; for example 170 characters shows red,
            // 160 stays grey, and an empty text hides the label.
            descriptionCounterLabel.ForeColor = descriptionField.RawText.Length > 160 ? Color.DarkRed : Color.DarkGray;
        }
        if (sender.Equals(iconField))
        {
            DrawSourcePreview(iconField.SelectedSource, iconPictureBox);
        }
        if (sender.Equals(shareImageField))
        {
            DrawSourcePreview(shareImageField.SelectedSource, shareImagePictureBox);
        }

        if (!isLoading)
        {
            if (sender.Equals(iconField) || sender.Equals(titleField) || sender.Equals(descriptionField) || sender.Equals(languageField) || sender.Equals(writingDirectionField))
            {
                if (previewTimer != null)
                {
                    // Stopping before SchedulePreviewUpdate restarts the 500 ms countdown on each
                    // text edit, so while typing continues the preview renders 500 ms after the
                    // last keystroke. Other fields leave a running countdown as is.
                    if (sender.Equals(titleField) || sender.Equals(descriptionField))
                    {
                        previewTimer.Stop();
                    }
                }
                SchedulePreviewUpdate();
            }
        }
    }

    /// <summary>
    /// Renders a thumbnail for a PictureBox of that box's size: a light grey one-pixel border, then
    /// the image fitted inside, or a cross from corner to corner when the source is null or fails
    /// to load.
    /// </summary>
    private void DrawSourcePreview(Source source, PictureBox pb)
    {
        Image image = null;
        if (source != null)
        {
            try
            {
                // Load errors are swallowed so a broken file shows the cross instead of throwing.
                image = ImageHelpers.ToBitmap(ImageMagickHelper.FromSource(source, null));
            }
            catch { }
        }

        Image nPB = new Bitmap(pb.Width, pb.Height);
        Graphics gg = Graphics.FromImage(nPB);

        gg.DrawRectangle(new Pen(Color.FromArgb(0xCC, 0xCC, 0xCC)), 0, 0, nPB.Width - 1, nPB.Height - 1);

        if (image != null)
        {
            Rectangle rePos = ImageHelpers.FitRectangle(image.Size, pb.Size, 1);
            gg.DrawImage(image, rePos);
        }
        else
        {
            gg.DrawLine(new Pen(Color.FromArgb(0xD6, 0xD6, 0xD6)), 1, 1, pb.Width - 2, pb.Height - 2);
            gg.DrawLine(new Pen(Color.FromArgb(0xD6, 0xD6, 0xD6)), pb.Width - 2, 1, 1, pb.Height - 2);
        }

        pb.Image = nPB;
        gg.Dispose();
    }

    /// <summary>
    /// The first call only creates the timer and renders at once without starting it; later calls
    /// start the 500 ms one-shot timer unless it is already running.
    /// </summary>
    private void SchedulePreviewUpdate()
    {
        if (previewTimer == null)
        {
            previewTimer = new System.Timers.Timer(500);

            previewTimer.Enabled = false;
            // AutoReset false makes each Start fire Elapsed once.
            previewTimer.AutoReset = false;
            previewTimer.Elapsed += OnPreviewTimerElapsed;
            UpdatePreview();
        }
        else
        {
            if (!previewTimer.Enabled)
                previewTimer.Start();
        }
    }

    /// <summary>
    /// Draws a 505 by 145 preview: icon, domain, site address with three dots, title and shortened
    /// description, mirrored for right-to-left.
    /// </summary>
    private void UpdatePreview()
    {
        Image n = new Bitmap(505, 145);
        Graphics gg = Graphics.FromImage(n);
        try
        {
            int padding = 15;

            InfoProject project = ProjectProvider.Project;
            string _language = languageField.DropDownItems[languageField.DropDownIndex].ToString().Split('-')[0].Trim();
            // Same direction rule as CanClose: index 0 follows the selected language, otherwise
            // only index 2 means right-to-left.
            bool isRtl = (writingDirectionField.DropDownIndex == 0 ? BLManager.GetInstance().Languages.Get(_language).WritingDirection == Direction.RightToLeft : writingDirectionField.DropDownIndex == 2);

            StringFormat testStringFormat = new StringFormat()
            {
                Alignment = isRtl ? StringAlignment.Far : StringAlignment.Near,
                Trimming = StringTrimming.EllipsisWord
            };
            int hOff = 0;
            int vOff = 0;
            Image icon = null;
            if (!iconField.HasNoValue())
            {
                try
                {
                    icon = ImageHelpers.ToBitmap(ImageMagickHelper.FromSource(iconField.SelectedSource, null));
                }
                catch { }
            }
            // Without a usable icon the picture box's error image is drawn instead.
            if (icon == null)
                icon = this.iconPictureBox.ErrorImage;

            // Scales the icon into a 32 by 32 square keeping its aspect ratio. A 64 by 32 icon
            // gives vOff = 16 * (1 - 32/64) = 8, so it is drawn 32 wide and 16 high, 8 pixels
            // lower; a square icon keeps both offsets at 0.
            if (icon.Width > icon.Height)
            {
                vOff = (int) (16 * (1 - ((float) icon.Height / (float) icon.Width)));
            }
            else
            {
                hOff = (int) (16 * (1 - ((float) icon.Width / (float) icon.Height)));
            }
            gg.DrawImage(icon, (isRtl ? n.Width - padding - 32 - hOff : padding + hOff), padding + 2 + vOff, 32 - hOff * 2, 32 - vOff * 2);

            string site = project.FTPWebsiteURL;
            // An empty address, or one equal to a resolved placeholder, is replaced by a resolved
            // default address.
            if (string.IsNullOrEmpty(site) || site == StringResolver.GetString(1998634067))
                site = StringResolver.GetString(1998674080);
            string sitedomain;
            try
            {
                // Keeps the last two host labels joined by a resolved separator, so host a.b.c
                // becomes b, separator, c. A one-label host gives index -1, which throws and falls
                // back to the full address.
                var hosts = new Uri(site).Host.Split('.');
                sitedomain = hosts[hosts.Length - 2] + StringResolver.GetString(1998635487) + hosts[hosts.Length - 1];
            }
            catch
            {
                sitedomain = site;
            }
            // Addresses over 50 characters are cut to 50 plus a resolved suffix.
            if (site.Length > 50)
                site = site.Substring(0, 50) + StringResolver.GetString(1998635010);

            // The dots go 65 pixels after the measured address width plus padding; for
            // right-to-left the x position is mirrored as 505 minus that value minus 3.
            int placeOfDots = padding + 65 + SystemFontHelper.MeasureText(site, new Font(StringResolver.GetString(1998635428), 10, FontStyle.Regular)).Width;

            if (isRtl)
                placeOfDots = n.Width - placeOfDots - 3;

            ImageHelpers.RenderText(gg, sitedomain, new Font(StringResolver.GetString(1998635428), 12, FontStyle.Regular), new XMLColor(32, 33, 36, 255),
                new Rectangle((isRtl ? padding : padding + 45), padding, n.Width - 45 - padding * 2, 20),
                testStringFormat);

            ImageHelpers.RenderText(gg, site, new Font(StringResolver.GetString(1998635428), 10, FontStyle.Regular), new XMLColor(77, 81, 86, 255),
                new Rectangle((isRtl ? padding : padding + 45), padding + 20, n.Width - 45 - padding * 2, 20),
                testStringFormat);

            Brush testBrush = new SolidBrush(Color.FromArgb(77, 81, 86));
            try
            {
                gg.FillEllipse(testBrush, placeOfDots, padding + 21, 3, 3);
                gg.FillEllipse(testBrush, placeOfDots, padding + 25, 3, 3);
                gg.FillEllipse(testBrush, placeOfDots, padding + 29, 3, 3);
            }
            finally
            {
                testBrush.Dispose();
            }

            ImageHelpers.RenderText(gg, titleField.RawText, new Font(StringResolver.GetString(1998635428), 16, FontStyle.Regular), new XMLColor(26, 13, 171, 255),
                new Rectangle(padding, padding + 45, 475, 30), testStringFormat);

            // Descriptions over 125 characters are cut to 125 plus the same suffix as the address.
            ImageHelpers.RenderText(gg, (descriptionField.RawText.Length > 125 ? descriptionField.RawText.Substring(0, 125) + StringResolver.GetString(1998635010) : descriptionField.RawText), new Font(StringResolver.GetString(1998635428), 12, FontStyle.Regular), new XMLColor(118, 118, 118, 255), new Rectangle(padding, padding + 75, 475, 40), testStringFormat);

            // The picture box is resized to the bitmap, replacing its designer size.
            previewPictureBox.Size = n.Size;
            previewPictureBox.Image = n;
        }
        finally
        {
            if (gg != null)
                ((IDisposable)gg).Dispose();
        }
    }

    private void OnPwaEnabledChanged(object sender, EventArgs e)
    {
        pwaShortNameField.Enabled = pwaThemeColorField.Enabled = pwaEnabledCheck.Checked;
    }


    /// <summary>
    /// Builds the AI context: the category key from the same reverse lookup as CanClose, and the
    /// title only when the request is for the description field and a title is entered.
    /// </summary>
    public Context GetContext(object control)
    {
        Context currContext = new NorroTor.Core.Helpers.AI.Contexts.WebSiteContext(string.Empty, string.Empty, string.Empty);

        int after = categoryField.DropDownIndex;
        if (after >= 0)
        {
            string itemName = categoryField.DropDownItems[after];
            if (categories.ContainsValue(itemName))
            {
                foreach (var item in categories)
                {
                    if (item.Value.Equals(itemName))
                    {
                        ((WebSiteContext)currContext).Category = item.Key;
                    }
                }
            }
        }
        if (control == descriptionField && !string.IsNullOrEmpty(titleField.RawText))
            ((WebSiteContext)currContext).Title = titleField.RawText;
        return currContext;
    }

    /// <summary>
    /// Returns an empty list for any control other than the title and description fields.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object control)
    {
        List<CreationRequestType> list = new List<CreationRequestType>();
        if (control == titleField)
        {
            list.Add(CreationRequestType.ContentSentence);
            list.Add(CreationRequestType.ContentParagraph);
            list.Add(CreationRequestType.OtherShortText);
        }
        if (control == descriptionField)
        {
            list.Add(CreationRequestType.Description);
        }
        return list;
    }

    public List<EditRequestType> GetEditRequestTypes(object control)
    {
        List<EditRequestType> list = new List<EditRequestType>();
        if (control == titleField)
        {
            list.Add(EditRequestType.ToAdvanced);
            list.Add(EditRequestType.ToAIntresting);
            list.Add(EditRequestType.ToBetterWording);
            list.Add(EditRequestType.Custom);
        }
        if (control == descriptionField)
        {
            list.Add(EditRequestType.ToAdvanced);
            list.Add(EditRequestType.ToAIntresting);
            list.Add(EditRequestType.ToBetterWording);
            list.Add(EditRequestType.Shorten);
            list.Add(EditRequestType.Expand);
            list.Add(EditRequestType.Custom);

        }
        return list;
    }
    /// <summary>
    /// Returns the selected language code, parsed the same way as in MovePrevious and CanClose.
    /// </summary>
    public string GetProviderName()
    {
        return languageField.DropDownItems[languageField.DropDownIndex].ToString().Split('-')[0].Trim();
    }

    protected override void Dispose(bool disposing)
    {
        // The components container holds the tooltip, error provider and underline labels created
        // with it.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this wires the fields to OnFieldChanged and adds a language selection
    /// handler that opens the language manager on the current code, restores and then saves the
    /// dialog's size and state, ORs its dirty flag into modifiedLocalizations, rebuilds the
    /// language list and reselects the code or the fallback.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteSettingsPane));
        this.mainLayout = new TableLayoutPanel();
        this.websitePanel = new Panel();
        this.websiteSeparator = new SeparatorLabel();
        this.titleField = new DynamicFieldControl();
        this.toolTip = new ToolTip(this.components);
        this.descriptionField = new DynamicFieldControl();
        this.descriptionCounterLabel = new UnderlineLabel(this.components);
        this.iconField = new DynamicFieldControl();
        this.iconPictureBox = new PictureBox();
        this.detailsSeparator = new SeparatorLabel();
        this.authorField = new DynamicFieldControl();
        this.categoryField = new DynamicFieldControl();
        this.languageField = new DynamicFieldControl();
        this.writingDirectionField = new DynamicFieldControl();
        this.socialPanel = new Panel();
        this.previewSeparator = new SeparatorLabel();
        this.previewPictureBox = new PictureBox();
        this.shareImageSeparator = new SeparatorLabel();
        this.shareImageHelpLabel = new UnderlineLabel(this.components);
        this.shareImageField = new DynamicFieldControl();
        this.shareImagePictureBox = new PictureBox();
        this.pwaSeparator = new SeparatorLabel();
        this.pwaEnabledCheck = new ActionLabel();
        this.pwaShortNameField = new DynamicFieldControl();
        this.pwaThemeColorField = new DynamicFieldControl();
        this.errorProvider = new ErrorProvider(this.components);
        this.mainLayout.SuspendLayout();
        this.websitePanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
        this.socialPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.shareImagePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // mainLayout
        // 
        this.mainLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
        this.mainLayout.ColumnCount = 2;
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mainLayout.Controls.Add(this.websitePanel, 0, 0);
        this.mainLayout.Controls.Add(this.socialPanel, 1, 0);
        this.mainLayout.Location = new System.Drawing.Point(20, 20);
        this.mainLayout.Margin = new System.Windows.Forms.Padding(20);
        this.mainLayout.MaximumSize = new System.Drawing.Size(1068, 800);
        this.mainLayout.Name = StringResolver.GetString(1998687444);
        this.mainLayout.RowCount = 1;
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.Size = new System.Drawing.Size(1030, 557);
        this.mainLayout.TabIndex = 10;
        // 
        // websitePanel
        // 
        this.websitePanel.Controls.Add(this.websiteSeparator);
        this.websitePanel.Controls.Add(this.titleField);
        this.websitePanel.Controls.Add(this.descriptionField);
        this.websitePanel.Controls.Add(this.descriptionCounterLabel);
        this.websitePanel.Controls.Add(this.iconField);
        this.websitePanel.Controls.Add(this.iconPictureBox);
        this.websitePanel.Controls.Add(this.detailsSeparator);
        this.websitePanel.Controls.Add(this.authorField);
        this.websitePanel.Controls.Add(this.categoryField);
        this.websitePanel.Controls.Add(this.languageField);
        this.websitePanel.Controls.Add(this.writingDirectionField);
        this.websitePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.websitePanel.Location = new System.Drawing.Point(0, 0);
        this.websitePanel.Margin = new System.Windows.Forms.Padding(0);
        this.websitePanel.Name = StringResolver.GetString(1998673747);
        this.websitePanel.Size = new System.Drawing.Size(515, 557);
        this.websitePanel.TabIndex = 189;
        // 
        // websiteSeparator
        // 
        this.websiteSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.websiteSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.websiteSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.websiteSeparator.Location = new System.Drawing.Point(0, 0);
        this.websiteSeparator.Name = StringResolver.GetString(1998673757);
        this.websiteSeparator.Size = new System.Drawing.Size(489, 20);
        this.websiteSeparator.TabIndex = 0;
        this.websiteSeparator.Text = StringResolver.GetString(1998673757);
        this.websiteSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // titleField
        // 
        this.titleField.Accessibility = null;
        this.titleField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.titleField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.titleField.IconSide = DynamicFieldControl.FieldState.Normal;
        this.titleField.DefaultWidth = 200;
        this.titleField.FontLabelText = null;
        this.titleField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673782));
        this.titleField.Location = new System.Drawing.Point(3, 30);
        this.titleField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.titleField.DropDownDefaultIndex = null;
        this.titleField.Name = StringResolver.GetString(1998673682);
        this.titleField.AutoSelect = false;
        this.titleField.Size = new System.Drawing.Size(486, 56);
        this.titleField.TabIndex = 1;
        this.titleField.Text = StringResolver.GetString(1998673700);
        this.titleField.TooltipControl = this.toolTip;
        this.titleField.AddClickListener(new EventHandler(OnFieldChanged));
        // 
        // descriptionField
        // 
        this.descriptionField.Accessibility = null;
        this.descriptionField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.descriptionField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.descriptionField.IconSide = DynamicFieldControl.FieldState.Normal;
        this.descriptionField.DefaultWidth = 200;
        this.descriptionField.FontLabelText = null;
        this.descriptionField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673726));
        this.descriptionField.Location = new System.Drawing.Point(3, 93);
        this.descriptionField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.descriptionField.DropDownDefaultIndex = null;
        this.descriptionField.MaxLength = 9999;
        this.descriptionField.IsEscaped = true;
        this.descriptionField.Name = StringResolver.GetString(1998673884);
        this.descriptionField.Size = new System.Drawing.Size(486, 121);
        this.descriptionField.TabIndex = 2;
        this.descriptionField.Text = StringResolver.GetString(1998673912);
        this.descriptionField.TooltipControl = this.toolTip;
        this.descriptionField.AddClickListener(new EventHandler(OnFieldChanged));
        // 
        // descriptionCounterLabel
        // 
        this.descriptionCounterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.descriptionCounterLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.descriptionCounterLabel.ForeColor = System.Drawing.Color.DimGray;
        this.descriptionCounterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.descriptionCounterLabel.Location = new System.Drawing.Point(454, 97);
        this.descriptionCounterLabel.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
        this.descriptionCounterLabel.Name = StringResolver.GetString(1998673812);
        this.descriptionCounterLabel.Size = new System.Drawing.Size(40, 14);
        this.descriptionCounterLabel.TabIndex = 4;
        this.descriptionCounterLabel.Text = StringResolver.GetString(1998673845);
        this.descriptionCounterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.descriptionCounterLabel.Visible = false;
        // 
        // iconField
        // 
        this.iconField.Accessibility = null;
        this.iconField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.iconField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.iconField.IconSide = DynamicFieldControl.FieldState.Normal;
        this.iconField.DefaultWidth = 200;
        this.iconField.FontLabelText = null;
        this.iconField.FileFilter = StringResolver.GetString(1998673478);
        this.iconField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.iconField.InputKind = DynamicFieldControl.EditorKind.Image;
        this.iconField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673496));
        this.iconField.Location = new System.Drawing.Point(3, 225);
        this.iconField.DropDownDefaultIndex = null;
        this.iconField.Name = StringResolver.GetString(1998673527);
        this.iconField.AutoSelect = false;
        this.iconField.Size = new System.Drawing.Size(412, 56);
        this.iconField.TabIndex = 4;
        this.iconField.Text = StringResolver.GetString(1998673416);
        this.iconField.AddClickListener(new EventHandler(OnFieldChanged));
        // 
        // iconPictureBox
        // 
        this.iconPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.iconPictureBox.ErrorImage = (System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998673437)));
        this.iconPictureBox.Location = new System.Drawing.Point(433, 225);
        this.iconPictureBox.Name = StringResolver.GetString(1998673465);
        this.iconPictureBox.Size = new System.Drawing.Size(56, 56);
        this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.iconPictureBox.TabIndex = 9;
        this.iconPictureBox.TabStop = false;
        // 
        // detailsSeparator
        // 
        this.detailsSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.detailsSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.detailsSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.detailsSeparator.Location = new System.Drawing.Point(0, 297);
        this.detailsSeparator.Name = StringResolver.GetString(1998673614);
        this.detailsSeparator.Size = new System.Drawing.Size(489, 20);
        this.detailsSeparator.TabIndex = 0;
        this.detailsSeparator.Text = StringResolver.GetString(1998673614);
        this.detailsSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // authorField
        // 
        this.authorField.Accessibility = null;
        this.authorField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.authorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.authorField.DefaultWidth = 180;
        this.authorField.FontLabelText = null;
        this.authorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.authorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673631));
        this.authorField.Location = new System.Drawing.Point(3, 327);
        this.authorField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.authorField.DropDownDefaultIndex = null;
        this.authorField.Name = StringResolver.GetString(1998673656);
        this.authorField.AutoSelect = false;
        this.authorField.Size = new System.Drawing.Size(486, 30);
        this.authorField.TabIndex = 1;
        this.authorField.Text = StringResolver.GetString(1998673555);
        this.authorField.AddClickListener(new EventHandler(OnFieldChanged));
        // 
        // categoryField
        // 
        this.categoryField.Accessibility = null;
        this.categoryField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.categoryField.DefaultWidth = 180;
        this.categoryField.FontLabelText = null;
        this.categoryField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.categoryField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.categoryField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673578));
        this.categoryField.Location = new System.Drawing.Point(3, 363);
        this.categoryField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.categoryField.DropDownDefaultIndex = null;
        this.categoryField.Name = StringResolver.GetString(1998673221);
        this.categoryField.AutoSelect = false;
        this.categoryField.Size = new System.Drawing.Size(486, 30);
        this.categoryField.TabIndex = 2;
        this.categoryField.Text = StringResolver.GetString(1998673250);
        this.categoryField.AddClickListener(new EventHandler(OnFieldChanged));
        // 
        // languageField
        // 
        this.languageField.Accessibility = null;
        this.languageField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.languageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.languageField.DefaultWidth = 180;
        this.languageField.FontLabelText = null;
        this.languageField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.languageField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.languageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673275));
        this.languageField.Location = new System.Drawing.Point(3, 399);
        this.languageField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.languageField.DropDownDefaultIndex = null;
        this.languageField.Name = StringResolver.GetString(1998673178);
        this.languageField.DropDownSorted = true;
        this.languageField.AutoSelect = false;
        this.languageField.Size = new System.Drawing.Size(486, 30);
        this.languageField.TabIndex = 3;
        this.languageField.Text = StringResolver.GetString(1998673203);
        this.languageField.AddClickListener(new EventHandler(OnFieldChanged));
        this.languageField.AddOnSelectionChanged((sender, e) =>
        {
            string _language = StringResolver.GetString(1998628148);
            if (languageField.DropDownItems.Count > languageField.DropDownIndex)
                _language = languageField.DropDownItems[languageField.DropDownIndex].ToString().Split('-')[0].Trim();
            LanguageManagerForm usc = new LanguageManagerForm();
            if (!languageDialogSize.IsEmpty)
            {
                usc.Size = languageDialogSize;
            }
            usc.WindowState = languageDialogState;
            usc.AddSelectedCode(_language);
            usc.ShowDialog(ParentForm);
            languageDialogState = usc.WindowState;
            if (usc.WindowState == FormWindowState.Normal)
            {
                languageDialogSize = usc.Size;
            }
            modifiedLocalizations |= usc.IsDirty();

            List<Language> languagesList = GetBusinessManager().Languages.GetAll();
            languageField.DropDownItems.Clear();
            foreach (Language currLanguageObj in languagesList)
            {
                languageField.DropDownItems.Add(currLanguageObj.Code + StringResolver.GetString(1998701280) + currLanguageObj.Name);
            }
            int englishLanguage = 0;
            for (int i = 0; i < languageField.DropDownItems.Count; i++)
            {
                if (languageField.DropDownItems[i].ToString().Split('-')[0].Trim().Equals(_language))
                    languageField.DropDownIndex = i;
                if (languageField.DropDownItems[i].ToString().Split('-')[0].Trim().Equals(StringResolver.GetString(1998628148)))
                    englishLanguage = i;
            }
            if (languageField.DropDownIndex == -1 && englishLanguage < languageField.DropDownItems.Count)
                languageField.DropDownIndex = englishLanguage;
            usc.Dispose();
        });
        // 
        // writingDirectionField
        // 
        this.writingDirectionField.Accessibility = null;
        this.writingDirectionField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.writingDirectionField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.writingDirectionField.DefaultWidth = 180;
        this.writingDirectionField.FontLabelText = null;
        this.writingDirectionField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.writingDirectionField.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.writingDirectionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673352));
        this.writingDirectionField.Location = new System.Drawing.Point(3, 435);
        this.writingDirectionField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.writingDirectionField.DropDownDefaultIndex = null;
        this.writingDirectionField.Name = StringResolver.GetString(1998673384);
        this.writingDirectionField.Size = new System.Drawing.Size(486, 30);
        this.writingDirectionField.TabIndex = 3;
        this.writingDirectionField.Text = StringResolver.GetString(1998673286);
        this.writingDirectionField.AddClickListener(new EventHandler(OnFieldChanged));
        // 
        // socialPanel
        // 
        this.socialPanel.Controls.Add(this.previewSeparator);
        this.socialPanel.Controls.Add(this.previewPictureBox);
        this.socialPanel.Controls.Add(this.shareImageSeparator);
        this.socialPanel.Controls.Add(this.shareImageHelpLabel);
        this.socialPanel.Controls.Add(this.shareImageField);
        this.socialPanel.Controls.Add(this.shareImagePictureBox);
        this.socialPanel.Controls.Add(this.pwaSeparator);
        this.socialPanel.Controls.Add(this.pwaEnabledCheck);
        this.socialPanel.Controls.Add(this.pwaShortNameField);
        this.socialPanel.Controls.Add(this.pwaThemeColorField);
        this.socialPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.socialPanel.Location = new System.Drawing.Point(525, 0);
        this.socialPanel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
        this.socialPanel.Name = StringResolver.GetString(1998673308);
        this.socialPanel.Size = new System.Drawing.Size(505, 557);
        this.socialPanel.TabIndex = 191;
        // 
        // previewSeparator
        // 
        this.previewSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.previewSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.previewSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.previewSeparator.Location = new System.Drawing.Point(0, 0);
        this.previewSeparator.Name = StringResolver.GetString(1998689765);
        this.previewSeparator.Size = new System.Drawing.Size(489, 20);
        this.previewSeparator.TabIndex = 3;
        this.previewSeparator.Text = StringResolver.GetString(1998599784);
        this.previewSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // previewPictureBox
        // 
        this.previewPictureBox.BackColor = System.Drawing.Color.White;
        this.previewPictureBox.Location = new System.Drawing.Point(0, 30);
        this.previewPictureBox.Name = StringResolver.GetString(1998689748);
        this.previewPictureBox.Size = new System.Drawing.Size(505, 151);
        this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.previewPictureBox.TabIndex = 189;
        this.previewPictureBox.TabStop = false;
        // 
        // shareImageSeparator
        // 
        this.shareImageSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.shareImageSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.shareImageSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shareImageSeparator.Location = new System.Drawing.Point(0, 194);
        this.shareImageSeparator.Name = StringResolver.GetString(1998673327);
        this.shareImageSeparator.Size = new System.Drawing.Size(468, 20);
        this.shareImageSeparator.TabIndex = 5;
        this.shareImageSeparator.Text = StringResolver.GetString(1998672962);
        this.shareImageSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // shareImageHelpLabel
        // 
        this.shareImageHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.shareImageHelpLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.shareImageHelpLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.shareImageHelpLabel.Image = (System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998672977)));
        this.shareImageHelpLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shareImageHelpLabel.Location = new System.Drawing.Point(468, 194);
        this.shareImageHelpLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
        this.shareImageHelpLabel.Name = StringResolver.GetString(1998672962);
        this.shareImageHelpLabel.Size = new System.Drawing.Size(25, 21);
        this.shareImageHelpLabel.TabIndex = 187;
        this.shareImageHelpLabel.Click += (sender, e) =>
        {
            ImageHelpers.OpenUrl(StringResolver.GetString(1998674110));
        };
        // 
        // shareImageField
        // 
        this.shareImageField.Accessibility = null;
        this.shareImageField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.shareImageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.shareImageField.IconSide = DynamicFieldControl.FieldState.Normal;
        this.shareImageField.DefaultWidth = 200;
        this.shareImageField.FontLabelText = null;
        this.shareImageField.FileFilter = StringResolver.GetString(1998673006);
        this.shareImageField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.shareImageField.InputKind = DynamicFieldControl.EditorKind.Image;
        this.shareImageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673020));
        this.shareImageField.Location = new System.Drawing.Point(3, 225);
        this.shareImageField.Margin = new System.Windows.Forms.Padding(0, 11, 0, 0);
        this.shareImageField.DropDownDefaultIndex = null;
        this.shareImageField.Name = StringResolver.GetString(1998672920);
        this.shareImageField.AutoSelect = false;
        this.shareImageField.Size = new System.Drawing.Size(412, 56);
        this.shareImageField.TabIndex = 6;
        this.shareImageField.Text = StringResolver.GetString(1998672946);
        this.shareImageField.AddClickListener(new EventHandler(OnFieldChanged));
        // 
        // shareImagePictureBox
        // 
        this.shareImagePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.shareImagePictureBox.Location = new System.Drawing.Point(433, 225);
        this.shareImagePictureBox.Name = StringResolver.GetString(1998673092);
        this.shareImagePictureBox.Size = new System.Drawing.Size(56, 56);
        this.shareImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.shareImagePictureBox.TabIndex = 189;
        this.shareImagePictureBox.TabStop = false;
        // 
        // pwaSeparator
        // 
        this.pwaSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pwaSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.pwaSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.pwaSeparator.Location = new System.Drawing.Point(0, 297);
        this.pwaSeparator.Name = StringResolver.GetString(1998673115);
        this.pwaSeparator.Size = new System.Drawing.Size(489, 20);
        this.pwaSeparator.TabIndex = 3;
        this.pwaSeparator.Text = StringResolver.GetString(1998673124);
        this.pwaSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pwaEnabledCheck
        // 
        this.pwaEnabledCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.pwaEnabledCheck.AutoSize = true;
        this.pwaEnabledCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pwaEnabledCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.pwaEnabledCheck.Location = new System.Drawing.Point(3, 327);
        this.pwaEnabledCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.pwaEnabledCheck.Name = StringResolver.GetString(1998673137);
        this.pwaEnabledCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.pwaEnabledCheck.Size = new System.Drawing.Size(135, 21);
        this.pwaEnabledCheck.TabIndex = 8;
        this.pwaEnabledCheck.Text = StringResolver.GetString(1998673137);
        this.pwaEnabledCheck.AddClickListener(new EventHandler(OnPwaEnabledChanged));
        // 
        // pwaShortNameField
        // 
        this.pwaShortNameField.Accessibility = null;
        this.pwaShortNameField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pwaShortNameField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.pwaShortNameField.DefaultWidth = 180;
        this.pwaShortNameField.FontLabelText = null;
        this.pwaShortNameField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pwaShortNameField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998673028));
        this.pwaShortNameField.Location = new System.Drawing.Point(3, 355);
        this.pwaShortNameField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.pwaShortNameField.DropDownDefaultIndex = null;
        this.pwaShortNameField.Name = StringResolver.GetString(1998673056);
        this.pwaShortNameField.AutoSelect = false;
        this.pwaShortNameField.Size = new System.Drawing.Size(486, 30);
        this.pwaShortNameField.TabIndex = 1;
        this.pwaShortNameField.Text = StringResolver.GetString(1998673082);
        // 
        // pwaThemeColorField
        // 
        this.pwaThemeColorField.Accessibility = null;
        this.pwaThemeColorField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pwaThemeColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.pwaThemeColorField.DefaultWidth = 180;
        this.pwaThemeColorField.FontLabelText = null;
        this.pwaThemeColorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pwaThemeColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.pwaThemeColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998672716));
        this.pwaThemeColorField.Location = new System.Drawing.Point(3, 391);
        this.pwaThemeColorField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.pwaThemeColorField.DropDownDefaultIndex = null;
        this.pwaThemeColorField.Name = StringResolver.GetString(1998672745);
        this.pwaThemeColorField.ShowAlpha = false;
        this.pwaThemeColorField.Size = new System.Drawing.Size(250, 30);
        this.pwaThemeColorField.TabIndex = 1;
        this.pwaThemeColorField.Text = StringResolver.GetString(1998672640);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // SiteSettingsPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mainLayout);
        this.Name = StringResolver.GetString(1998672667);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.mainLayout, 0);
        this.mainLayout.ResumeLayout(false);
        this.websitePanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
        this.socialPanel.ResumeLayout(false);
        this.socialPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.shareImagePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Elapsed runs on a thread-pool thread because the timer has no synchronizing object, so
    /// rendering is handed to ImageHelpers.InvokeSafely with this control rather than touching
    /// controls directly.
    /// </summary>
    void OnPreviewTimerElapsed(object sender, ElapsedEventArgs e)
    {
        ImageHelpers.InvokeSafely(this, new Action(
            () => {
                UpdatePreview();
            }
        ));
    }
}
