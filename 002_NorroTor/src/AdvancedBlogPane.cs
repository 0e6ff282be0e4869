/*
 * Edits a blog's settings in a pane with three tabs. The first tab holds a posts list with search,
 * month groups, create/edit/delete and clipboard cut/copy/paste. The second holds an ordered list
 * of sidebar blocks with their style fields, and the third a read-speed slider and an RSS check.
 * MovePrevious fills every control from the settings object returned by GetValue(), clears
 * isLoading and renders the preview; after that each style field change calls OnStyleChanged,
 * which redraws the sidebar preview and records the hit-test rectangles OnPreviewMouseClick uses
 * to pick a style panel. Post and sidebar edits go straight into the settings object while the
 * list views are rebuilt or patched alongside, so sideBlocksList rows must match SideBar index for
 * index. Clipboard operations depend on a static XmlSerializer built once on a background thread
 * and do nothing until it exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ImageMagick;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Analysis.Positions;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;
using NorroTor.UI;

/// <summary>
/// Every handler below reads and writes the blog settings through GetValue(), called fresh each
/// time rather than held in a field.
/// </summary>
public sealed class AdvancedBlogPane : AdvBlogSettingsProvider
{
    #region Vars

    /// <summary>
    /// True from construction until MovePrevious has filled all fields; while set, OnStyleChanged
    /// returns at once, so values assigned during loading do not trigger a render from a
    /// half-filled set of fields.
    /// </summary>
    private bool isLoading;
    /// <summary>
    /// Shared by all instances and built on a background thread started from the constructor; copy
    /// and paste check it for null and do nothing until that thread has assigned it.
    /// </summary>
    private static XmlSerializer statesSerializer;
    /// <summary>
    /// Reads and writes posts on the system clipboard under one fixed format key, used by copy,
    /// paste and the paste-button state check.
    /// </summary>
    private readonly ClipboardSerializer<InfoRichText> clipboard = new ClipboardSerializer<InfoRichText>(null);
    /// <summary>
    /// Read once in the constructor from the project; every later preview render of this pane
    /// mirrors borders, text alignment and the decorative strip from it.
    /// </summary>
    private bool isRightToLeft;
    /// <summary>
    /// These four hit-test rectangles are written by OnStyleChanged after being offset into the
    /// composed preview bitmap's coordinates, and read by OnPreviewMouseClick to choose which style
    /// panel to show.
    /// </summary>
    private Rectangle previewContainerBounds;
    private Rectangle previewTitleBounds;
    private Rectangle previewTextBounds;
    private Rectangle previewBulletBounds;

    #endregion

    public AdvancedBlogPane()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998690063));

        StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998690073));

        postsToolStrip.Renderer = new CompactToolStripRenderer();
        isLoading = true;
        // Panes constructed after the serializer has been assigned reuse the static instance
        // instead of starting another thread; the thread is a background thread, so it does not
        // keep the process alive on exit.
        if (statesSerializer == null)
        {
            new System.Threading.Thread(delegate ()
            {
                statesSerializer = new XmlSerializer(typeof(List<State<ElementData>>), TypeHelper.GetStatesTypes(true));
            })
            {
                Priority = System.Threading.ThreadPriority.AboveNormal,
                IsBackground = true
            }.Start();
        }
        isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    #region Pane implementation

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.AdvancedBlog;
    }

    /// <summary>
    /// Sets localized captions, adds the four target icons and entries and the five repeat entries,
    /// and restores saved column widths. The order of the target entries sets the indices
    /// OnTargetChanged and OnPreviewMouseClick use (0 to 3), and the repeat entries set the indices
    /// OnStyleChanged tests (0 single, 1 horizontal, 2 vertical, 3 both, 4 stretch).
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();

        SetIsDraft(true);

        btnCut.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998619745));
        btnCopy.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998619769));
        btnPaste.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998619670));

        menuCut.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619745));
        menuCopy.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619769));
        menuPaste.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619670));
        menuProperties.Text = ControlLocalizer.Translate(StringResolver.GetString(1998690106));
        menuRemove.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632316));

        // Preview target images
        targetImages.Images.Add(ImageResources.GetBitmap468());
        targetImages.Images.Add(ImageResources.GetBitmap474());
        targetImages.Images.Add(ImageResources.GetBitmap473());
        targetImages.Images.Add(ImageResources.GetBitmap459());

        // Preview target
        targetSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690252)));
        targetSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690295)));
        targetSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690197)));
        targetSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690233)));

        // Image Repeat
        bgRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689888)));
        bgRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689919)));
        bgRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689817)));
        bgRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689851)));
        bgRepeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690010)));

        // Column widths live in the global settings, so each list reopens with the widths
        // ValidateRequest last saved.
        GeneralSettings settings = BLManager.GetInstance().GlobalSettings;
        ImageHelpers.ApplyColumnWidths(settings.BlogPostListColumns, postsList);
        ImageHelpers.ApplyColumnWidths(settings.BlogSidebarListColumns, sideBlocksList);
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
    /// Fills every control from the settings object: posts and their selection-dependent buttons
    /// first, then the sidebar list, then the style fields. isLoading is cleared only after the
    /// last field is set, and the explicit OnStyleChanged call at the end renders the preview once.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();

        RefreshBlogsList();

        OnPostsSelectedIndexChanged(null, EventArgs.Empty);

        // Resets the search highlight; RefreshBlogsList above still filters by whatever text the
        // search field holds.
        searchField.BackColor = Color.White;
        sideBlocksList.Items.Clear();

        // Rows are added in SideBar order, so row index equals SideBar index; the duplicate, move,
        // edit and remove handlers rely on this when they index SideBar with
        // SelectedItems[0].Index. The image index is the block type's enum value and Tag holds the
        // block itself.
        for (int i = 0; i < GetValue().SideBar.Count; i++)
        {
            ListViewItem item = sideBlocksList.Items.Add(GetValue().SideBar[i].Title);
            item.ImageIndex = (int)GetValue().SideBar[i].Type;
            item.Tag = GetValue().SideBar[i];
            // The type column shows the translation of a fixed key prefix joined to the type's
            // enum name.
            item.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690040) + GetValue().SideBar[i].Type.ToString()));
        }

        OnSideBlockSelectedChanged(null, EventArgs.Empty);

        // Selects the container entry (index 0) each time the pane is filled.
        targetSelector.DropDownIndex = 0;
        widthField.NumericValue = GetValue().SideBarWidth;
        marginField.Spacing = GetValue().Margin;

        backColorField.FillColor = GetValue().BackgroundColor;

        borderWidthField.SetBorderWidths(GetValue().BorderStyle.Width);

        borderColorsField.SetBorderColors(GetValue().BorderStyle.Colors);

        radiusField.SetBorderRadius(GetValue().BorderStyle.Radius);

        shadowField.Shadow = GetValue().Shadow;
        // Images are stored by source reference id in the settings and resolved to project sources
        // for the pickers.
        bgImageField.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(GetValue().BackgroundImage.SourceId);
        bgImageField.Accessibility = GetValue().BackgroundImageAccessibilityProps;

        // The repeat enum value is used directly as the dropdown index, so its order must match
        // the repeat entries added in MoveNext.
        bgRepeatField.DropDownIndex = (int)GetValue().BackgroundRepeat;

        bgAlignmentField.HvAlignment = GetValue().BackgroundAlignment;

        titleFontField.Font = GetValue().TitleFont;

        titleColorField.FillColor = GetValue().TitleColor;

        titleMarginField.Spacing = GetValue().TitleMargin;

        titleLinesColorField.FillColor = GetValue().TitleLineColor;

        textFontField.Font = GetValue().TextFont;

        textColorField.FillColor = GetValue().TextColor;

        textMarginField.Spacing = GetValue().TextMargin;

        bulletImageField.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(GetValue().BulletImage.SourceId);

        bulletColorField.FillColor = GetValue().BulletColor;

        bulletLinesColorField.FillColor = GetValue().BulletLineColor;

        // Converts the stored speed to a slider position 0 to 6; an unrecognised speed lands on 3.
        readSpeedTrackBar.Value = ReadSpeedToInt(GetValue().ArticleReadSpeed);

        rssFeedCheck.Checked = GetValue().ActivateRSSFeed;

        isLoading = false;

        // Passing nulls is fine because OnStyleChanged does not use its arguments.
        OnStyleChanged(null, null);
    }

    /// <summary>
    /// Consumes one pending navigation request from the project and shows what it points at. Each
    /// request field is cleared as it is handled, so the jump happens once rather than on every
    /// later refresh.
    /// </summary>
    public override void Refresh2()
    {
        base.Refresh2();

        // select sidebar bullet
        if (ProjectProvider.Project.SelectedReportField == ReportField.BlogSidebarBullet)
        {
            ProjectProvider.Project.SelectedReportField = null;
            ProjectProvider.Project.SelectedReportPosition = null;

            tabSidebar.Checked = true;
            tabPosts.Checked = false;

            targetSelector.DropDownIndex = 3;
            bulletImageField.Focus();
            return;
        }

        if (ProjectProvider.Project.SelectedReportPosition is BlogEntryReportPosition br)
        {
            ProjectProvider.Project.SelectedReportPosition = null;

            // A position with no entry id only switches to the sidebar tab.
            if (br.EntryId == null)
            {
                tabSidebar.Checked = true;
                tabPosts.Checked = false;
                return;
            }

            // select sidebar block
            SideBlock selectedBlock = GetValue().SideBar.FirstOrDefault(a => a.ID == br.EntryId);
            if (selectedBlock != null)
            {
                tabSidebar.Checked = true;
                tabPosts.Checked = false;

                bool ok = false;
                // The search stops at the first row whose tagged block has the same id; if one is
                // found, that block's settings dialog opens.
                for (int count = 0; count < sideBlocksList.Items.Count && !ok; count++)
                {
                    if (sideBlocksList.Items[count].Tag is SideBlock sideBlock && sideBlock.ID == selectedBlock.ID)
                    {
                        sideBlocksList.Items[count].Selected = true;
                        ok = true;
                    }
                }

                if (ok)
                    OnSideblockStylePropertyChanged(null, null);
            }
            else
            {
                // select post
                bool ok = false;
                // Only listed rows are searched, so a post hidden by the current search text is
                // not selected and its editor does not open.
                for (int count = 0; count < postsList.Items.Count && !ok; count++)
                {
                    if (postsList.Items[count].Tag as string == br.EntryId)
                    {
                        postsList.Items[count].Selected = true;
                        ok = true;
                    }
                }

                if (ok)
                {
                    // SelectedReportField has not been cleared in this branch, so
                    // OnBlogPostPropertiesClick can still use it to open the matching editor tab.
                    OnBlogPostPropertiesClick(null, null);
                }
            }
        }
    }

    /// <summary>
    /// Saves column widths before validating, so they are kept even when navigation is refused. For
    /// a Preferences navigation the changes are applied here, and ApplyChanges below skips its base
    /// call for that same status.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation status)
    {
        GeneralSettings settings = BLManager.GetInstance().GlobalSettings;
        ImageHelpers.SaveColumnWidths(settings.BlogPostListColumns, postsList);
        ImageHelpers.SaveColumnWidths(settings.BlogSidebarListColumns, sideBlocksList);
        if (base.ValidateRequest(status))
        {
            if (status == PaneManager.PaneNavigation.Preferences)
                base.ApplyChanges(status);
            return true;
        }
        return false;
    }

    public override void ApplyChanges(PaneManager.PaneNavigation status)
    {
        // Empties both list views and the post groups; MovePrevious rebuilds them from the
        // settings object.
        postsList.Items.Clear();
        postsList.Groups.Clear();
        sideBlocksList.Items.Clear();
        if (status != PaneManager.PaneNavigation.Preferences)
            base.ApplyChanges(status);
    }

    #endregion

    #region View Events

    /// <summary>
    /// Acts only while the posts list has focus. Each shortcut respects the matching button's
    /// Enabled state, so a key never does what the toolbar would not allow. ModifierKeys must equal
    /// Control exactly, so Ctrl+Shift+C and similar combinations are ignored. Every focused key is
    /// then passed on to the base handler.
    /// </summary>
    public override void HandleKeyDown(KeyEventArgs e)
    {
        if (!postsList.Focused)
            return;

        if (e.KeyCode == Keys.Delete && btnDeletePost.Enabled)
            OnEditMenuDeleteClick(this, EventArgs.Empty);

        if (Control.ModifierKeys == Keys.Control)
        {
            switch (e.KeyCode)
            {
                case Keys.C:
                    if (btnCopy.Enabled)
                        OnCopyMenuClick(this, EventArgs.Empty);
                    break;
                case Keys.V:
                    if (btnPaste.Enabled)
                        OnPasteMenuClick(this, EventArgs.Empty);
                    break;
                case Keys.X:
                    if (btnCut.Enabled)
                        OnCutMenuClick(this, EventArgs.Empty);
                    break;
            }
        }

        base.HandleKeyDown(e);
    }

    private void OnCopyMenuClick(object sender, EventArgs e)
    {
        CopyBlogPost();
    }

    private void OnCutMenuClick(object sender, EventArgs e)
    {
        // Posts are removed only if CopyBlogPost saved them; it returns false when nothing is
        // selected or the serializer is not built yet.
        if (CopyBlogPost())
        {
            foreach (ListViewItem item in postsList.SelectedItems)
            {
                // Rows hold post ids; an id with no matching post is skipped.
                BlogEntryData blogEntryData = GetValue().GetPost((string)item.Tag);
                if (blogEntryData != null)
                {
                    GetValue().RemovePost(blogEntryData.ID);
                }
            }
            RefreshBlogsList();
        }
    }

    private void OnPasteMenuClick(object sender, EventArgs e)
    {
        bool hasPosts;
        // Both the existence check and the load are guarded because clipboard access can throw;
        // either failure shows one warning and pastes nothing.
        try
        {
            hasPosts = clipboard.Exists(StringResolver.GetString(1998689937));
        }
        catch
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // Without the serializer, pasting is silently skipped even when posts are on the
        // clipboard.
        if (hasPosts && statesSerializer != null)
        {
            ICollection<InfoRichText> items = new List<InfoRichText>();
            try
            {
                items = clipboard.LoadMany(StringResolver.GetString(1998689937), SourcesManagerProvider.SourcesManager);
            }
            catch
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Each pasted post is checked against the 100-post cap before it is added; when the
            // cap is reached, posts already added in this loop stay and the list is refreshed.
            foreach (BlogEntryData post in items)
            {
                if (!ViewErrorPosting(postsToolStrip.PointToScreen(new Point(btnPaste.Bounds.Left + btnPaste.Width / 2, postsToolStrip.Height))))
                {
                    RefreshBlogsList();
                    return;
                }
                // Id and slug are set before AddPost, so the post is added with them rather than
                // with the values that were copied onto the clipboard.
                GetValue().SetPostNextUID(post);
                GetValue().SetPostSlug(post, GetValue().GetUniqueSlugFromString(post.Title));
                GetValue().AddPost(post);
                post.RemovePostFGs(true);
            }
            RefreshBlogsList();
        }
    }

    /// <summary>
    /// Collects the post for every selected row and saves them as one clipboard entry. Returns
    /// false, leaving the clipboard untouched, when no row is selected or the serializer is not yet
    /// built; on success the paste button is enabled at once instead of waiting for the next
    /// selection change.
    /// </summary>
    private bool CopyBlogPost()
    {
        if (postsList.SelectedItems.Count > 0 && statesSerializer != null)
        {
            List<InfoRichText> arr = new List<InfoRichText>();
            foreach (ListViewItem item in this.postsList.SelectedItems)
                arr.Add(GetValue().GetPost((string)item.Tag));

            clipboard.SaveMany(StringResolver.GetString(1998689937), arr, SourcesManagerProvider.SourcesManager);

            btnPaste.Enabled = true;
            return true;
        }
        return false;
    }

    private void OnPostsSelectedIndexChanged(object sender, EventArgs e)
    {
        // Paste is enabled from the clipboard's actual contents, and a clipboard error counts as
        // empty.
        try
        {
            btnPaste.Enabled = clipboard.Exists(StringResolver.GetString(1998689937));
        }
        catch
        {
            btnPaste.Enabled = false;
        }

        // Copy, cut and delete need at least one selected row; opening needs exactly one, since
        // the editor handles a single post.
        btnCopy.Enabled = btnCut.Enabled = btnDeletePost.Enabled = postsList.SelectedItems.Count > 0;
        btnOpenPost.Enabled = postsList.SelectedItems.Count == 1;
    }

    #endregion

    #region Blogs View Events

    /// <summary>
    /// Refresh blog list
    /// </summary>
    private int RefreshBlogsList()
    {
        // Rebuilds rows and month groups from BlogEntries in settings order and returns the number
        // of rows shown. BeginUpdate/EndUpdate stop per-row redraws, and the finally block makes
        // sure painting resumes even if building a row throws.
        postsList.BeginUpdate();
        try
        {
            postsList.Items.Clear();
            postsList.Groups.Clear();

            for (int count = 0; count < GetValue().BlogEntries.Count; count++)
            {
                // With search text, an entry is kept if its title, author, category or full date
                // string contains the text, ignoring case; for example "rec" keeps a post titled
                // "Recipes". An empty search keeps every entry.
                if (!string.IsNullOrEmpty(searchField.RawText) && GetValue().BlogEntries[count].Title.IndexOf(searchField.RawText, StringComparison.CurrentCultureIgnoreCase) == -1 && GetValue().BlogEntries[count].Author.IndexOf(searchField.RawText, StringComparison.CurrentCultureIgnoreCase) == -1 && GetValue().BlogEntries[count].Category.IndexOf(searchField.RawText, StringComparison.CurrentCultureIgnoreCase) == -1 && GetValue().BlogEntries[count].Date.ToString().IndexOf(searchField.RawText, StringComparison.CurrentCultureIgnoreCase) == -1)
                    continue;

                ListViewItem item = postsList.Items.Add(GetValue().BlogEntries[count].Title);

                // Tag holds the post id, not the post, so handlers look the post up again with
                // GetPost.
                item.Tag = GetValue().BlogEntries[count].ID;
                item.SubItems.Add(GetValue().BlogEntries[count].Author);
                item.SubItems.Add(GetValue().BlogEntries[count].Category);
                item.SubItems.Add(GetValue().BlogEntries[count].Date.ToShortDateString());

                ListViewGroup(item, GetValue().BlogEntries[count].Date);
            }
        }
        finally
        {
            postsList.EndUpdate();
        }
        return postsList.Items.Count;
    }

    private void AddBlog(BlogEntryData bloge)
    {
        GetValue().AddPost(bloge);
        // Clears the search text before refreshing so the newly added post is not hidden by the
        // current filter.
        searchField.RawText = string.Empty;
        RefreshBlogsList();
    }

    /// <summary>
    /// A ListViewGroup creator function. Given a ListViewItem, adds to 
    /// its Listview a group designated by the month
    /// </summary>
    /// <param name="item">ListViewItem to get a group for</param>
    /// <param name="date">The item's date</param>
    private void ListViewGroup(ListViewItem item, DateTime date)
    {
        // The group name is built from month number and year and the header from the title-cased
        // month name and year, so all posts from one month of one year share a single group
        // whatever their day.
        ListViewGroup listViewGroup = new ListViewGroup(StringResolver.GetString(1998689949) + date.Month.ToString() + StringResolver.GetString(1998689957) + date.Year.ToString(), System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month)) + StringResolver.GetString(1998640923) + date.Year.ToString());
        // An existing group with the same name is reused; groups are cleared with the rows on each
        // refresh, so groups exist only for months that have listed posts.
        for (int count = 0; count < postsList.Groups.Count; count++)
        {
            if (postsList.Groups[count].Name == listViewGroup.Name)
            {
                item.Group = postsList.Groups[count];
                return;
            }
        }
        this.postsList.Groups.Add(listViewGroup);
        item.Group = listViewGroup;
    }

    private bool ViewErrorPosting(Point position)
    {
        // Returns false and shows a tip at the given screen point once the blog has 100 or more
        // posts, and callers stop before adding: with 99 posts one more can be added, with 100
        // none.
        if (GetValue().BlogEntries.Count >= 100)
        {
            TipPopup em = new TipPopup(false, position, StringResolver.GetString(1998635716));
            em.Show(ParentForm);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Open post creation form and post creation handler
    /// </summary>
    private void OnBlogPostCreateClick(object sender, EventArgs e)
    {
        if (GetValue() == null)
            return;

        // The tip is anchored at the bottom centre of the new-post button.
        if (!ViewErrorPosting(btnNewPost.PointToScreen(new Point(btnNewPost.Width / 2, btnNewPost.Height))))
            return;

        // The slider position is copied into the settings first, so the editor, which receives the
        // settings object, sees the current read speed rather than the value loaded earlier.
        GetValue().ArticleReadSpeed = IntToReadSpeed(readSpeedTrackBar.Value);
        PostBlogForm postForm = new PostBlogForm(GetValue().CreateEmptyPost(), GetValue(), true, null);
        HookDialog(postForm);
        // On OK the new post is added through AddBlog, which also clears the search; on cancel
        // Remove is called on the dialog's entry instead.
        if (postForm.ShowDialog(ParentForm) == DialogResult.OK)
            AddBlog(postForm.GetEntry());
        else
            postForm.GetEntry().Remove();
        postForm.Dispose();
    }

    /// <summary>
    /// Open post edit form and post edit handler
    /// </summary>
    private void OnBlogPostPropertiesClick(object sender, EventArgs e)
    {
        if (GetValue() == null)
            return;

        if (postsList.SelectedItems.Count > 0)
        {
            // Only the first selected row is used, even when several are selected.
            string id = postsList.SelectedItems[0].Tag as string;

            BlogEntryData adb = GetValue().GetPost(id);
            GetValue().ArticleReadSpeed = IntToReadSpeed(readSpeedTrackBar.Value);
            EditorTab? tab = null;
            // A pending report field chooses the editor tab: the title goes to the main tab,
            // content, content image and content link to the content tab, and both comment fields
            // to the comments tab; any other field leaves tab null. The field is cleared once
            // consumed.
            ReportField? rf = ProjectProvider.Project.SelectedReportField;
            if (rf.HasValue)
            {
                switch (rf.GetValueOrDefault())
                {
                    case ReportField.BlogPostTitle:
                        tab = EditorTab.Main;
                        break;
                    case ReportField.BlogPostContent:
                    case ReportField.BlogPostContentImage:
                    case ReportField.BlogPostContentLink:
                        tab = EditorTab.Content;
                        break;
                    case ReportField.BlogPostComments:
                    case ReportField.BlogPostCommentsModeration:
                        tab = EditorTab.Comments;
                        break;
                }
                ProjectProvider.Project.SelectedReportField = null;
            }

            // The dialog edits a clone, so cancelling, or confirming without a change, leaves the
            // stored post as it was. A changed post replaces the original: the old id is removed,
            // the entry is flagged Edited and re-added through AddBlog.
            PostBlogForm postForm = new PostBlogForm((BlogEntryData)adb.Clone(), GetValue(), false, tab);
            HookDialog(postForm);
            if (postForm.ShowDialog(ParentForm) == DialogResult.OK && !postForm.GetEntry().Equals(adb))
            {
                GetValue().RemovePost(id);
                postForm.GetEntry().Edited = true;

                AddBlog(postForm.GetEntry());
            }
            else
                postForm.GetEntry().Remove();
            postForm.Dispose();
        }
    }

    private void HookDialog(PostBlogForm dlg)
    {
        // Restores the saved size when both dimensions are positive. The saved position is used
        // when neither coordinate is the int.MinValue marker and the top-left or top-right corner
        // lies on a screen; otherwise the dialog is centred. For example X = -2000 with width 2100
        // can still restore if the right corner at 100 is on a screen.
        GeneralSettings optionSettings = BLManager.GetInstance().GlobalSettings;

        if (optionSettings.PostBlogWindowWidth > 0 && optionSettings.PostBlogWindowHeight > 0)
            dlg.Size = new Size(optionSettings.PostBlogWindowWidth, optionSettings.PostBlogWindowHeight);

        if (optionSettings.PostBlogWindowX != int.MinValue && optionSettings.PostBlogWindowY != int.MinValue &&
            (ImageHelpers.IsPointOnScreen(new Point(optionSettings.PostBlogWindowX, optionSettings.PostBlogWindowY)) ||
             ImageHelpers.IsPointOnScreen(new Point(optionSettings.PostBlogWindowX + optionSettings.PostBlogWindowWidth, optionSettings.PostBlogWindowY))))
        {
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.DesktopLocation = new Point(optionSettings.PostBlogWindowX, optionSettings.PostBlogWindowY);
        }
        else
            dlg.StartPosition = FormStartPosition.CenterScreen;

        if (optionSettings.PostBlogWindowIsMaximized)
            dlg.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Delete post from post List
    /// </summary>
    private void OnEditMenuDeleteClick(object sender, EventArgs e)
    {
        if (GetValue() == null)
            return;

        if (postsList.SelectedItems == null)
            return;

        // Asks for confirmation first; Cancel leaves every post in place.
        if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998689965)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            return;

        postsList.BeginUpdate();
        // Rows are walked from last to first so RemoveAt does not shift indices still to be
        // visited: with rows 1 and 3 selected, row 3 goes first and row 1 is still at index 1.
        for (int ccount = postsList.Items.Count - 1; ccount >= 0; ccount--)
        {
            if (postsList.Items[ccount].Selected)
            {
                GetValue().RemovePost(postsList.Items[ccount].Tag as string);
                postsList.Items.RemoveAt(ccount);
            }
        }

        btnDeletePost.Enabled = postsList.Items.Count > 0;

        postsList.EndUpdate();
        // Refocuses the list and reselects the focused row, if any, so deletion by keyboard can
        // continue.
        postsList.Select();
        if (postsList.FocusedItem != null)
            postsList.FocusedItem.Selected = true;
    }

    private void OnSearchChanged(object sender, EventArgs e)
    {
        // Refilters on each change and tints the field: white when empty, light green when at
        // least one post matches, light red when none does.
        int result = RefreshBlogsList();

        if (searchField.RawText == string.Empty)
        {
            searchField.BackColor = Color.White;
            return;
        }

        searchField.BackColor = result > 0 ? Color.FromArgb(230, 255, 230) : Color.FromArgb(255, 230, 230);
    }

    private void OnListSlideMouseUp(object sender, MouseEventArgs e)
    {
        // Right-click copies the toolbar and button Enabled states into the context menu, so both
        // paths offer the same actions, then shows it at the click point.
        if (e.Button == MouseButtons.Right)
        {
            menuCut.Enabled = btnCut.Enabled;
            menuCopy.Enabled = btnCopy.Enabled;
            menuPaste.Enabled = btnPaste.Enabled;

            menuProperties.Enabled = btnOpenPost.Enabled;
            menuRemove.Enabled = btnDeletePost.Enabled;
            postsContextMenu.Show(postsList, e.Location);
        }
    }

    #endregion

    #region Sidebar Events

    private void OnSideBlockSelectedChanged(object sender, EventArgs e)
    {
        // The block list allows a single selection. Up is enabled unless the first row is selected
        // and Down unless the last is; with nothing selected, all selection-dependent buttons are
        // off.
        btnDuplicateBlock.Enabled = sideBlocksList.SelectedItems.Count > 0;

        btnEditBlock.Enabled = sideBlocksList.SelectedItems.Count > 0;

        btnRemoveBlock.Enabled = sideBlocksList.SelectedItems.Count > 0;
        if (sideBlocksList.SelectedItems.Count > 0)
        {
            btnBlockUp.Enabled = sideBlocksList.SelectedItems[0].Index > 0;
            btnBlockDown.Enabled = sideBlocksList.SelectedItems[0].Index < sideBlocksList.Items.Count - 1;
        }
        else
        {
            btnBlockUp.Enabled = false;
            btnBlockDown.Enabled = false;
        }
    }

    /// <summary>
    /// copy current sidebar block
    /// </summary>
    private void OnSideblockDuplicateClick(object sender, EventArgs e)
    {
        if (sideBlocksList.SelectedItems.Count == 0) return;
        // The copy goes right after the selected block and is inserted at the same index in
        // SideBar and in the list, so rows stay aligned with SideBar; duplicating index 1 of 3
        // puts the copy at 2 and shifts the old index 2 to 3. The new row is then selected and
        // focused.
        SideBlock sb = GetValue().GetSideblockCopy(GetValue().SideBar[sideBlocksList.SelectedItems[0].Index]);
        int index = sideBlocksList.SelectedItems.Count > 0 ? sideBlocksList.SelectedItems[0].Index + 1 : sideBlocksList.Items.Count;
        GetValue().AddSideBlock(sb, index);

        ListViewItem item = sideBlocksList.Items.Insert(index, sb.Title);
        item.ImageIndex = (int)sb.Type;
        item.Tag = sb;
        item.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690040) + sb.Type.ToString()));

        item.EnsureVisible();
        item.Selected = true;
        item.Focused = true;
        sideBlocksList.Select();
    }

    /// <summary>
    /// Move sidebar item up or down
    /// </summary>
    private void OnSideblockMoveClick(object sender, EventArgs e)
    {
        if (sideBlocksList.SelectedItems.Count == 0) return;
        // Moves a block by inserting a clone at the target position and then removing the
        // original, each step done on SideBar and the list together. Up from index 2: insert at 1,
        // the original shifts to 3, remove 3. Down from index 2: insert at 4, after the next
        // block, then remove 2, leaving the clone at 3. The buttons are disabled at the ends, so
        // index-1 and index+2 stay in range.
        SideBlock sb = (SideBlock)GetValue().SideBar[sideBlocksList.SelectedItems[0].Index].Clone();
        int index = sideBlocksList.SelectedItems[0].Index;

        if (sender.Equals(btnBlockUp))
        {
            GetValue().AddSideBlock(sb, index - 1);
            ListViewItem item = sideBlocksList.Items.Insert(index - 1, sb.Title);
            item.ImageIndex = (int)sb.Type;
            item.Tag = sb;
            item.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690040) + sb.Type.ToString()));
            // Remove the old item
            GetValue().RemoveSideBlockAt(index + 1);
            sideBlocksList.Items.RemoveAt(index + 1);
            item.EnsureVisible();
            item.Selected = true;
            item.Focused = true;
        }
        else if (sender.Equals(btnBlockDown))
        {
            GetValue().AddSideBlock(sb, index + 2);
            ListViewItem item = sideBlocksList.Items.Insert(index + 2, sb.Title);
            item.ImageIndex = (int)sb.Type;
            item.Tag = sb;
            item.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690040) + sb.Type.ToString()));
            // Remove the old item
            GetValue().RemoveSideBlockAt(index);
            sideBlocksList.Items.RemoveAt(index);
            item.EnsureVisible();
            item.Selected = true;
            item.Focused = true;
        }
        sideBlocksList.Select();
    }

    /// <summary>
    /// Edit Sidebar block properties
    /// </summary>
    private void OnSideblockStylePropertyChanged(object sender, EventArgs e)
    {
        // The dialog edits a clone of the block at the selected index. On OK that index is
        // replaced in SideBar and the row's title, icon and type text are updated in place; on
        // cancel Remove is called on the dialog's block.
        if (sideBlocksList.SelectedItems.Count == 0)
            return;

        SideBlockSettingsForm tlbForm = new SideBlockSettingsForm();
        tlbForm.SetImageList(sideBlockImages);
        tlbForm.SetSideBlock((SideBlock)GetValue().SideBar[sideBlocksList.SelectedItems[0].Index].Clone());
        if (tlbForm.ShowDialog(ParentForm) == DialogResult.OK)
        {
            GetValue().RemoveSideBlockAt(sideBlocksList.SelectedItems[0].Index);
            GetValue().AddSideBlock(tlbForm.GetSideBlock(), sideBlocksList.SelectedItems[0].Index);
            sideBlocksList.SelectedItems[0].Text = tlbForm.GetSideBlock().Title;
            sideBlocksList.SelectedItems[0].ImageIndex = (int)tlbForm.GetSideBlock().Type;
            sideBlocksList.SelectedItems[0].SubItems[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998690040) + tlbForm.GetSideBlock().Type.ToString());
        }
        else
            tlbForm.GetSideBlock().Remove();
        tlbForm.Dispose();
    }

    /// <summary>
    /// Create sidebar block
    /// </summary>
    private void OnSideblockCreateClick(object sender, EventArgs e)
    {
        // The new block comes from CreateNewSideblock and is added only on OK, right after the
        // selected row or at the end when none is selected; with 4 rows and none selected it goes
        // to index 4.
        SideBlockSettingsForm tlbForm = new SideBlockSettingsForm();
        tlbForm.SetImageList(sideBlockImages);
        tlbForm.SetSideBlock(GetValue().CreateNewSideblock());

        if (tlbForm.ShowDialog(ParentForm) == DialogResult.OK)
        {
            int index = sideBlocksList.SelectedItems.Count > 0 ? sideBlocksList.SelectedItems[0].Index + 1 : sideBlocksList.Items.Count;
            GetValue().AddSideBlock(tlbForm.GetSideBlock(), index);

            ListViewItem item = sideBlocksList.Items.Insert(index, tlbForm.GetSideBlock().Title);
            item.ImageIndex = (int)tlbForm.GetSideBlock().Type;
            item.Tag = tlbForm.GetSideBlock();
            item.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690040) + tlbForm.GetSideBlock().Type.ToString()));
        }
        tlbForm.Dispose();
    }

    /// <summary>
    /// Remove sidebar block
    /// </summary>
    private void OnSideblockRemoveClick(object sender, EventArgs e)
    {
        if (sideBlocksList.SelectedItems.Count == 0) return;

        // The same index is removed from SideBar and from the list; removing from the model does
        // not change the list selection, so both calls read the same index.
        GetValue().RemoveSideBlockAt(sideBlocksList.SelectedItems[0].Index);
        sideBlocksList.Items.RemoveAt(sideBlocksList.SelectedItems[0].Index);
    }

    /// <summary>
    /// Show the style panel of the selected preview part
    /// </summary>
    private void OnTargetChanged(object sender, EventArgs e)
    {
        // Shows exactly one style panel for indices 0 to 3 (container, title, text, bullet); any
        // other index hides all four.
        containerStylePanel.Visible = targetSelector.DropDownIndex == 0;
        titleStylePanel.Visible = targetSelector.DropDownIndex == 1;
        textStylePanel.Visible = targetSelector.DropDownIndex == 2;
        bulletStylePanel.Visible = targetSelector.DropDownIndex == 3;
    }

    #endregion

    #region Preview Events

    /// <summary>
    /// Redraws the sidebar preview from the current field values rather than from the settings
    /// object. It first draws the sidebar into canvasImg: shadow, clipped background colour and
    /// image, a title with its rule, and four sample text lines with optional bullets and
    /// separators, then the border. It then composes that into a larger buffer with a decorative
    /// strip and a faded copy below, and assigns a clone to previewPicture. It also records the
    /// title, text, bullet and container rectangles for click hit-testing.
    /// </summary>
    private void OnStyleChanged(object sender, EventArgs e)
    {
        if (isLoading)
            return;

        ShadowFormat shadow = shadowField.Shadow;
        // Both heights are measured from the same sample string with the title and text fonts, so
        // row heights follow the chosen font sizes.
        int titleHeight = SystemFontHelper.MeasureText(ControlLocalizer.Translate(StringResolver.GetString(1998689609)), titleFontField.Font.GetFont()).Height;
        int textHeight = SystemFontHelper.MeasureText(ControlLocalizer.Translate(StringResolver.GetString(1998689609)), textFontField.Font.GetFont()).Height;

        int sideBarWidth = (int)widthField.NumericValue;
        // Canvas width is the sidebar width plus left and right borders and both shadow extents;
        // width 200, borders 1 and 1, shadow 0 left and 6 right give 208. Height covers borders,
        // shadow, the title row with its margins and four text rows with their margins.
        int dataWidth = sideBarWidth + borderWidthField.Spacing.Horizontal + shadow.DimensionLeft + shadow.DimensionRight;
        int dataHeight = borderWidthField.Spacing.Vertical + shadow.DimensionTop + shadow.DimensionBottom;
        dataHeight += titleMarginField.Spacing.Vertical + titleHeight;

        Image canvasImg = new Bitmap(dataWidth, dataHeight + textMarginField.Spacing.Vertical * 4 + textHeight * 4);

        Graphics g = Graphics.FromImage(canvasImg);
        g.SmoothingMode = SmoothingMode.Default;
        g.TextRenderingHint = TextRenderingHint.AntiAlias;
        g.InterpolationMode = InterpolationMode.Bicubic;

        // adjust sidebar position
        Rectangle sidebarBorderRect = new Rectangle(0, 0, canvasImg.Width - (shadow.Enabled ? Math.Abs(shadow.OffsetX) : 0), canvasImg.Height - (shadow.Enabled ? Math.Abs(shadow.OffsetY) : 0));

        int[] sideBorderWidthArray;
        Color[] sideBorderColorArray;
        int[] sideBorderRadiusArray;

        // In right-to-left layout the width and colour arrays put the left and right values in
        // swapped positions and the radius array uses another order, so the border is drawn for
        // the mirrored layout.
        if (isRightToLeft)
        {
            sideBorderWidthArray = new int[4] { borderWidthField.Spacing.Top, borderWidthField.Spacing.Left, borderWidthField.Spacing.Bottom, borderWidthField.Spacing.Right };
            sideBorderColorArray = new Color[4] { borderColorsField.BorderColors[2].ToColor(), borderColorsField.BorderColors[0].ToColor(), borderColorsField.BorderColors[3].ToColor(), borderColorsField.BorderColors[1].ToColor() };
            sideBorderRadiusArray = new int[4] { radiusField.Spacing.Right, radiusField.Spacing.Bottom, radiusField.Spacing.Left, radiusField.Spacing.Top };
        }
        else
        {
            sideBorderWidthArray = new int[4] { borderWidthField.Spacing.Top, borderWidthField.Spacing.Right, borderWidthField.Spacing.Bottom, borderWidthField.Spacing.Left };
            sideBorderColorArray = new Color[4] { borderColorsField.BorderColors[2].ToColor(), borderColorsField.BorderColors[1].ToColor(), borderColorsField.BorderColors[3].ToColor(), borderColorsField.BorderColors[0].ToColor() };
            sideBorderRadiusArray = new int[4] { radiusField.Spacing.Left, radiusField.Spacing.Top, radiusField.Spacing.Right, radiusField.Spacing.Bottom };
        }

        // The shadow is drawn first; the returned inner rectangle is the sidebar area used for all
        // later drawing and for the container hit bounds.
        sidebarBorderRect = ImageHelpers.DrawShadowAndGetInnerBounds(g, sidebarBorderRect, sideBorderRadiusArray, shadow, false);
        previewContainerBounds = sidebarBorderRect;

        // Clips to the rounded outline so the background and image do not spill past rounded
        // corners.
        g.SetClip(ImageHelpers.CreateRoundedPath(sidebarBorderRect, sideBorderRadiusArray[0], sideBorderRadiusArray[2], sideBorderRadiusArray[1], sideBorderRadiusArray[3], false));

        // When a shadow sits under a partly transparent background, the area is first filled with
        // the picture's back colour so the shadow does not show through the sidebar.
        if (shadow.Enabled && backColorField.FillColor.A < 255)
        {
            using (SolidBrush shadowClearance = new SolidBrush(previewPicture.BackColor))
                g.FillRectangle(shadowClearance, sidebarBorderRect);
        }

        // A transparent background colour falls back to the picture's back colour.
        using (SolidBrush bcolor = new SolidBrush(backColorField.FillColor.ToColor() != Color.Transparent ? backColorField.FillColor.ToColor() : previewPicture.BackColor))
            g.FillRectangle(bcolor, sidebarBorderRect);

        // Background
        Image bg = null;
        if (bgImageField.SelectedSource != null)
        {
            Image spriteImg;
            try
            {
                // A background image that cannot be read is replaced by a built-in bitmap, so the
                // render still completes.
                spriteImg = ImageHelpers.ToBitmap(new MagickImage(bgImageField.SelectedSource.RealPath));
            }
            catch
            {
                spriteImg = ImageResources.GetBitmap196();
            }

            if (spriteImg != null)
            {
                // The image is scaled by the ratio of inner width to configured width and only
                // ever shrunk: inner 180, width 200 and a 400-pixel image give 360, so it becomes
                // 360 wide with its height scaled by 360/400.
                int resizedImgWidth = (int)((decimal)sidebarBorderRect.Width / widthField.NumericValue * spriteImg.Width);
                if (resizedImgWidth < spriteImg.Width)
                    bg = new Bitmap(spriteImg, resizedImgWidth, spriteImg.Height * resizedImgWidth / spriteImg.Width);
                else
                    bg = (Image)spriteImg.Clone();
            }

            spriteImg.Dispose();
        }

        if (bg != null)
        {
            Image bgimg = null;

            // Index 0 draws the image once and 4 stretches it to the inner rectangle; indices 1 to
            // 3 tile it with a texture brush into a bitmap sized in whole tiles.
            if (bgRepeatField.DropDownIndex == 0) /* single image */
            {
                bgimg = (Image)bg.Clone();
                bg.Dispose();
            }
            else if (bgRepeatField.DropDownIndex == 4) /* stretch background */
            {
                bgimg = new Bitmap(bg, sidebarBorderRect.Size);
                bg.Dispose();
            }
            else
            {
                TextureBrush textInBg = new TextureBrush(bg);
                bg.Dispose();

                if (bgRepeatField.DropDownIndex == 1) /* repeat horizontally */
                {
                    int origWidth = textInBg.Image.Width;
                    // Width rounds up to whole tiles: inner 230 with 50-pixel tiles gives
                    // 230/50*50 = 200 plus one tile for the 30 left over, so 250. An image at
                    // least as wide as the area is not widened.
                    if (textInBg.Image.Width < sidebarBorderRect.Width)
                        origWidth = (sidebarBorderRect.Width / textInBg.Image.Width * textInBg.Image.Width) + (sidebarBorderRect.Width % textInBg.Image.Width > 0 ? textInBg.Image.Width : 0);

                    bgimg = new Bitmap(origWidth, textInBg.Image.Height);
                }
                else if (bgRepeatField.DropDownIndex == 2) /* repeat vertically */
                {
                    int origHeight = textInBg.Image.Height;
                    // Height rounds up to whole tiles in the same way as the width does for
                    // horizontal repeat.
                    if (textInBg.Image.Height < sidebarBorderRect.Height)
                        origHeight = (sidebarBorderRect.Height / textInBg.Image.Height * textInBg.Image.Height) + (sidebarBorderRect.Height % textInBg.Image.Height > 0 ? textInBg.Image.Height : 0);

                    bgimg = new Bitmap(textInBg.Image.Width, origHeight);
                }
                else if (bgRepeatField.DropDownIndex == 3) /* repeat both ways */
                {
                    int origWidth = textInBg.Image.Width;
                    if (textInBg.Image.Width < sidebarBorderRect.Width)
                        origWidth = (sidebarBorderRect.Width / textInBg.Image.Width * textInBg.Image.Width) + (sidebarBorderRect.Width % textInBg.Image.Width > 0 ? textInBg.Image.Width : 0);
                    int origHeight = textInBg.Image.Height;
                    if (textInBg.Image.Height < sidebarBorderRect.Height)
                        origHeight = (sidebarBorderRect.Height / textInBg.Image.Height * textInBg.Image.Height) + (sidebarBorderRect.Height % textInBg.Image.Height > 0 ? textInBg.Image.Height : 0);

                    bgimg = new Bitmap(origWidth, origHeight);
                }

                // The brush tiles from the bitmap origin, so the first tile starts at the top-left
                // of bgimg.
                Graphics gg = Graphics.FromImage(bgimg);
                gg.FillRectangle(textInBg, new Rectangle(0, 0, bgimg.Width, bgimg.Height));

                textInBg.Dispose();
                gg.Dispose();
            }

            // Placement starts at the top-left of the inner rectangle; centre and bottom
            // alignments adjust Y, centre and right alignments adjust X. An image 100 high centred
            // in an inner height of 300 gets Y = top + 100. An image larger than the area gets a
            // negative offset and is cut by the clip.
            Point p = new Point(sidebarBorderRect.Left, sidebarBorderRect.Top);

            if (bgAlignmentField.HvAlignment == HVAlignment.CenterLeft || bgAlignmentField.HvAlignment == HVAlignment.Center || bgAlignmentField.HvAlignment == HVAlignment.CenterRight)
            {
                p.Y = (sidebarBorderRect.Height - bgimg.Height) / 2;
                p.Y += sidebarBorderRect.Top;
            }
            else if (bgAlignmentField.HvAlignment == HVAlignment.BottomLeft || bgAlignmentField.HvAlignment == HVAlignment.BottomCenter || bgAlignmentField.HvAlignment == HVAlignment.BottomRight)
            {
                p.Y = sidebarBorderRect.Height - bgimg.Height;
                p.Y += sidebarBorderRect.Top;
            }

            if (bgAlignmentField.HvAlignment == HVAlignment.TopCenter || bgAlignmentField.HvAlignment == HVAlignment.Center || bgAlignmentField.HvAlignment == HVAlignment.BottomCenter)
            {
                p.X = (sidebarBorderRect.Width - bgimg.Width) / 2;
                p.X += sidebarBorderRect.Left;
            }
            else if (bgAlignmentField.HvAlignment == HVAlignment.TopRight || bgAlignmentField.HvAlignment == HVAlignment.CenterRight || bgAlignmentField.HvAlignment == HVAlignment.BottomRight)
            {
                p.X = sidebarBorderRect.Width - bgimg.Width;
                p.X += sidebarBorderRect.Left;
            }

            g.DrawImage(bgimg, p.X, p.Y, bgimg.Width, bgimg.Height);

            bgimg.Dispose();
        }

        // Text is right-aligned in right-to-left layout and does not wrap, so long sample text is
        // cut at its rectangle.
        StringFormat textAlignStyle = new StringFormat() { Alignment = isRightToLeft ? StringAlignment.Far : StringAlignment.Near, FormatFlags = StringFormatFlags.NoWrap };

        // Title
        int titlePositionX = sidebarBorderRect.X + (!isRightToLeft ? borderWidthField.Spacing.Left + titleMarginField.Spacing.Left : borderWidthField.Spacing.Right + titleMarginField.Spacing.Right);
        // Title X is offset by the border and title margin on the leading side, left in
        // left-to-right and right in right-to-left; the title rectangle spans the inner width less
        // both borders and both margins.
        int titlePositionY = sidebarBorderRect.Y + borderWidthField.Spacing.Top + titleMarginField.Spacing.Top;
        previewTitleBounds = new Rectangle(titlePositionX, titlePositionY, sidebarBorderRect.Width - borderWidthField.Spacing.Horizontal - titleMarginField.Spacing.Horizontal, titleHeight);
        ImageHelpers.RenderText(g, ControlLocalizer.Translate(StringResolver.GetString(1998689609)), titleFontField.Font.GetFont(), titleColorField.FillColor, previewTitleBounds, textAlignStyle);
        // titlePositionY now acts as a running cursor down the canvas: after the title it points
        // at the rule line and then at each text row in turn.
        titlePositionY += titleHeight + titleMarginField.Spacing.Bottom;

        // The rule under the title is drawn only when its colour is not transparent.
        if (!titleLinesColorField.FillColor.Transparent)
        {
            using (Pen titleLinePen = new Pen(titleLinesColorField.FillColor.ToColor()))
                g.DrawLine(titleLinePen, titlePositionX, titlePositionY, sidebarBorderRect.Width - (!isRightToLeft ? borderWidthField.Spacing.Left + titleMarginField.Spacing.Right : borderWidthField.Spacing.Right + titleMarginField.Spacing.Left) - 1, titlePositionY);
        }

        // Text lines
        int textPositionX = sidebarBorderRect.X + (!isRightToLeft ? borderWidthField.Spacing.Left + textMarginField.Spacing.Left : borderWidthField.Spacing.Right + textMarginField.Spacing.Right);
        MagickImage bulletimg = null;
        if (bulletImageField.SelectedSource != null)
        {
            string spriteExtension = System.IO.Path.GetExtension(bulletImageField.SelectedSource.FileName);
            // The bullet is loaded as a square at 75 percent of the text height, so a text height
            // of 20 gives 15 pixels. A read failure leaves no bullet, and the text then takes the
            // full width.
            int size = (int)(textHeight * 0.75);
            try
            {
                bulletimg = ImageMagickHelper.FromFileName(bulletImageField.SelectedSource.RealPath, spriteExtension, new MagickReadSettings { Width = (uint)size, Height = (uint)size });
            }
            catch
            {
                bulletimg = null;
            }

            // Files with the extension compared here are sized by the read settings and the rest
            // are resized afterwards. The bullet colour is applied with InverseLevelColors for
            // that extension, and for other files by converting to 32-bit RGBA and colorizing.
            if (spriteExtension != StringResolver.GetString(1998643091) && bulletimg != null)
                bulletimg.Resize((uint)size, (uint)size);

            if (!bulletColorField.FillColor.Transparent && bulletimg != null)
            {
                if (spriteExtension == StringResolver.GetString(1998643091))
                    bulletimg.InverseLevelColors(bulletColorField.FillColor.ToMagickColor(), MagickColors.White);
                else
                {
                    ImageMagickHelper.SetPixelFormatTo32bppRGBA(bulletimg);
                    ImageMagickHelper.Colorize(bulletimg, bulletColorField.FillColor.ToColor());
                }
            }
        }

        // text bounds
        previewTextBounds = new Rectangle(textPositionX + (bulletimg != null && !isRightToLeft ? (int)bulletimg.Width + 6 : 0), titlePositionY, sidebarBorderRect.Width - borderWidthField.Spacing.Horizontal - textMarginField.Spacing.Horizontal - (bulletimg != null ? (int)bulletimg.Width + 6 : 0), textMarginField.Spacing.Vertical * 4 + textHeight * 4);

        // bullet icon bounds
        previewBulletBounds = new Rectangle(!isRightToLeft ? textPositionX : borderWidthField.Spacing.Right + textMarginField.Spacing.Right + previewTextBounds.Width, titlePositionY, (int)(bulletimg?.Width ?? 0u), textMarginField.Spacing.Vertical * 4 + textHeight * 4);

        // draw text and separator lines
        using (Pen fPen = new Pen(bulletLinesColorField.FillColor.ToColor()))
        {
            // Text rows sit beside the bullet: left-to-right shifts them right by the bullet width
            // plus 6 pixels, and both directions narrow them by the same amount. Each of the four
            // rows adds its top margin, draws the bullet and the sample text, then adds the row
            // height and bottom margin. A separator follows each of the first three rows only, so
            // four rows get three lines.
            for (int idx = 0; idx < 4; idx++)
            {
                titlePositionY += textMarginField.Spacing.Top;

                if (bulletimg != null)
                {
                    // The bullet is centred on the row: with text height 20 and a 15-pixel bullet
                    // it starts (20-15)/2 = 2 pixels below the row top.
                    g.DrawImage(ImageHelpers.ToBitmap(bulletimg), new Rectangle(previewBulletBounds.X, titlePositionY + (textHeight - (int)bulletimg.Height) / 2, (int)bulletimg.Width, (int)bulletimg.Height));
                }

                ImageHelpers.RenderText(g, ControlLocalizer.Translate(StringResolver.GetString(1998689609)), textFontField.Font.GetFont(), textColorField.FillColor, new Rectangle(previewTextBounds.X, titlePositionY, previewTextBounds.Width, textHeight), textAlignStyle);

                titlePositionY += textHeight + textMarginField.Spacing.Bottom;

                if (idx < 3 && !bulletLinesColorField.FillColor.Transparent)
                    g.DrawLine(fPen, textPositionX, titlePositionY, sidebarBorderRect.Width - (!isRightToLeft ? borderWidthField.Spacing.Left + textMarginField.Spacing.Right : borderWidthField.Spacing.Right + textMarginField.Spacing.Left) - 1, titlePositionY);
            }
        }

        // The border is drawn last so it sits over the background, image and text.
        ImageHelpers.DrawRoundedBorder(g, sidebarBorderRect, sideBorderWidthArray, sideBorderColorArray, sideBorderRadiusArray, true, false);

        // Container
        int plusx = 50;
        // plusx is a 50-pixel strip beside the sidebar. Left-to-right, the canvas starts after the
        // strip and the left margin; right-to-left, it starts at 0 and the strip goes to its
        // right. With a canvas 208 wide and left margin 10, left-to-right gives x = 60 and a
        // buffer 268 wide; right-to-left gives 208 + 10 + 50 = 268 with the strip at 218.
        int x = !isRightToLeft ? plusx + marginField.Spacing.Left : 0;
        int y = marginField.Spacing.Top;

        // The hit rectangles move by the same offset as the canvas, so they match buffer
        // coordinates.
        previewTitleBounds.Offset(x, y);
        previewTextBounds.Offset(x, y);
        previewBulletBounds.Offset(x, y);
        previewContainerBounds.Offset(x, y);

        int bitmapWidth = !isRightToLeft ? x + canvasImg.Width : canvasImg.Width + marginField.Spacing.Left + plusx;
        // Buffer height adds the vertical margin and another 50 pixels for the faded strip below
        // the sidebar.
        Bitmap bbuffer = new Bitmap(bitmapWidth, canvasImg.Height + marginField.Spacing.Vertical + plusx);
        Graphics gBuff = Graphics.FromImage(bbuffer);

        using (SolidBrush bcolor2 = new SolidBrush(previewPicture.BackColor))
            gBuff.FillRectangle(bcolor2, sidebarBorderRect);

        int sideLineX = !isRightToLeft ? 0 : canvasImg.Width + marginField.Spacing.Left;
        using (SolidBrush b = new SolidBrush(Color.White))
            gBuff.FillRectangle(b, sideLineX, 0, plusx - 1, bbuffer.Height);

        using (Pen p2 = new Pen(Color.Black, 1f))
        {
            gBuff.DrawLine(p2, sideLineX, 0, isRightToLeft ? bbuffer.Width : plusx - 1, 0);
            int lineX = !isRightToLeft ? plusx - 1 : canvasImg.Width + marginField.Spacing.Left;
            gBuff.DrawLine(p2, lineX, 0, lineX, bbuffer.Height);
        }

        using (LinearGradientBrush gradientBgColorStrip = new LinearGradientBrush(new Rectangle(sideLineX, 0, plusx, bbuffer.Height), previewPicture.BackColor, Color.Transparent, isRightToLeft ? 180f : 0f))
            gBuff.FillRectangle(gradientBgColorStrip, sideLineX, 0, plusx, bbuffer.Height);

        // The canvas is drawn at its offset; then its top 50 rows are drawn again just below it
        // and covered by a vertical gradient from the picture's back colour to transparent.
        gBuff.DrawImage(canvasImg, x, y);
        gBuff.DrawImage(canvasImg, new Rectangle(x, canvasImg.Height + marginField.Spacing.Vertical, canvasImg.Width, plusx), new Rectangle(0, 0, canvasImg.Width, plusx), GraphicsUnit.Pixel);

        using (LinearGradientBrush gradientShadow = new LinearGradientBrush(new Rectangle(0, canvasImg.Height + marginField.Spacing.Vertical, bbuffer.Width, plusx), previewPicture.BackColor, Color.Transparent, -90f))
            gBuff.FillRectangle(gradientShadow, 0, canvasImg.Height + marginField.Spacing.Vertical + 1, bbuffer.Width, plusx);

        // The picture box is sized to the buffer height, so its centred image gets no vertical
        // offset and OnPreviewMouseClick corrects only X. A clone is assigned so the buffer can be
        // disposed right after.
        previewPicture.Height = bbuffer.Height;
        previewPicture.Image = (Image)bbuffer.Clone();

        canvasImg.Dispose();
        bbuffer.Dispose();

        g.Dispose();
        gBuff.Dispose();
    }

    private void OnPreviewMouseClick(object sender, MouseEventArgs e)
    {
        // With CenterImage the image is centred horizontally, so half the width difference is
        // subtracted from X; a 316-wide box and a 268-wide image shift by 24. Title is tested
        // first, then bullet, then text, and any other point selects the container (index 0).
        Point p = new Point(e.Location.X - (previewPicture.Width - previewPicture.Image.Width) / 2, e.Location.Y);
        if (previewTitleBounds.Contains(p))
            targetSelector.DropDownIndex = 1;
        else if (previewBulletBounds.Contains(p))
            targetSelector.DropDownIndex = 3;
        else if (previewTextBounds.Contains(p))
            targetSelector.DropDownIndex = 2;
        else
            targetSelector.DropDownIndex = 0;
    }

    private void OnReadSpeedPanelResize(object sender, EventArgs e)
    {
        // Centres the medium label under the slider and right-aligns the fast label with its end;
        // the slow label keeps its fixed left position.
        mediumLabel.Left = readSpeedTrackBar.Left + (readSpeedTrackBar.Width - mediumLabel.Width) / 2;
        fastLabel.Left = readSpeedTrackBar.Left + readSpeedTrackBar.Width - fastLabel.Width;
    }

    #endregion

    #region Private Functions

    private int ReadSpeedToInt(InfoAdvBlog.ReadSpeed speed)
    {
        // Maps the seven speeds to slider positions 0 to 6, the slider maximum. Any other value
        // maps to 3, which IntToReadSpeed turns into Fast180, the same speed it returns for an
        // out-of-range position, so the two defaults agree.
        switch (speed)
        {
            case InfoAdvBlog.ReadSpeed.Fast100:
                return 0;
            case InfoAdvBlog.ReadSpeed.Fast130:
                return 1;
            case InfoAdvBlog.ReadSpeed.Fast155:
                return 2;
            case InfoAdvBlog.ReadSpeed.Fast180:
                return 3;
            case InfoAdvBlog.ReadSpeed.Fast205:
                return 4;
            case InfoAdvBlog.ReadSpeed.Fast230:
                return 5;
            case InfoAdvBlog.ReadSpeed.Fast250:
                return 6;
            default:
                return 3;
        }
    }

    private InfoAdvBlog.ReadSpeed IntToReadSpeed(int position)
    {
        // Inverse of ReadSpeedToInt: position 4 gives Fast205, which maps back to 4.
        switch (position)
        {
            case 0:
                return InfoAdvBlog.ReadSpeed.Fast100;
            case 1:
                return InfoAdvBlog.ReadSpeed.Fast130;
            case 2:
                return InfoAdvBlog.ReadSpeed.Fast155;
            case 3:
                return InfoAdvBlog.ReadSpeed.Fast180;
            case 4:
                return InfoAdvBlog.ReadSpeed.Fast205;
            case 5:
                return InfoAdvBlog.ReadSpeed.Fast230;
            case 6:
                return InfoAdvBlog.ReadSpeed.Fast250;
            default:
                return InfoAdvBlog.ReadSpeed.Fast180;
        }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer container, which holds the two image lists and the context menu
        // created with it, before the base disposal.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Builds the three tab pages and wires their events. Post buttons, menu items and the list's
    /// double-click route to the post handlers, and style fields register OnStyleChanged as their
    /// click listener. The background image field's listener also enables repeat and alignment only
    /// while an image is chosen, then renders. Each tab button is linked to its page, and the
    /// sidebar and options pages start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedBlogPane));
        this.btnOpenPost = new RoundedButton();
        this.btnDeletePost = new RoundedButton();
        this.btnNewPost = new RoundedButton();
        this.postsList = new System.Windows.Forms.ListView();
        this.colTitle = new System.Windows.Forms.ColumnHeader();
        this.colAuthor = new System.Windows.Forms.ColumnHeader();
        this.colCategory = new System.Windows.Forms.ColumnHeader();
        this.colDate = new System.Windows.Forms.ColumnHeader();
        this.tabPosts = new ImageButton();
        this.postsPanel = new System.Windows.Forms.Panel();
        this.searchField = new DynamicFieldControl();
        this.postsToolStrip = new System.Windows.Forms.ToolStrip();
        this.btnCut = new System.Windows.Forms.ToolStripButton();
        this.btnCopy = new System.Windows.Forms.ToolStripButton();
        this.btnPaste = new System.Windows.Forms.ToolStripButton();
        this.rssFeedCheck = new ActionLabel();
        this.tabSidebar = new ImageButton();
        this.sidebarPage = new System.Windows.Forms.TableLayoutPanel();
        this.previewPanel = new System.Windows.Forms.Panel();
        this.previewPicture = new System.Windows.Forms.PictureBox();
        this.previewLabel = new SeparatorLabel();
        this.sideBlocksHeaderPanel = new System.Windows.Forms.Panel();
        this.sideBlocksLabel = new SeparatorLabel();
        this.targetLabel = new SeparatorLabel();
        this.targetSelector = new DynamicFieldControl();
        this.targetImages = new System.Windows.Forms.ImageList(this.components);
        this.sideBlocksList = new System.Windows.Forms.ListView();
        this.colBlockTitle = new System.Windows.Forms.ColumnHeader();
        this.colBlockOption = new System.Windows.Forms.ColumnHeader();
        this.sideBlockImages = new System.Windows.Forms.ImageList(this.components);
        this.btnAddBlock = new RoundedButton();
        this.btnDuplicateBlock = new RoundedButton();
        this.btnRemoveBlock = new RoundedButton();
        this.btnBlockDown = new RoundedButton();
        this.btnEditBlock = new RoundedButton();
        this.btnBlockUp = new RoundedButton();
        this.stylePanel = new System.Windows.Forms.Panel();
        this.titleStylePanel = new System.Windows.Forms.TableLayoutPanel();
        this.titleFontField = new DynamicFieldControl();
        this.titleColorField = new DynamicFieldControl();
        this.titleMarginField = new DynamicFieldControl();
        this.titleLinesColorField = new DynamicFieldControl();
        this.textStylePanel = new System.Windows.Forms.TableLayoutPanel();
        this.textFontField = new DynamicFieldControl();
        this.textMarginField = new DynamicFieldControl();
        this.textColorField = new DynamicFieldControl();
        this.bulletStylePanel = new System.Windows.Forms.TableLayoutPanel();
        this.bulletColorField = new DynamicFieldControl();
        this.bulletLinesColorField = new DynamicFieldControl();
        this.bulletImageField = new DynamicFieldControl();
        this.containerStylePanel = new System.Windows.Forms.TableLayoutPanel();
        this.bgAlignmentField = new DynamicFieldControl();
        this.bgRepeatField = new DynamicFieldControl();
        this.bgImageField = new DynamicFieldControl();
        this.widthField = new DynamicFieldControl();
        this.borderPanel = new System.Windows.Forms.Panel();
        this.borderWidthField = new DynamicFieldControl();
        this.shadowField = new DynamicFieldControl();
        this.radiusField = new DynamicFieldControl();
        this.borderColorsField = new DynamicFieldControl();
        this.backColorField = new DynamicFieldControl();
        this.marginField = new DynamicFieldControl();
        this.postsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
        this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.menuProperties = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuRemove = new System.Windows.Forms.ToolStripMenuItem();
        this.tabOptions = new ImageButton();
        this.optionsPage = new System.Windows.Forms.TableLayoutPanel();
        this.optionsLabel = new SeparatorLabel();
        this.readSpeedPanel = new System.Windows.Forms.Panel();
        this.otherOptionsLabel = new SeparatorLabel();
        this.readSpeedLabel = new UnderlineLabel();
        this.readSpeedTrackBar = new System.Windows.Forms.TrackBar();
        this.slowLabel = new UnderlineLabel();
        this.mediumLabel = new UnderlineLabel();
        this.fastLabel = new UnderlineLabel();
        this.postsPanel.SuspendLayout();
        this.postsToolStrip.SuspendLayout();
        this.sidebarPage.SuspendLayout();
        this.optionsPage.SuspendLayout();
        this.readSpeedPanel.SuspendLayout();
        this.previewPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPicture)).BeginInit();
        this.sideBlocksHeaderPanel.SuspendLayout();
        this.stylePanel.SuspendLayout();
        this.titleStylePanel.SuspendLayout();
        this.textStylePanel.SuspendLayout();
        this.bulletStylePanel.SuspendLayout();
        this.containerStylePanel.SuspendLayout();
        this.borderPanel.SuspendLayout();
        this.postsContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // StatusLabel
        // 
        this.StatusLabel.Size = new System.Drawing.Size(0, 13);
        this.StatusLabel.Text = string.Empty;
        // 
        // btnOpenPost
        // 
        this.btnOpenPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOpenPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnOpenPost.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnOpenPost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnOpenPost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOpenPost.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOpenPost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnOpenPost.Location = new System.Drawing.Point(895, 116);
        this.btnOpenPost.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.btnOpenPost.Name = StringResolver.GetString(1998641805);
        this.btnOpenPost.Size = new System.Drawing.Size(130, 30);
        this.btnOpenPost.TabIndex = 8;
        this.btnOpenPost.Text = StringResolver.GetString(1998641805);
        this.btnOpenPost.UseVisualStyleBackColor = false;
        this.btnOpenPost.Click += new System.EventHandler(this.OnBlogPostPropertiesClick);
        // 
        // btnDeletePost
        // 
        this.btnDeletePost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnDeletePost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnDeletePost.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnDeletePost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnDeletePost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDeletePost.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnDeletePost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnDeletePost.Location = new System.Drawing.Point(895, 73);
        this.btnDeletePost.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        this.btnDeletePost.Name = StringResolver.GetString(1998600869);
        this.btnDeletePost.Size = new System.Drawing.Size(130, 30);
        this.btnDeletePost.TabIndex = 7;
        this.btnDeletePost.Text = StringResolver.GetString(1998600869);
        this.btnDeletePost.UseVisualStyleBackColor = false;
        this.btnDeletePost.Click += new System.EventHandler(this.OnEditMenuDeleteClick);
        // 
        // btnNewPost
        // 
        this.btnNewPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnNewPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnNewPost.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnNewPost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnNewPost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNewPost.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnNewPost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnNewPost.Location = new System.Drawing.Point(895, 35);
        this.btnNewPost.Margin = new System.Windows.Forms.Padding(15, 0, 15, 3);
        this.btnNewPost.Name = StringResolver.GetString(1998634312);
        this.btnNewPost.Size = new System.Drawing.Size(130, 30);
        this.btnNewPost.TabIndex = 6;
        this.btnNewPost.Text = StringResolver.GetString(1998634312);
        this.btnNewPost.UseVisualStyleBackColor = false;
        this.btnNewPost.Click += new System.EventHandler(this.OnBlogPostCreateClick);
        // 
        // postsList
        // 
        this.postsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.postsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
        this.postsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.colTitle,
        this.colAuthor,
        this.colCategory,
        this.colDate});
        this.postsList.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.postsList.FullRowSelect = true;
        this.postsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.postsList.HideSelection = false;
        this.postsList.Location = new System.Drawing.Point(0, 35);
        this.postsList.Margin = new System.Windows.Forms.Padding(3, 0, 15, 5);
        this.postsList.Name = StringResolver.GetString(1998689655);
        this.postsList.Size = new System.Drawing.Size(877, 481);
        this.postsList.TabIndex = 5;
        this.postsList.UseCompatibleStateImageBehavior = false;
        this.postsList.View = System.Windows.Forms.View.Details;
        this.postsList.SelectedIndexChanged += new System.EventHandler(this.OnPostsSelectedIndexChanged);
        this.postsList.DoubleClick += new System.EventHandler(this.OnBlogPostPropertiesClick);
        this.postsList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListSlideMouseUp);
        // 
        // colTitle
        // 
        this.colTitle.Name = StringResolver.GetString(1998689537);
        this.colTitle.Text = StringResolver.GetString(1998689537);
        this.colTitle.Width = 304;
        // 
        // colAuthor
        // 
        this.colAuthor.Name = StringResolver.GetString(1998689552);
        this.colAuthor.Text = StringResolver.GetString(1998689552);
        this.colAuthor.Width = 124;
        // 
        // colCategory
        // 
        this.colCategory.Name = StringResolver.GetString(1998689568);
        this.colCategory.Text = StringResolver.GetString(1998689568);
        this.colCategory.Width = 191;
        // 
        // colDate
        // 
        this.colDate.Name = StringResolver.GetString(1998600493);
        this.colDate.Text = StringResolver.GetString(1998600493);
        this.colDate.Width = 110;
        // 
        // tabPosts
        // 
        this.tabPosts.BackColor = System.Drawing.Color.White;
        this.tabPosts.BackgroundImage = ImageResources.GetBitmap026();
        this.tabPosts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.tabPosts.BoldWhenChecked = true;
        this.tabPosts.CausesValidation = false;
        this.tabPosts.Cursor = System.Windows.Forms.Cursors.Hand;
        this.tabPosts.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabPosts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.tabPosts.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.tabPosts.NormalImage = ImageResources.GetBitmap025();
        this.tabPosts.CheckedImage = ImageResources.GetBitmap026();
        this.tabPosts.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabPosts.LinkedPanel = this.postsPanel;
        this.tabPosts.Checked = true;
        this.tabPosts.Location = new System.Drawing.Point(18, 0);
        this.tabPosts.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this.tabPosts.Name = StringResolver.GetString(1998691675);
        this.tabPosts.Size = new System.Drawing.Size(156, 36);
        this.tabPosts.TabIndex = 1;
        this.tabPosts.Text = StringResolver.GetString(1998691675);
        this.tabPosts.ToolTipText = null;
        // 
        // postsPanel
        // 
        this.postsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.postsPanel.Controls.Add(this.searchField);
        this.postsPanel.Controls.Add(this.postsToolStrip);
        this.postsPanel.Controls.Add(this.btnOpenPost);
        this.postsPanel.Controls.Add(this.btnDeletePost);
        this.postsPanel.Controls.Add(this.btnNewPost);
        this.postsPanel.Controls.Add(this.postsList);
        this.postsPanel.Controls.Add(this.rssFeedCheck);
        this.postsPanel.Location = new System.Drawing.Point(20, 46);
        this.postsPanel.Margin = new System.Windows.Forms.Padding(20);
        this.postsPanel.Name = StringResolver.GetString(1998709194);
        this.postsPanel.Size = new System.Drawing.Size(1028, 531);
        this.postsPanel.TabIndex = 124;
        // 
        // searchField
        // 
        this.searchField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.searchField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.searchField.IconSide = DynamicFieldControl.FieldState.Right;
        this.searchField.DefaultWidth = 90;
        this.searchField.FontLabelText = null;
        this.searchField.LinkUnderlined = false;
        this.searchField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998640064))));
        this.searchField.Location = new System.Drawing.Point(632, 4);
        this.searchField.Margin = new System.Windows.Forms.Padding(0);
        this.searchField.Name = StringResolver.GetString(1998640090);
        this.searchField.ValueFormat = DynamicFieldControl.IconKind.Search;
        this.searchField.Size = new System.Drawing.Size(245, 26);
        this.searchField.TabIndex = 176;
        this.searchField.AddClickListener(new System.EventHandler(this.OnSearchChanged));
        // 
        // postsToolStrip
        // 
        this.postsToolStrip.BackColor = System.Drawing.Color.Transparent;
        this.postsToolStrip.CanOverflow = false;
        this.postsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
        this.postsToolStrip.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.postsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.postsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnCut,
        this.btnCopy,
        this.btnPaste});
        this.postsToolStrip.Location = new System.Drawing.Point(0, 0);
        this.postsToolStrip.Name = StringResolver.GetString(1998689590);
        this.postsToolStrip.Padding = new System.Windows.Forms.Padding(3, 0, 1, 2);
        this.postsToolStrip.Size = new System.Drawing.Size(96, 35);
        this.postsToolStrip.TabIndex = 175;
        // 
        // btnCut
        // 
        this.btnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnCut.Image = ImageResources.GetBitmap310();
        this.btnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnCut.Name = StringResolver.GetString(1998619637);
        this.btnCut.Padding = new System.Windows.Forms.Padding(5);
        this.btnCut.Size = new System.Drawing.Size(30, 30);
        this.btnCut.ToolTipText = StringResolver.GetString(1998619637);
        this.btnCut.Click += new System.EventHandler(this.OnCutMenuClick);
        // 
        // btnCopy
        // 
        this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnCopy.Image = ImageResources.GetBitmap309();
        this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnCopy.Name = StringResolver.GetString(1998619556);
        this.btnCopy.Padding = new System.Windows.Forms.Padding(5);
        this.btnCopy.Size = new System.Drawing.Size(30, 30);
        this.btnCopy.ToolTipText = StringResolver.GetString(1998619556);
        this.btnCopy.Click += new System.EventHandler(this.OnCopyMenuClick);
        // 
        // btnPaste
        // 
        this.btnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnPaste.Image = ImageResources.GetBitmap390();
        this.btnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnPaste.Name = StringResolver.GetString(1998619226);
        this.btnPaste.Padding = new System.Windows.Forms.Padding(5);
        this.btnPaste.Size = new System.Drawing.Size(30, 30);
        this.btnPaste.ToolTipText = StringResolver.GetString(1998619226);
        this.btnPaste.Click += new System.EventHandler(this.OnPasteMenuClick);
        // 
        // tabSidebar
        // 
        this.tabSidebar.BackColor = System.Drawing.Color.White;
        this.tabSidebar.BackgroundImage = ImageResources.GetBitmap025();
        this.tabSidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.tabSidebar.BoldWhenChecked = true;
        this.tabSidebar.CausesValidation = false;
        this.tabSidebar.Cursor = System.Windows.Forms.Cursors.Hand;
        this.tabSidebar.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabSidebar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.tabSidebar.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.tabSidebar.NormalImage = ImageResources.GetBitmap025();
        this.tabSidebar.CheckedImage = ImageResources.GetBitmap026();
        this.tabSidebar.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabSidebar.LinkedPanel = this.sidebarPage;
        this.tabSidebar.Location = new System.Drawing.Point(174, 0);
        this.tabSidebar.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this.tabSidebar.Name = StringResolver.GetString(1998692025);
        this.tabSidebar.Size = new System.Drawing.Size(156, 36);
        this.tabSidebar.TabIndex = 2;
        this.tabSidebar.Text = StringResolver.GetString(1998692025);
        this.tabSidebar.ToolTipText = null;
        // 
        // sidebarPage
        // 
        this.sidebarPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.sidebarPage.ColumnCount = 2;
        this.sidebarPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
        this.sidebarPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
        this.sidebarPage.Controls.Add(this.previewPanel, 1, 0);
        this.sidebarPage.Controls.Add(this.sideBlocksHeaderPanel, 0, 0);
        this.sidebarPage.Controls.Add(this.stylePanel, 0, 1);
        this.sidebarPage.Location = new System.Drawing.Point(20, 46);
        this.sidebarPage.Margin = new System.Windows.Forms.Padding(20);
        this.sidebarPage.MaximumSize = new System.Drawing.Size(1200, 600);
        this.sidebarPage.Name = StringResolver.GetString(1998691657);
        this.sidebarPage.RowCount = 2;
        this.sidebarPage.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.sidebarPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.sidebarPage.Size = new System.Drawing.Size(1028, 551);
        this.sidebarPage.TabIndex = 13;
        this.sidebarPage.Visible = false;
        // 
        // previewPanel
        // 
        this.previewPanel.Controls.Add(this.previewPicture);
        this.previewPanel.Controls.Add(this.previewLabel);
        this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.previewPanel.Location = new System.Drawing.Point(554, 0);
        this.previewPanel.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
        this.previewPanel.Name = StringResolver.GetString(1998689735);
        this.sidebarPage.SetRowSpan(this.previewPanel, 2);
        this.previewPanel.Size = new System.Drawing.Size(316, 367);
        this.previewPanel.TabIndex = 20;
        // 
        // previewPicture
        // 
        this.previewPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.previewPicture.Location = new System.Drawing.Point(0, 26);
        this.previewPicture.Name = StringResolver.GetString(1998689748);
        this.previewPicture.Size = new System.Drawing.Size(316, 300);
        this.previewPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.previewPicture.TabIndex = 28;
        this.previewPicture.TabStop = false;
        this.previewPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseClick);
        // 
        // previewLabel
        // 
        this.previewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.previewLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.previewLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.previewLabel.Location = new System.Drawing.Point(0, 0);
        this.previewLabel.Name = StringResolver.GetString(1998689765);
        this.previewLabel.Size = new System.Drawing.Size(316, 20);
        this.previewLabel.TabIndex = 27;
        this.previewLabel.Text = StringResolver.GetString(1998689765);
        this.previewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // sideBlocksHeaderPanel
        // 
        this.sideBlocksHeaderPanel.Controls.Add(this.sideBlocksLabel);
        this.sideBlocksHeaderPanel.Controls.Add(this.targetLabel);
        this.sideBlocksHeaderPanel.Controls.Add(this.targetSelector);
        this.sideBlocksHeaderPanel.Controls.Add(this.sideBlocksList);
        this.sideBlocksHeaderPanel.Controls.Add(this.btnAddBlock);
        this.sideBlocksHeaderPanel.Controls.Add(this.btnDuplicateBlock);
        this.sideBlocksHeaderPanel.Controls.Add(this.btnRemoveBlock);
        this.sideBlocksHeaderPanel.Controls.Add(this.btnBlockDown);
        this.sideBlocksHeaderPanel.Controls.Add(this.btnEditBlock);
        this.sideBlocksHeaderPanel.Controls.Add(this.btnBlockUp);
        this.sideBlocksHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.sideBlocksHeaderPanel.Location = new System.Drawing.Point(0, 0);
        this.sideBlocksHeaderPanel.Margin = new System.Windows.Forms.Padding(0);
        this.sideBlocksHeaderPanel.MaximumSize = new System.Drawing.Size(1068, 800);
        this.sideBlocksHeaderPanel.Name = StringResolver.GetString(1998689786);
        this.sideBlocksHeaderPanel.Size = new System.Drawing.Size(534, 286);
        this.sideBlocksHeaderPanel.TabIndex = 0;
        // 
        // sideBlocksLabel
        // 
        this.sideBlocksLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.sideBlocksLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.sideBlocksLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.sideBlocksLabel.Location = new System.Drawing.Point(0, 0);
        this.sideBlocksLabel.Name = StringResolver.GetString(1998689673);
        this.sideBlocksLabel.Size = new System.Drawing.Size(534, 20);
        this.sideBlocksLabel.TabIndex = 1;
        this.sideBlocksLabel.Text = StringResolver.GetString(1998689673);
        this.sideBlocksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // targetLabel
        // 
        this.targetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.targetLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.targetLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.targetLabel.Location = new System.Drawing.Point(0, 226);
        this.targetLabel.Name = StringResolver.GetString(1998709144);
        this.targetLabel.Size = new System.Drawing.Size(534, 20);
        this.targetLabel.TabIndex = 9;
        this.targetLabel.Text = StringResolver.GetString(1998709144);
        this.targetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // targetSelector
        // 
        this.targetSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.targetSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.targetSelector.IconSide = DynamicFieldControl.FieldState.Right;
        this.targetSelector.DefaultWidth = 0;
        this.targetSelector.FontLabelText = null;
        this.targetSelector.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.targetSelector.ImageList = this.targetImages;
        this.targetSelector.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.targetSelector.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998689691))));
        this.targetSelector.IconSize = new System.Drawing.Size(22, 22);
        this.targetSelector.Location = new System.Drawing.Point(3, 251);
        this.targetSelector.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.targetSelector.Name = StringResolver.GetString(1998689715);
        this.targetSelector.Size = new System.Drawing.Size(531, 34);
        this.targetSelector.TabIndex = 10;
        this.targetSelector.AddClickListener(new System.EventHandler(this.OnTargetChanged));
        // 
        // targetImages
        // 
        this.targetImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.targetImages.ImageSize = new System.Drawing.Size(22, 22);
        this.targetImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // sideBlocksList
        // 
        this.sideBlocksList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.sideBlocksList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
        this.sideBlocksList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.colBlockTitle,
        this.colBlockOption});
        this.sideBlocksList.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sideBlocksList.FullRowSelect = true;
        this.sideBlocksList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.sideBlocksList.HideSelection = false;
        this.sideBlocksList.Location = new System.Drawing.Point(3, 31);
        this.sideBlocksList.Margin = new System.Windows.Forms.Padding(3, 6, 15, 5);
        this.sideBlocksList.MultiSelect = false;
        this.sideBlocksList.Name = StringResolver.GetString(1998689345);
        this.sideBlocksList.Size = new System.Drawing.Size(383, 182);
        this.sideBlocksList.SmallImageList = this.sideBlockImages;
        this.sideBlocksList.TabIndex = 2;
        this.sideBlocksList.UseCompatibleStateImageBehavior = false;
        this.sideBlocksList.View = System.Windows.Forms.View.Details;
        this.sideBlocksList.SelectedIndexChanged += new System.EventHandler(this.OnSideBlockSelectedChanged);
        this.sideBlocksList.DoubleClick += new System.EventHandler(this.OnSideblockStylePropertyChanged);
        // 
        // colBlockTitle
        // 
        this.colBlockTitle.Name = StringResolver.GetString(1998689537);
        this.colBlockTitle.Text = StringResolver.GetString(1998689537);
        this.colBlockTitle.Width = 174;
        // 
        // colBlockOption
        // 
        this.colBlockOption.Name = StringResolver.GetString(1998689366);
        this.colBlockOption.Text = StringResolver.GetString(1998689366);
        this.colBlockOption.Width = 156;
        // 
        // sideBlockImages
        // 
        this.sideBlockImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1998689376))));
        this.sideBlockImages.TransparentColor = System.Drawing.Color.Empty;
        this.sideBlockImages.Images.SetKeyName(0, StringResolver.GetString(1998689283));
        this.sideBlockImages.Images.SetKeyName(1, StringResolver.GetString(1998689301));
        this.sideBlockImages.Images.SetKeyName(2, StringResolver.GetString(1998689325));
        this.sideBlockImages.Images.SetKeyName(3, StringResolver.GetString(1998689478));
        this.sideBlockImages.Images.SetKeyName(4, StringResolver.GetString(1998689496));
        this.sideBlockImages.Images.SetKeyName(5, StringResolver.GetString(1998689523));
        this.sideBlockImages.Images.SetKeyName(6, StringResolver.GetString(1998689419));
        this.sideBlockImages.Images.SetKeyName(7, StringResolver.GetString(1998689442));
        this.sideBlockImages.Images.SetKeyName(8, StringResolver.GetString(1998689460));
        this.sideBlockImages.Images.SetKeyName(9, StringResolver.GetString(1998689097));
        // 
        // btnAddBlock
        // 
        this.btnAddBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAddBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnAddBlock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnAddBlock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnAddBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAddBlock.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddBlock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnAddBlock.Location = new System.Drawing.Point(404, 31);
        this.btnAddBlock.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
        this.btnAddBlock.Name = StringResolver.GetString(1998689123);
        this.btnAddBlock.Size = new System.Drawing.Size(130, 30);
        this.btnAddBlock.TabIndex = 3;
        this.btnAddBlock.Text = StringResolver.GetString(1998634312);
        this.btnAddBlock.UseVisualStyleBackColor = false;
        this.btnAddBlock.Click += new System.EventHandler(this.OnSideblockCreateClick);
        // 
        // btnDuplicateBlock
        // 
        this.btnDuplicateBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnDuplicateBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnDuplicateBlock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnDuplicateBlock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnDuplicateBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDuplicateBlock.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnDuplicateBlock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnDuplicateBlock.Location = new System.Drawing.Point(404, 66);
        this.btnDuplicateBlock.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        this.btnDuplicateBlock.Name = StringResolver.GetString(1998689137);
        this.btnDuplicateBlock.Size = new System.Drawing.Size(130, 30);
        this.btnDuplicateBlock.TabIndex = 4;
        this.btnDuplicateBlock.Text = StringResolver.GetString(1998600854);
        this.btnDuplicateBlock.UseVisualStyleBackColor = false;
        this.btnDuplicateBlock.Click += new System.EventHandler(this.OnSideblockDuplicateClick);
        // 
        // btnRemoveBlock
        // 
        this.btnRemoveBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnRemoveBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnRemoveBlock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnRemoveBlock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnRemoveBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnRemoveBlock.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnRemoveBlock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnRemoveBlock.Location = new System.Drawing.Point(404, 104);
        this.btnRemoveBlock.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
        this.btnRemoveBlock.Name = StringResolver.GetString(1998689033);
        this.btnRemoveBlock.Size = new System.Drawing.Size(130, 30);
        this.btnRemoveBlock.TabIndex = 5;
        this.btnRemoveBlock.Text = StringResolver.GetString(1998600869);
        this.btnRemoveBlock.UseVisualStyleBackColor = false;
        this.btnRemoveBlock.Click += new System.EventHandler(this.OnSideblockRemoveClick);
        // 
        // btnBlockDown
        // 
        this.btnBlockDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnBlockDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnBlockDown.Enabled = false;
        this.btnBlockDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnBlockDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnBlockDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnBlockDown.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBlockDown.ButtonImage = ImageResources.GetBitmap373();
        this.btnBlockDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnBlockDown.Location = new System.Drawing.Point(474, 144);
        this.btnBlockDown.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
        this.btnBlockDown.Name = StringResolver.GetString(1998689058);
        this.btnBlockDown.Size = new System.Drawing.Size(60, 30);
        this.btnBlockDown.TabIndex = 7;
        this.btnBlockDown.UseVisualStyleBackColor = false;
        this.btnBlockDown.Click += new System.EventHandler(this.OnSideblockMoveClick);
        // 
        // btnEditBlock
        // 
        this.btnEditBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnEditBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnEditBlock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnEditBlock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnEditBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnEditBlock.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnEditBlock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnEditBlock.Location = new System.Drawing.Point(404, 183);
        this.btnEditBlock.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.btnEditBlock.Name = StringResolver.GetString(1998689077);
        this.btnEditBlock.Size = new System.Drawing.Size(130, 30);
        this.btnEditBlock.TabIndex = 8;
        this.btnEditBlock.Text = StringResolver.GetString(1998641805);
        this.btnEditBlock.UseVisualStyleBackColor = false;
        this.btnEditBlock.Click += new System.EventHandler(this.OnSideblockStylePropertyChanged);
        // 
        // btnBlockUp
        // 
        this.btnBlockUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnBlockUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnBlockUp.Enabled = false;
        this.btnBlockUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnBlockUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnBlockUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnBlockUp.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBlockUp.ButtonImage = ImageResources.GetBitmap378();
        this.btnBlockUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnBlockUp.Location = new System.Drawing.Point(404, 144);
        this.btnBlockUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
        this.btnBlockUp.Name = StringResolver.GetString(1998689224);
        this.btnBlockUp.Size = new System.Drawing.Size(60, 30);
        this.btnBlockUp.TabIndex = 6;
        this.btnBlockUp.UseVisualStyleBackColor = false;
        this.btnBlockUp.Click += new System.EventHandler(this.OnSideblockMoveClick);
        // 
        // stylePanel
        // 
        this.stylePanel.Controls.Add(this.titleStylePanel);
        this.stylePanel.Controls.Add(this.textStylePanel);
        this.stylePanel.Controls.Add(this.bulletStylePanel);
        this.stylePanel.Controls.Add(this.containerStylePanel);
        this.stylePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stylePanel.Location = new System.Drawing.Point(0, 286);
        this.stylePanel.Margin = new System.Windows.Forms.Padding(0);
        this.stylePanel.Name = StringResolver.GetString(1998689245);
        this.stylePanel.Size = new System.Drawing.Size(534, 265);
        this.stylePanel.TabIndex = 23;
        // 
        // titleStylePanel
        // 
        this.titleStylePanel.ColumnCount = 1;
        this.titleStylePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.titleStylePanel.Controls.Add(this.titleFontField, 0, 0);
        this.titleStylePanel.Controls.Add(this.titleColorField, 0, 1);
        this.titleStylePanel.Controls.Add(this.titleMarginField, 0, 2);
        this.titleStylePanel.Controls.Add(this.titleLinesColorField, 0, 3);
        this.titleStylePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleStylePanel.Location = new System.Drawing.Point(0, 0);
        this.titleStylePanel.Name = StringResolver.GetString(1998689265);
        this.titleStylePanel.RowCount = 4;
        this.titleStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.titleStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.titleStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.titleStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.titleStylePanel.Size = new System.Drawing.Size(534, 265);
        this.titleStylePanel.TabIndex = 26;
        this.titleStylePanel.Visible = false;
        // 
        // titleFontField
        // 
        this.titleFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.titleFontField.DefaultWidth = 150;
        this.titleFontField.FontLabelText = null;
        this.titleFontField.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleFontField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.titleFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998689157))));
        this.titleFontField.Location = new System.Drawing.Point(0, 6);
        this.titleFontField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.titleFontField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.titleFontField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.titleFontField.Name = StringResolver.GetString(1998689186);
        this.titleFontField.Size = new System.Drawing.Size(534, 30);
        this.titleFontField.TabIndex = 1;
        this.titleFontField.Text = StringResolver.GetString(1998689201);
        this.titleFontField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // titleColorField
        // 
        this.titleColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.titleColorField.DefaultWidth = 150;
        this.titleColorField.FontLabelText = null;
        this.titleColorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.titleColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688835))));
        this.titleColorField.Location = new System.Drawing.Point(0, 42);
        this.titleColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.titleColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.titleColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.titleColorField.Name = StringResolver.GetString(1998688857);
        this.titleColorField.ShowAlpha = false;
        this.titleColorField.Size = new System.Drawing.Size(220, 30);
        this.titleColorField.TabIndex = 2;
        this.titleColorField.Text = StringResolver.GetString(1998688877);
        this.titleColorField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // titleMarginField
        // 
        this.titleMarginField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.titleMarginField.DefaultWidth = 150;
        this.titleMarginField.FontLabelText = null;
        this.titleMarginField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleMarginField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.titleMarginField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688768))));
        this.titleMarginField.Location = new System.Drawing.Point(0, 78);
        this.titleMarginField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.titleMarginField.MaximumValue = new decimal(new int[] {
        64,
        0,
        0,
        0});
        this.titleMarginField.Name = StringResolver.GetString(1998688799);
        this.titleMarginField.Size = new System.Drawing.Size(280, 30);
        this.titleMarginField.TabIndex = 4;
        this.titleMarginField.Text = StringResolver.GetString(1998688816);
        this.titleMarginField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // titleLinesColorField
        // 
        this.titleLinesColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.titleLinesColorField.DefaultWidth = 150;
        this.titleLinesColorField.FontLabelText = null;
        this.titleLinesColorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLinesColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.titleLinesColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688960))));
        this.titleLinesColorField.Location = new System.Drawing.Point(0, 114);
        this.titleLinesColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.titleLinesColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.titleLinesColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.titleLinesColorField.Name = StringResolver.GetString(1998688994);
        this.titleLinesColorField.UseCustomColor = true;
        this.titleLinesColorField.Size = new System.Drawing.Size(220, 30);
        this.titleLinesColorField.TabIndex = 0;
        this.titleLinesColorField.Text = StringResolver.GetString(1998689018);
        this.titleLinesColorField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // textStylePanel
        // 
        this.textStylePanel.ColumnCount = 1;
        this.textStylePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.textStylePanel.Controls.Add(this.textFontField, 0, 0);
        this.textStylePanel.Controls.Add(this.textMarginField, 0, 2);
        this.textStylePanel.Controls.Add(this.textColorField, 0, 1);
        this.textStylePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textStylePanel.Location = new System.Drawing.Point(0, 0);
        this.textStylePanel.Name = StringResolver.GetString(1998688905);
        this.textStylePanel.RowCount = 3;
        this.textStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.textStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.textStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.textStylePanel.Size = new System.Drawing.Size(534, 265);
        this.textStylePanel.TabIndex = 25;
        this.textStylePanel.Visible = false;
        // 
        // textFontField
        // 
        this.textFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.textFontField.DefaultWidth = 150;
        this.textFontField.FontLabelText = null;
        this.textFontField.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textFontField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.textFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688935))));
        this.textFontField.Location = new System.Drawing.Point(0, 6);
        this.textFontField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.textFontField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.textFontField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.textFontField.Name = StringResolver.GetString(1998688959);
        this.textFontField.Size = new System.Drawing.Size(534, 30);
        this.textFontField.TabIndex = 1;
        this.textFontField.Text = StringResolver.GetString(1998689201);
        this.textFontField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // textMarginField
        // 
        this.textMarginField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.textMarginField.DefaultWidth = 150;
        this.textMarginField.FontLabelText = null;
        this.textMarginField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textMarginField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.textMarginField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688589))));
        this.textMarginField.Location = new System.Drawing.Point(0, 78);
        this.textMarginField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.textMarginField.MaximumValue = new decimal(new int[] {
        64,
        0,
        0,
        0});
        this.textMarginField.Name = StringResolver.GetString(1998688619);
        this.textMarginField.Size = new System.Drawing.Size(280, 30);
        this.textMarginField.TabIndex = 4;
        this.textMarginField.Text = StringResolver.GetString(1998688816);
        this.textMarginField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // textColorField
        // 
        this.textColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.textColorField.DefaultWidth = 150;
        this.textColorField.FontLabelText = null;
        this.textColorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.textColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688639))));
        this.textColorField.Location = new System.Drawing.Point(0, 42);
        this.textColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.textColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.textColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.textColorField.Name = StringResolver.GetString(1998688532);
        this.textColorField.ShowAlpha = false;
        this.textColorField.Size = new System.Drawing.Size(220, 30);
        this.textColorField.TabIndex = 2;
        this.textColorField.Text = StringResolver.GetString(1998688877);
        this.textColorField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // bulletStylePanel
        // 
        this.bulletStylePanel.ColumnCount = 1;
        this.bulletStylePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.bulletStylePanel.Controls.Add(this.bulletImageField, 0, 0);
        this.bulletStylePanel.Controls.Add(this.bulletColorField, 0, 1);
        this.bulletStylePanel.Controls.Add(this.bulletLinesColorField, 0, 2);
        this.bulletStylePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bulletStylePanel.Location = new System.Drawing.Point(0, 0);
        this.bulletStylePanel.Name = StringResolver.GetString(1998688555);
        this.bulletStylePanel.RowCount = 2;
        this.bulletStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bulletStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bulletStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bulletStylePanel.Size = new System.Drawing.Size(534, 265);
        this.bulletStylePanel.TabIndex = 27;
        this.bulletStylePanel.Visible = false;
        // 
        // bulletColorField
        // 
        this.bulletColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.bulletColorField.DefaultWidth = 150;
        this.bulletColorField.FontLabelText = null;
        this.bulletColorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bulletColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.bulletColorField.Location = new System.Drawing.Point(0, 42);
        this.bulletColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.bulletColorField.Name = StringResolver.GetString(1998688572);
        this.bulletColorField.UseCustomColor = true;
        this.bulletColorField.Size = new System.Drawing.Size(220, 30);
        this.bulletColorField.TabIndex = 30;
        this.bulletColorField.Text = StringResolver.GetString(1998688721);
        this.bulletColorField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // bulletLinesColorField
        // 
        this.bulletLinesColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.bulletLinesColorField.DefaultWidth = 150;
        this.bulletLinesColorField.FontLabelText = null;
        this.bulletLinesColorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bulletLinesColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.bulletLinesColorField.Location = new System.Drawing.Point(0, 78);
        this.bulletLinesColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.bulletLinesColorField.Name = StringResolver.GetString(1998688746);
        this.bulletLinesColorField.UseCustomColor = true;
        this.bulletLinesColorField.Size = new System.Drawing.Size(220, 30);
        this.bulletLinesColorField.TabIndex = 30;
        this.bulletLinesColorField.Text = StringResolver.GetString(1998689018);
        this.bulletLinesColorField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // bulletImageField
        // 
        this.bulletImageField.AllowDrop = true;
        this.bulletImageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.bulletImageField.DefaultWidth = 150;
        this.bulletImageField.FontLabelText = null;
        this.bulletImageField.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bulletImageField.AllowedExtensions = InfoAdvBlog.ExcludeFlipWhenRTL;
        this.bulletImageField.FileFilter = StringResolver.GetString(1998688643);
        this.bulletImageField.RecursiveSearch = true;
        this.bulletImageField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bulletImageField.InputKind = DynamicFieldControl.EditorKind.Image;
        this.bulletImageField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688670))));
        this.bulletImageField.PictureKey = InfoAdvBlog.LibraryPath;
        this.bulletImageField.IconSize = new System.Drawing.Size(32, 32);
        this.bulletImageField.Location = new System.Drawing.Point(0, 6);
        this.bulletImageField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.bulletImageField.Name = StringResolver.GetString(1998688693);
        this.bulletImageField.Size = new System.Drawing.Size(534, 30);
        this.bulletImageField.TabIndex = 29;
        this.bulletImageField.Text = StringResolver.GetString(1998688334);
        this.bulletImageField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // containerStylePanel
        // 
        this.containerStylePanel.ColumnCount = 1;
        this.containerStylePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.containerStylePanel.Controls.Add(this.bgAlignmentField, 0, 6);
        this.containerStylePanel.Controls.Add(this.bgRepeatField, 0, 5);
        this.containerStylePanel.Controls.Add(this.bgImageField, 0, 4);
        this.containerStylePanel.Controls.Add(this.widthField, 0, 0);
        this.containerStylePanel.Controls.Add(this.borderPanel, 0, 2);
        this.containerStylePanel.Controls.Add(this.backColorField, 0, 3);
        this.containerStylePanel.Controls.Add(this.marginField, 0, 1);
        this.containerStylePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.containerStylePanel.Location = new System.Drawing.Point(0, 0);
        this.containerStylePanel.Name = StringResolver.GetString(1998688354);
        this.containerStylePanel.RowCount = 8;
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.containerStylePanel.Size = new System.Drawing.Size(534, 265);
        this.containerStylePanel.TabIndex = 23;
        this.containerStylePanel.Visible = false;
        // 
        // bgAlignmentField
        // 
        this.bgAlignmentField.AllowDrop = true;
        this.bgAlignmentField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.bgAlignmentField.DefaultWidth = 150;
        this.bgAlignmentField.FontLabelText = null;
        this.bgAlignmentField.PositionVisible = true;
        this.bgAlignmentField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bgAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.bgAlignmentField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688379))));
        this.bgAlignmentField.Location = new System.Drawing.Point(0, 225);
        this.bgAlignmentField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.bgAlignmentField.Name = StringResolver.GetString(1998688268);
        this.bgAlignmentField.Size = new System.Drawing.Size(200, 30);
        this.bgAlignmentField.TabIndex = 31;
        this.bgAlignmentField.Text = StringResolver.GetString(1998688287);
        this.bgAlignmentField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // bgRepeatField
        // 
        this.bgRepeatField.AllowDrop = true;
        this.bgRepeatField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.bgRepeatField.DefaultWidth = 150;
        this.bgRepeatField.FontLabelText = null;
        this.bgRepeatField.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bgRepeatField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bgRepeatField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.bgRepeatField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688302))));
        this.bgRepeatField.Location = new System.Drawing.Point(0, 189);
        this.bgRepeatField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.bgRepeatField.Name = StringResolver.GetString(1998688453);
        this.bgRepeatField.DropDownEditable = true;
        this.bgRepeatField.Size = new System.Drawing.Size(534, 30);
        this.bgRepeatField.TabIndex = 30;
        this.bgRepeatField.Text = StringResolver.GetString(1998688478);
        this.bgRepeatField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // bgImageField
        // 
        this.bgImageField.AllowDrop = true;
        this.bgImageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.bgImageField.DefaultWidth = 150;
        this.bgImageField.FontLabelText = null;
        this.bgImageField.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bgImageField.FileFilter = StringResolver.GetString(1998688499);
        this.bgImageField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bgImageField.InputKind = DynamicFieldControl.EditorKind.Image;
        this.bgImageField.DefaultDecorative = true;
        this.bgImageField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688398))));
        this.bgImageField.Location = new System.Drawing.Point(0, 153);
        this.bgImageField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.bgImageField.Name = StringResolver.GetString(1998688423);
        this.bgImageField.UseAccessibility = true;
        this.bgImageField.ShowThumbnails = true;
        this.bgImageField.Size = new System.Drawing.Size(534, 30);
        this.bgImageField.TabIndex = 29;
        this.bgImageField.Text = StringResolver.GetString(1998688334);
        this.bgImageField.AddClickListener(new System.EventHandler((sender, arg) =>
        {
            bgRepeatField.Enabled = bgAlignmentField.Enabled = bgImageField.SelectedSource != null;
            OnStyleChanged(null, null);
        }));
        // 
        // widthField
        // 
        this.widthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.widthField.DefaultWidth = 150;
        this.widthField.FontLabelText = null;
        this.widthField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.widthField.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.widthField.InputKind = DynamicFieldControl.EditorKind.Integer;
        this.widthField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688442))));
        this.widthField.Location = new System.Drawing.Point(0, 6);
        this.widthField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.widthField.MaximumValue = new decimal(new int[] {
        600,
        0,
        0,
        0});
        this.widthField.MinimumValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.widthField.Name = StringResolver.GetString(1998688079);
        this.widthField.Size = new System.Drawing.Size(220, 30);
        this.widthField.TabIndex = 28;
        this.widthField.Text = StringResolver.GetString(1998688094);
        this.widthField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // borderPanel
        // 
        this.borderPanel.Controls.Add(this.borderWidthField);
        this.borderPanel.Controls.Add(this.shadowField);
        this.borderPanel.Controls.Add(this.radiusField);
        this.borderPanel.Controls.Add(this.borderColorsField);
        this.borderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.borderPanel.Location = new System.Drawing.Point(0, 80);
        this.borderPanel.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
        this.borderPanel.Name = StringResolver.GetString(1998688105);
        this.borderPanel.Size = new System.Drawing.Size(534, 31);
        this.borderPanel.TabIndex = 27;
        // 
        // borderWidthField
        // 
        this.borderWidthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.borderWidthField.DefaultWidth = 0;
        this.borderWidthField.FontLabelText = null;
        this.borderWidthField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.borderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
        this.borderWidthField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688002))));
        this.borderWidthField.Location = new System.Drawing.Point(206, 0);
        this.borderWidthField.Margin = new System.Windows.Forms.Padding(6);
        this.borderWidthField.Name = StringResolver.GetString(1998688029);
        this.borderWidthField.Size = new System.Drawing.Size(50, 30);
        this.borderWidthField.TabIndex = 2;
        this.borderWidthField.Text = StringResolver.GetString(1998688058);
        this.borderWidthField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // shadowField
        // 
        this.shadowField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.shadowField.DefaultWidth = 0;
        this.shadowField.FontLabelText = null;
        this.shadowField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.shadowField.InputKind = DynamicFieldControl.EditorKind.Shadow;
        this.shadowField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688207))));
        this.shadowField.Location = new System.Drawing.Point(316, 0);
        this.shadowField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.shadowField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.shadowField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.shadowField.Name = StringResolver.GetString(1998688239);
        this.shadowField.Size = new System.Drawing.Size(50, 30);
        this.shadowField.TabIndex = 4;
        this.shadowField.Text = StringResolver.GetString(1998688133);
        this.shadowField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // radiusField
        // 
        this.radiusField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.radiusField.DefaultWidth = 0;
        this.radiusField.FontLabelText = null;
        this.radiusField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radiusField.InputKind = DynamicFieldControl.EditorKind.Radius;
        this.radiusField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688159))));
        this.radiusField.Location = new System.Drawing.Point(261, 0);
        this.radiusField.Margin = new System.Windows.Forms.Padding(6);
        this.radiusField.Name = StringResolver.GetString(1998688191);
        this.radiusField.Size = new System.Drawing.Size(50, 30);
        this.radiusField.TabIndex = 3;
        this.radiusField.Text = StringResolver.GetString(1998687829);
        this.radiusField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // borderColorsField
        // 
        this.borderColorsField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.borderColorsField.DefaultWidth = 150;
        this.borderColorsField.FontLabelText = null;
        this.borderColorsField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.borderColorsField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.borderColorsField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998687855))));
        this.borderColorsField.Location = new System.Drawing.Point(0, 0);
        this.borderColorsField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.borderColorsField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.borderColorsField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.borderColorsField.Name = StringResolver.GetString(1998687758);
        this.borderColorsField.Size = new System.Drawing.Size(200, 30);
        this.borderColorsField.TabIndex = 1;
        this.borderColorsField.Text = StringResolver.GetString(1998687783);
        this.borderColorsField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // backColorField
        // 
        this.backColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.backColorField.DefaultWidth = 150;
        this.backColorField.FontLabelText = null;
        this.backColorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.backColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.backColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998687799))));
        this.backColorField.Location = new System.Drawing.Point(0, 117);
        this.backColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.backColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.backColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.backColorField.Name = StringResolver.GetString(1998687962);
        this.backColorField.UseCustomColor = true;
        this.backColorField.Size = new System.Drawing.Size(220, 30);
        this.backColorField.TabIndex = 0;
        this.backColorField.Text = StringResolver.GetString(1998690578);
        this.backColorField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // marginField
        // 
        this.marginField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.marginField.DefaultWidth = 150;
        this.marginField.FontLabelText = null;
        this.marginField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.marginField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.marginField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998687991))));
        this.marginField.Location = new System.Drawing.Point(0, 42);
        this.marginField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.marginField.Name = StringResolver.GetString(1998687891);
        this.marginField.Size = new System.Drawing.Size(300, 30);
        this.marginField.TabIndex = 29;
        this.marginField.Text = StringResolver.GetString(1998687909);
        this.marginField.AddClickListener(new System.EventHandler(this.OnStyleChanged));
        // 
        // postsContextMenu
        // 
        this.postsContextMenu.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.postsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuCut,
        this.menuCopy,
        this.menuPaste,
        this.menuSeparator1,
        this.menuProperties,
        this.menuSeparator2,
        this.menuRemove});
        this.postsContextMenu.Name = StringResolver.GetString(1998619469);
        this.postsContextMenu.Size = new System.Drawing.Size(143, 126);
        // 
        // menuCut
        // 
        this.menuCut.Image = ImageResources.GetBitmap310();
        this.menuCut.Name = StringResolver.GetString(1998619624);
        this.menuCut.Size = new System.Drawing.Size(142, 22);
        this.menuCut.Text = StringResolver.GetString(1998619637);
        this.menuCut.Click += new System.EventHandler(this.OnCutMenuClick);
        // 
        // menuCopy
        // 
        this.menuCopy.Image = ImageResources.GetBitmap309();
        this.menuCopy.Name = StringResolver.GetString(1998619546);
        this.menuCopy.Size = new System.Drawing.Size(142, 22);
        this.menuCopy.Text = StringResolver.GetString(1998619556);
        this.menuCopy.Click += new System.EventHandler(this.OnCopyMenuClick);
        // 
        // menuPaste
        // 
        this.menuPaste.Image = ImageResources.GetBitmap390();
        this.menuPaste.Name = StringResolver.GetString(1998619211);
        this.menuPaste.Size = new System.Drawing.Size(142, 22);
        this.menuPaste.Text = StringResolver.GetString(1998619226);
        this.menuPaste.Click += new System.EventHandler(this.OnPasteMenuClick);
        // 
        // menuSeparator1
        // 
        this.menuSeparator1.Name = StringResolver.GetString(1998619415);
        this.menuSeparator1.Size = new System.Drawing.Size(139, 6);
        // 
        // menuProperties
        // 
        this.menuProperties.Name = StringResolver.GetString(1998687930);
        this.menuProperties.Size = new System.Drawing.Size(142, 22);
        this.menuProperties.Text = StringResolver.GetString(1998641805);
        this.menuProperties.Click += new System.EventHandler(this.OnBlogPostPropertiesClick);
        // 
        // menuSeparator2
        // 
        this.menuSeparator2.Name = StringResolver.GetString(1998619595);
        this.menuSeparator2.Size = new System.Drawing.Size(139, 6);
        // 
        // menuRemove
        // 
        this.menuRemove.Image = ImageResources.GetBitmap312();
        this.menuRemove.Name = StringResolver.GetString(1998630103);
        this.menuRemove.Size = new System.Drawing.Size(142, 22);
        this.menuRemove.Text = StringResolver.GetString(1998600869);
        this.menuRemove.Click += new System.EventHandler(this.OnEditMenuDeleteClick);
        // 
        // tabOptions
        // 
        this.tabOptions.BackColor = System.Drawing.Color.White;
        this.tabOptions.BackgroundImage = ImageResources.GetBitmap025();
        this.tabOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.tabOptions.BoldWhenChecked = true;
        this.tabOptions.CausesValidation = false;
        this.tabOptions.Cursor = System.Windows.Forms.Cursors.Hand;
        this.tabOptions.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.tabOptions.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.tabOptions.NormalImage = ImageResources.GetBitmap025();
        this.tabOptions.CheckedImage = ImageResources.GetBitmap026();
        this.tabOptions.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabOptions.LinkedPanel = this.optionsPage;
        this.tabOptions.Location = new System.Drawing.Point(330, 0);
        this.tabOptions.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this.tabOptions.Name = StringResolver.GetString(1998687556);
        this.tabOptions.Size = new System.Drawing.Size(156, 36);
        this.tabOptions.TabIndex = 2;
        this.tabOptions.Text = StringResolver.GetString(1998687556);
        this.tabOptions.ToolTipText = null;
        // 
        // optionsPage
        // 
        this.optionsPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.optionsPage.ColumnCount = 2;
        this.optionsPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.optionsPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.optionsPage.Controls.Add(this.optionsLabel, 0, 0);
        this.optionsPage.Controls.Add(this.readSpeedPanel, 0, 1);
        this.optionsPage.Controls.Add(this.otherOptionsLabel, 0, 2);
        this.optionsPage.Controls.Add(this.rssFeedCheck, 0, 3);
        this.optionsPage.Location = new System.Drawing.Point(20, 36);
        this.optionsPage.Margin = new System.Windows.Forms.Padding(20);
        this.optionsPage.MaximumSize = new System.Drawing.Size(1200, 300);
        this.optionsPage.Name = StringResolver.GetString(1998687572);
        this.optionsPage.RowCount = 5;
        this.optionsPage.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.optionsPage.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.optionsPage.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.optionsPage.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.optionsPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.optionsPage.Size = new System.Drawing.Size(1028, 300);
        this.optionsPage.TabIndex = 13;
        this.optionsPage.Visible = false;
        // 
        // optionsLabel
        // 
        this.optionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.optionsLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.optionsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.optionsLabel.Location = new System.Drawing.Point(0, 0);
        this.optionsLabel.Name = StringResolver.GetString(1998687590);
        this.optionsLabel.Size = new System.Drawing.Size(316, 20);
        this.optionsLabel.TabIndex = 27;
        this.optionsLabel.Text = StringResolver.GetString(1998687590);
        this.optionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // readSpeedPanel
        // 
        this.readSpeedPanel.Controls.Add(this.readSpeedLabel);
        this.readSpeedPanel.Controls.Add(this.readSpeedTrackBar);
        this.readSpeedPanel.Controls.Add(this.slowLabel);
        this.readSpeedPanel.Controls.Add(this.mediumLabel);
        this.readSpeedPanel.Controls.Add(this.fastLabel);
        this.readSpeedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.readSpeedPanel.Margin = new System.Windows.Forms.Padding(0);
        this.readSpeedPanel.Name = StringResolver.GetString(1998687604);
        this.readSpeedPanel.Size = new System.Drawing.Size(497, 118);
        this.readSpeedPanel.TabIndex = 200;
        this.readSpeedPanel.Resize += new System.EventHandler(this.OnReadSpeedPanelResize);
        // 
        // readSpeedLabel
        // 
        this.readSpeedLabel.AutoSize = true;
        this.readSpeedLabel.BackColor = System.Drawing.Color.Transparent;
        this.readSpeedLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.readSpeedLabel.Location = new System.Drawing.Point(0, 10);
        this.readSpeedLabel.Margin = new System.Windows.Forms.Padding(0);
        this.readSpeedLabel.Name = StringResolver.GetString(1998687499);
        this.readSpeedLabel.Size = new System.Drawing.Size(158, 17);
        this.readSpeedLabel.TabIndex = 1;
        this.readSpeedLabel.Text = StringResolver.GetString(1998687499);
        this.readSpeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // readSpeedTrackBar
        // 
        this.readSpeedTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.readSpeedTrackBar.AutoSize = false;
        this.readSpeedTrackBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.readSpeedTrackBar.LargeChange = 1;
        this.readSpeedTrackBar.Location = new System.Drawing.Point(0, 40);
        this.readSpeedTrackBar.Maximum = 6;
        this.readSpeedTrackBar.Name = StringResolver.GetString(1998687518);
        this.readSpeedTrackBar.Size = new System.Drawing.Size(300, 30);
        this.readSpeedTrackBar.TabIndex = 2;
        // 
        // slowLabel
        // 
        this.slowLabel.AutoSize = true;
        this.slowLabel.BackColor = System.Drawing.Color.Transparent;
        this.slowLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.slowLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.slowLabel.Location = new System.Drawing.Point(0, 80);
        this.slowLabel.Margin = new System.Windows.Forms.Padding(0);
        this.slowLabel.Name = StringResolver.GetString(1998687533);
        this.slowLabel.Size = new System.Drawing.Size(158, 17);
        this.slowLabel.TabIndex = 3;
        this.slowLabel.Text = StringResolver.GetString(1998687533);
        this.slowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // mediumLabel
        // 
        this.mediumLabel.AutoSize = true;
        this.mediumLabel.BackColor = System.Drawing.Color.Transparent;
        this.mediumLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mediumLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.mediumLabel.Location = new System.Drawing.Point(200, 80);
        this.mediumLabel.Margin = new System.Windows.Forms.Padding(0);
        this.mediumLabel.Name = StringResolver.GetString(1998687684);
        this.mediumLabel.Size = new System.Drawing.Size(158, 17);
        this.mediumLabel.TabIndex = 3;
        this.mediumLabel.Text = StringResolver.GetString(1998687684);
        this.mediumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // fastLabel
        // 
        this.fastLabel.AutoSize = true;
        this.fastLabel.BackColor = System.Drawing.Color.Transparent;
        this.fastLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fastLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.fastLabel.Location = new System.Drawing.Point(400, 80);
        this.fastLabel.Margin = new System.Windows.Forms.Padding(0);
        this.fastLabel.Name = StringResolver.GetString(1998687709);
        this.fastLabel.Size = new System.Drawing.Size(158, 17);
        this.fastLabel.TabIndex = 3;
        this.fastLabel.Text = StringResolver.GetString(1998687709);
        this.fastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // otherOptionsLabel
        // 
        this.otherOptionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.otherOptionsLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.otherOptionsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.otherOptionsLabel.Location = new System.Drawing.Point(0, 0);
        this.otherOptionsLabel.Name = StringResolver.GetString(1998687732);
        this.otherOptionsLabel.Size = new System.Drawing.Size(316, 20);
        this.otherOptionsLabel.TabIndex = 27;
        this.otherOptionsLabel.Text = StringResolver.GetString(1998687732);
        this.otherOptionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // rssFeedCheck
        // 
        this.rssFeedCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.rssFeedCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.rssFeedCheck.AutoSize = true;
        this.rssFeedCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.rssFeedCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rssFeedCheck.Location = new System.Drawing.Point(3, 10);
        this.rssFeedCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.rssFeedCheck.Name = StringResolver.GetString(1998687621);
        this.rssFeedCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.rssFeedCheck.Size = new System.Drawing.Size(116, 21);
        this.rssFeedCheck.TabIndex = 3;
        this.rssFeedCheck.Text = StringResolver.GetString(1998687621);
        // 
        // AdvancedBlogPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tabPosts);
        this.Controls.Add(this.tabSidebar);
        this.Controls.Add(this.tabOptions);
        this.Controls.Add(this.sidebarPage);
        this.Controls.Add(this.postsPanel);
        this.Controls.Add(this.optionsPage);
        this.SetStatus(string.Empty);
        this.Name = StringResolver.GetString(1998687642);
        this.Controls.SetChildIndex(this.postsPanel, 0);
        this.Controls.SetChildIndex(this.sidebarPage, 0);
        this.Controls.SetChildIndex(this.optionsPage, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.tabSidebar, 0);
        this.Controls.SetChildIndex(this.tabPosts, 0);
        this.Controls.SetChildIndex(this.tabOptions, 0);
        this.postsPanel.ResumeLayout(false);
        this.postsPanel.PerformLayout();
        this.readSpeedPanel.ResumeLayout(false);
        this.readSpeedPanel.PerformLayout();
        this.postsToolStrip.ResumeLayout(false);
        this.postsToolStrip.PerformLayout();
        this.sidebarPage.ResumeLayout(false);
        this.previewPanel.ResumeLayout(false);
        this.optionsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.previewPicture)).EndInit();
        this.sideBlocksHeaderPanel.ResumeLayout(false);
        this.stylePanel.ResumeLayout(false);
        this.titleStylePanel.ResumeLayout(false);
        this.textStylePanel.ResumeLayout(false);
        this.bulletStylePanel.ResumeLayout(false);
        this.containerStylePanel.ResumeLayout(false);
        this.borderPanel.ResumeLayout(false);
        this.postsContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    #region Controls

    /// <summary>
    /// Owns the components created with it and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private RoundedButton btnOpenPost;
    private RoundedButton btnDeletePost;
    private RoundedButton btnNewPost;
    /// <summary>
    /// Rows tag post ids as strings and are grouped by month; only posts passing the search filter
    /// are listed.
    /// </summary>
    private System.Windows.Forms.ListView postsList;
    private System.Windows.Forms.ColumnHeader colTitle;
    private System.Windows.Forms.ColumnHeader colDate;
    private System.Windows.Forms.ColumnHeader colAuthor;
    private System.Windows.Forms.ColumnHeader colCategory;
    private ImageButton tabSidebar;
    private ImageButton tabPosts;
    private System.Windows.Forms.Panel postsPanel;
    private ActionLabel rssFeedCheck;
    /// <summary>
    /// Indexed by block type value; the same list is handed to the block settings dialog.
    /// </summary>
    private System.Windows.Forms.ImageList sideBlockImages;
    private System.Windows.Forms.Panel sideBlocksHeaderPanel;
    /// <summary>
    /// Rows tag SideBlock objects and must stay in SideBar order.
    /// </summary>
    private System.Windows.Forms.ListView sideBlocksList;
    private System.Windows.Forms.ColumnHeader colBlockTitle;
    private System.Windows.Forms.ColumnHeader colBlockOption;
    private RoundedButton btnAddBlock;
    private RoundedButton btnDuplicateBlock;
    private RoundedButton btnRemoveBlock;
    private RoundedButton btnBlockDown;
    private RoundedButton btnEditBlock;
    private RoundedButton btnBlockUp;
    private System.Windows.Forms.ToolStrip postsToolStrip;
    private System.Windows.Forms.ToolStripButton btnCut;
    private System.Windows.Forms.ToolStripButton btnCopy;
    private System.Windows.Forms.ToolStripButton btnPaste;
    private System.Windows.Forms.ContextMenuStrip postsContextMenu;
    private System.Windows.Forms.ToolStripMenuItem menuCut;
    private System.Windows.Forms.ToolStripMenuItem menuCopy;
    private System.Windows.Forms.ToolStripMenuItem menuPaste;
    private System.Windows.Forms.ToolStripSeparator menuSeparator1;
    private System.Windows.Forms.ToolStripMenuItem menuProperties;
    private System.Windows.Forms.ToolStripSeparator menuSeparator2;
    private System.Windows.Forms.ToolStripMenuItem menuRemove;
    private DynamicFieldControl searchField;
    private System.Windows.Forms.TableLayoutPanel sidebarPage;
    private System.Windows.Forms.Panel previewPanel;
    /// <summary>
    /// Shows the composed preview; its Height is reset to the buffer height on each render.
    /// </summary>
    private System.Windows.Forms.PictureBox previewPicture;
    private SeparatorLabel previewLabel;
    private SeparatorLabel targetLabel;
    /// <summary>
    /// Index 0 container, 1 title, 2 text, 3 bullet, matching the panels OnTargetChanged shows.
    /// </summary>
    private DynamicFieldControl targetSelector;
    private System.Windows.Forms.Panel stylePanel;
    private System.Windows.Forms.TableLayoutPanel containerStylePanel;
    private DynamicFieldControl backColorField;
    private System.Windows.Forms.Panel borderPanel;
    private DynamicFieldControl borderWidthField;
    private DynamicFieldControl shadowField;
    private DynamicFieldControl radiusField;
    private DynamicFieldControl borderColorsField;
    private System.Windows.Forms.ImageList targetImages;
    private System.Windows.Forms.TableLayoutPanel textStylePanel;
    private DynamicFieldControl textFontField;
    private DynamicFieldControl textColorField;
    private DynamicFieldControl widthField;
    private SeparatorLabel sideBlocksLabel;
    private DynamicFieldControl marginField;
    private DynamicFieldControl bgAlignmentField;
    /// <summary>
    /// Index 0 single, 1 horizontal, 2 vertical, 3 both ways, 4 stretch, as OnStyleChanged draws
    /// them.
    /// </summary>
    private DynamicFieldControl bgRepeatField;
    private DynamicFieldControl bgImageField;
    private DynamicFieldControl textMarginField;
    private System.Windows.Forms.TableLayoutPanel titleStylePanel;
    private DynamicFieldControl titleFontField;
    private DynamicFieldControl titleMarginField;
    private DynamicFieldControl titleColorField;
    private System.Windows.Forms.TableLayoutPanel bulletStylePanel;
    private DynamicFieldControl bulletColorField;
    private DynamicFieldControl bulletLinesColorField;
    private DynamicFieldControl titleLinesColorField;
    private DynamicFieldControl bulletImageField;
    private ImageButton tabOptions;
    private System.Windows.Forms.TableLayoutPanel optionsPage;
    private SeparatorLabel optionsLabel;
    private System.Windows.Forms.Panel readSpeedPanel;
    private UnderlineLabel readSpeedLabel;
    /// <summary>
    /// Positions 0 to 6, converted to and from read speeds by ReadSpeedToInt and IntToReadSpeed.
    /// </summary>
    private System.Windows.Forms.TrackBar readSpeedTrackBar;
    private UnderlineLabel slowLabel;
    private UnderlineLabel mediumLabel;
    private UnderlineLabel fastLabel;
    private SeparatorLabel otherOptionsLabel;

    #endregion
}
