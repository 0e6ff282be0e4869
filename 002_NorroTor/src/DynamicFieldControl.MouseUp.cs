/*
 * Handles mouse-up clicks on the control's labels and opens the right editor for the current
 * editorKind: file and media browsers, the accessibility dialog, folder and save dialogs, the
 * image carousel, link, page, level, transition and price dialogs, text-icon actions, the
 * assistant popup, list drop-downs, numeric stepping and the style popups. Each branch tests
 * editorKind together with the label that raised the event, does its work and returns. When
 * isInteractive is false, most dialog branches raise editRequested instead of opening a dialog.
 * LoadImages fills the shared imageList with fixed-size thumbnails from a folder, and
 * FindImageIndex maps a path to an index in it. The carousel and accessibility branches load that
 * list lazily the first time it is needed. OnPopupVisibilityChanged is the visibility callback for
 * list drop-downs and either hides a hosting drop-down form or raises onFileChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ImageMagick;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using Helper = NorroTor.Core.Helpers.Helper;

public sealed partial class DynamicFieldControl : UserControl, IVisualElement
{
    /// <summary>
    /// On label clicked
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Args</param>
    private void HandleMouseUp(object sender, MouseEventArgs e)
    {
        // Application.DoEvents processes the queued messages, including the focus change just
        // requested, before any modal dialog below blocks the UI thread.
        this.Focus();
        System.Windows.Forms.Application.DoEvents();
        // ShowFileMenu gets the first chance at every click, and a true result means the click is
        // consumed, so none of the editor-specific handling below runs.
        if (ShowFileMenu())
        {
            return;
        }

        // For Media editors, the arrow and flag labels both open the file browser, but with
        // different sections. Other labels fall through to the accessibility and carousel checks
        // further down.
        if (editorKind == EditorKind.Media)
        {
            if (sender.Equals(arrowLabel) || sender.Equals(flagLabel))
            {
                if (isInteractive)
                {
                    // SplitDropDownItems turns fileFilter into the list passed to the browser as
                    // its first argument. This happens the same way for both labels.
                    List<string> _lstFiles = SplitDropDownItems(fileFilter);
                    List<FileBrowserSection> _lstSections;
                    // The arrow label restricts the browser to the project section only.
                    if (sender.Equals(arrowLabel))
                    {
                        _lstSections = new List<FileBrowserSection>() { FileBrowserSection.Project };
                    }
                    else
                    {
                        // The flag label builds the section list from the allow flags. Each true
                        // flag adds exactly one section in this fixed order, and if all four are
                        // false the list stays empty.
                        _lstSections = new List<FileBrowserSection>();

                        if (allowDocuments)
                        {
                            _lstSections.Add(FileBrowserSection.Explorer);
                        }
                        if (allowVideos)
                        {
                            _lstSections.Add(FileBrowserSection.Audio);
                        }
                        if (allowAbsolutePath)
                        {
                            _lstSections.Add(FileBrowserSection.Video);
                        }
                        if (allowOther)
                        {
                            _lstSections.Add(FileBrowserSection.Snippet);
                        }
                    }

                    FileBrowserForm _dialog = FileBrowserForm.CreateDialog(_lstFiles, _lstSections, false, imageTypes);

                    // Any result other than OK leaves SelectedSource, the paths, FileSelection and
                    // DropDownIndex untouched.
                    if (_dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // The three kinds of result are checked in order of priority: a file or source
                    // result first, then a media URL, then a video-service URL. Only the first
                    // non-empty one is applied, and if all are empty the current values stay. The
                    // flag and index reset after this chain still run in every case.
                    if (!string.IsNullOrEmpty(_dialog.GetFirstResult()))
                    {
                        // A result recognised as a source ID is looked up in the sources manager,
                        // and a clone of the managed source is stored. If the manager or the
                        // source is missing, the null-conditional chain leaves SelectedSource
                        // null.
                        if (Source.IsSourceID(_dialog.GetFirstResult()))
                        {
                            SelectedSource = SourcesManagerProvider.SourcesManager?.GetSourceByID(_dialog.GetFirstResult())?.Clone() as Source;
                        }
                        else
                        {
                            // Any other result is treated as a path, and a new Source is built
                            // from it.
                            SelectedSource = new Source(_dialog.GetFirstResult(), true);
                        }

                        // SelectedSource, UrlPath and RelativePath are kept mutually exclusive.
                        // Setting one clears the others, and FileSelection records which one is in
                        // use.
                        UrlPath = string.Empty;
                        RelativePath = string.Empty;
                        FileSelection = SourceKind.Source;
                    }
                    else if (!string.IsNullOrEmpty(_dialog.GetMediaUrls()))
                    {
                        SelectedSource = null;

                        // YouTube and Vimeo links go into RelativePath with the VideoUrl kind, the
                        // same slot a video-service URL uses. Any other URL goes into UrlPath with
                        // the Url kind.
                        if (UrlHelper.IsYouTubeURL(_dialog.GetMediaUrls()) || UrlHelper.IsVimeoURL(_dialog.GetMediaUrls()))
                        {
                            UrlPath = string.Empty;
                            RelativePath = _dialog.GetMediaUrls();
                            FileSelection = SourceKind.VideoUrl;
                        }
                        else
                        {
                            UrlPath = _dialog.GetMediaUrls();
                            RelativePath = string.Empty;
                            FileSelection = SourceKind.Url;
                        }
                    }
                    else if (!string.IsNullOrEmpty(_dialog.GetVideoServiceUrl()))
                    {
                        SelectedSource = null;
                        UrlPath = string.Empty;
                        RelativePath = _dialog.GetVideoServiceUrl();
                        FileSelection = SourceKind.VideoUrl;
                    }

                    // Any OK result ends up here, so a choice from the browser always clears the
                    // carousel selection by setting DropDownIndex to -1.
                    SetSourceFlag(true);

                    DropDownIndex = -1;

                    return;
                }

                // In non-interactive mode the click is passed to the host through editRequested.
                // The click ends here whether or not anyone subscribes.
                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                }
                return;
            }
        }

        // File editors follow the same pattern as Media editors but offer at most two sections on
        // the flag label. The result is stored directly in FilePath, with no source or URL
        // handling.
        if (editorKind == EditorKind.File)
        {
            if (sender.Equals(arrowLabel) || sender.Equals(flagLabel))
            {
                if (isInteractive)
                {
                    List<string> _lstFiles = SplitDropDownItems(fileFilter);
                    List<FileBrowserSection> _lstSections;

                    if (sender.Equals(arrowLabel))
                    {
                        _lstSections = new List<FileBrowserSection>() { FileBrowserSection.Project };
                    }
                    else
                    {
                        _lstSections = new List<FileBrowserSection>();

                        if (allowDocuments)
                        {
                            _lstSections.Add(FileBrowserSection.Explorer);
                        }
                        if (allowVideos)
                        {
                            _lstSections.Add(FileBrowserSection.Audio);
                        }
                    }

                    FileBrowserForm _dialog = FileBrowserForm.CreateDialog(_lstFiles, _lstSections, false, imageTypes);

                    if (_dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // The first result is assigned exactly as the dialog returns it.
                    FilePath = _dialog.GetFirstResult();

                    return;
                }

                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                }
                return;
            }
        }

        // Accessibility
        if (editorKind == EditorKind.PictureDropDown || editorKind == EditorKind.Media)
        {
            // The alt-text label edits the accessibility properties. It does nothing while
            // HasSourceValue reports that no image is set.
            if (sender.Equals(altTextLabel))
            {
                if (!HasSourceValue())
                {
                    return;
                }

                // A PictureDropDown may not have loaded its thumbnails yet. The name fallback
                // below reads a key from imageList, so the list must be loaded first.
                if (editorKind == EditorKind.PictureDropDown && imageList == null)
                {
                    LoadImages();
                }

                // The dialog works on a clone, so a cancel leaves Accessibility unchanged. When no
                // properties exist yet, a fresh object starts with IsDecorative taken from
                // DefaultDecorative.
                AccessibilityProperties _tmp = Accessibility?.Clone();

                if (_tmp == null)
                {
                    _tmp = new AccessibilityProperties();
                    _tmp.IsDecorative = DefaultDecorative;
                }

                // The name shown in the dialog is picked in this order: the SelectedSource file
                // name, then UrlPath, then a fixed resource string when only RelativePath is set,
                // and finally the image key at DropDownIndex for picture drop-downs. A Media
                // editor with none of these set passes an empty string.
                string _sSource = string.Empty;

                if (SelectedSource != null)
                {
                    _sSource = SelectedSource.FileName;
                }
                else if (!string.IsNullOrEmpty(UrlPath))
                {
                    _sSource = UrlPath;
                }
                else if (!string.IsNullOrEmpty(RelativePath))
                {
                    _sSource = StringResolver.GetString(1998660471);
                }
                else if (editorKind == EditorKind.PictureDropDown)
                {
                    _sSource = imageList.Images.Keys[DropDownIndex];
                }

                AccessibilityDialog _d = new AccessibilityDialog(_tmp, _sSource);

                if (_d.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Only an OK result replaces Accessibility, and only then are valueChanged
                // listeners notified.
                Accessibility = _d.GetAccessibilityProperties();
                valueChanged?.Invoke(this, System.EventArgs.Empty);

                return;
            }
        }

        // When a folder or save picker is cancelled, FilePath stays as it is. Because the
        // remaining branches sit in the final else, the method then ends.
        if (editorKind == EditorKind.FolderPath && sender.Equals(arrowLabel))
        {
            if (isInteractive)
            {
                string _sFolder = string.Empty;

                if (ImageHelpers.ShowFolderPicker(filePath, out _sFolder))
                {
                    FilePath = _sFolder;
                    return;
                }
            }
            else if (editRequested != null)
            {
                editRequested(this, System.EventArgs.Empty);
                return;
            }
        }
        else if (editorKind == EditorKind.SaveFile && sender.Equals(arrowLabel))
        {
            if (isInteractive)
            {
                // A null return from ShowSaveFileDialog is how a cancelled save dialog is
                // recognised here.
                string _sFile = ImageHelpers.ShowSaveFileDialog(filePath, fileFilter, true, false);

                if (_sFile != null)
                {
                    FilePath = _sFile;
                    return;
                }
            }
            else if (editRequested != null)
            {
                editRequested(this, System.EventArgs.Empty);
                return;
            }
        }
        else
        {
            // Image carousel
            if ((editorKind == EditorKind.File || editorKind == EditorKind.Media) && !string.IsNullOrEmpty(folderPath) || editorKind == EditorKind.PictureDropDown)
            {
                if (sender.Equals(actionLabel) || sender.Equals(valueLabel))
                {
                    // Right-button clicks are excluded from the carousel. A null e, as from a
                    // direct call, counts as a normal click.
                    if (e == null || e.Button != MouseButtons.Right)
                    {
                        // The wait cursor covers the lazy thumbnail load, which reads every
                        // matching file in the folder.
                        ParentForm.Cursor = Cursors.WaitCursor;

                        if (imageList == null)
                        {
                            LoadImages();
                        }

                        if (imageList != null)
                        {
                            string _pSrc = string.Empty;

                            // The current value is FilePath for File editors and
                            // SelectedSource.OriginalPath otherwise. Matching it by file name
                            // preselects its thumbnail by writing the index straight into
                            // dropDownIndex.
                            if (editorKind == EditorKind.File)
                            {
                                _pSrc = FilePath;
                            }
                            else if (SelectedSource != null)
                            {
                                _pSrc = SelectedSource.OriginalPath;
                            }

                            if (!string.IsNullOrEmpty(_pSrc))
                            {
                                dropDownIndex = FindImageIndex(_pSrc);
                            }
                        }

                        // If loading failed or found no images, no popup opens, and the click only
                        // resets the cursor.
                        if (imageList != null && imageList.Images.Count > 0)
                        {
                            // The setup lambda sets ApplyEditorValue as the popup's value handler
                            // and shows the thumbnails at the current index. RefreshImagePicker is
                            // passed as the following callback.
                            ShowPopup(
                                DropDownForm.DropDownKind.Images,
                                () =>
                                {
                                    dropDownPopup.SetValueHandler(ApplyEditorValue);
                                    dropDownPopup.ShowImages(imageList, dropDownIndex, Width - bounds.X, 9);
                                },
                                RefreshImagePicker,
                                null,
                                null,
                                null
                            );
                        }

                        ParentForm.Cursor = Cursors.Default;

                        return;
                    }
                }
            }

            // The link dialog edits a clone of infoLink. On OK, the previous LinkTarget has its
            // sources removed before it is replaced. On cancel, the dialog's edited link has its
            // sources removed instead. In both cases, the link being discarded is the one that
            // calls RemoveSources.
            if (editorKind == EditorKind.InfoLink && sender.Equals(arrowLabel))
            {
                if (isInteractive)
                {
                    ParentForm.Cursor = Cursors.WaitCursor;

                    InfoLinkEditorForm _pLinkForm = new InfoLinkEditorForm();

                    _pLinkForm.SetTipTabEnabled(isAutoHeight);
                    _pLinkForm.SetLocalFilesAllowed(allowEdit);

                    _pLinkForm.SetCurrentLink(infoLink.Clone() as InfoLink);

                    if (_pLinkForm.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        if (LinkTarget != null)
                        {
                            LinkTarget.RemoveSources();
                        }

                        LinkTarget = _pLinkForm.GetCurrentLink();
                    }
                    else
                    {
                        _pLinkForm.GetCurrentLink().RemoveSources();
                    }

                    // Forms shown with ShowDialog are not disposed when they close, so each
                    // selector and picker form in these branches is disposed explicitly.
                    _pLinkForm.Dispose();

                    ParentForm.Cursor = Cursors.Default;

                    return;
                }

                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            else if (editorKind == EditorKind.Page && sender.Equals(arrowLabel))
            {
                if (isInteractive)
                {
                    ParentForm.Cursor = Cursors.WaitCursor;

                    InfoPageSelectorDialog _hIdForm = new InfoPageSelectorDialog();

                    // The single-page selector starts at homeNodeId, and only an OK result writes
                    // PageId.
                    _hIdForm.SetSelectedId(homeNodeId);

                    if (_hIdForm.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        PageId = _hIdForm.GetSelectedId();
                    }

                    _hIdForm.Dispose();

                    ParentForm.Cursor = Cursors.Default;

                    return;
                }

                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            else if (editorKind == EditorKind.PageList && sender.Equals(arrowLabel))
            {
                if (isInteractive)
                {
                    ParentForm.Cursor = Cursors.WaitCursor;

                    InfoPageSelectorDialog _hIdForm = new InfoPageSelectorDialog();

                    // For page lists, the selector shows checkboxes in page mode. It is seeded
                    // with a new list copied from pageIds by ToList, so the dialog never holds
                    // pageIds itself.
                    _hIdForm.SetShowCheckBoxes(true);
                    _hIdForm.Mode = InfoPageSelectorDialog.SelectionMode.Page;
                    _hIdForm.SetCheckedIds(pageIds.Select(param => param).ToList());

                    if (_hIdForm.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        PageIds = _hIdForm.GetCheckedIds();
                    }

                    _hIdForm.Dispose();

                    ParentForm.Cursor = Cursors.Default;

                    return;
                }

                // With no subscribers, the null-conditional invoke does nothing and the click
                // simply ends.
                editRequested?.Invoke(this, System.EventArgs.Empty);
                return;
            }
            else if (editorKind == EditorKind.Level && sender.Equals(arrowLabel))
            {
                if (isInteractive)
                {
                    ParentForm.Cursor = Cursors.WaitCursor;

                    InfoPageSelectorDialog _hIdForm = new InfoPageSelectorDialog();

                    // Level mode starts at levelId, and the choice is written to LevelId only on
                    // OK.
                    _hIdForm.Mode = InfoPageSelectorDialog.SelectionMode.Level;
                    _hIdForm.SetSelectedId(levelId);

                    if (_hIdForm.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        LevelId = _hIdForm.GetSelectedId();
                    }

                    _hIdForm.Dispose();

                    ParentForm.Cursor = Cursors.Default;

                    return;
                }

                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            else if (editorKind == EditorKind.SiteNode && sender.Equals(arrowLabel))
            {
                if (isInteractive)
                {
                    ParentForm.Cursor = Cursors.WaitCursor;

                    InfoPageSelectorDialog _hIdForm = new InfoPageSelectorDialog();

                    // The site-node selector takes its mode from LinkBinding and starts at
                    // invalidPageId. The result goes to SiteNodeId only on OK.
                    _hIdForm.Mode = LinkBinding;
                    _hIdForm.SetSelectedId(invalidPageId);

                    if (_hIdForm.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        SiteNodeId = _hIdForm.GetSelectedId();
                    }

                    _hIdForm.Dispose();

                    ParentForm.Cursor = Cursors.Default;

                    return;
                }

                editRequested?.Invoke(this, System.EventArgs.Empty);
                return;
            }
            else if (editorKind == EditorKind.Transition && sender.Equals(arrowLabel))
            {
                if (isInteractive)
                {
                    ParentForm.Cursor = Cursors.WaitCursor;

                    TransitionPickerForm _d = new TransitionPickerForm();

                    _d.SetDelayVisible(isSmoothed);
                    // The transition is cloned before it is handed to the picker, so a cancel
                    // leaves the current transition untouched.
                    _d.SetTransition((Transition)transition.Clone());

                    if (_d.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        Transition = _d.GetTransition();
                    }

                    _d.Dispose();

                    ParentForm.Cursor = Cursors.Default;

                    return;
                }

                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            else if (editorKind == EditorKind.PriceFormat && sender.Equals(arrowLabel))
            {
                if (isInteractive)
                {
                    ParentForm.Cursor = Cursors.WaitCursor;

                    PriceFormatDialog _d = new PriceFormatDialog();

                    // currencySymbol is passed as the sample format, and the dialog edits a clone
                    // of priceFormat.
                    _d.SetSampleFormat(currencySymbol);
                    _d.SetPriceFormat((PriceFormat)priceFormat.Clone());

                    if (_d.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        PriceFormat = _d.GetPriceFormat();
                    }

                    _d.Dispose();

                    ParentForm.Cursor = Cursors.Default;

                    return;
                }

                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            else if (editorKind == EditorKind.Custom && sender.Equals(arrowLabel))
            {
                // Custom editors always hand the arrow click to the host. With no subscriber,
                // nothing happens.
                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            // Password policy
            else if (editorKind == EditorKind.Text && sender.Equals(arrowLabel) && iconKind == IconKind.PasswordPolicy)
            {
                // The password-policy icon first asks for confirmation with OK and Cancel. Only OK
                // replaces RawText with a policy generated from the current project's privacy and
                // security settings.
                if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999410996)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    RawText = ProjectProvider.Project.AdvPrivacySecurity.PasswordPolicy.GeneratePasswordPolicy();
                    return;
                }
            }
            else if (editorKind == EditorKind.Text && sender.Equals(arrowLabel) && iconKind == IconKind.Enter)
            {
                // The Enter icon forwards the click to enterPressed subscribers.
                if (enterPressed != null)
                {
                    enterPressed(this, System.EventArgs.Empty);
                    return;
                }
            }
            else if (editorKind == EditorKind.Text && sender.Equals(arrowLabel) && iconKind == IconKind.Clear)
            {
                // The Clear icon empties RawText, but only when the text input exists.
                if (inputBox != null)
                {
                    RawText = string.Empty;
                    return;
                }
            }
            else if (editorKind == EditorKind.Text && sender.Equals(arrowLabel) && iconKind == IconKind.Edit)
            {
                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            // Ai
            else if (editorKind == EditorKind.Text && sender.Equals(arrowLabel) && iconKind == IconKind.Assistant)
            {
                // The assistant opens only if DataBinding supplies a context and at least one
                // creation or edit request type. Otherwise an interactive click does nothing.
                if (isInteractive)
                {
                    Context _pContext = DataBinding?.GetContext(this);
                    List<CreationRequestType> _lstCreationRequests = DataBinding?.GetCreationRequestTypes(this);
                    List<EditRequestType> _lstEditRequests = DataBinding?.GetEditRequestTypes(this);
                    string _sInstructions = DataBinding?.GetProviderName();

                    if (_pContext != null && (_lstCreationRequests != null && _lstCreationRequests.Count > 0 || _lstEditRequests != null && _lstEditRequests.Count > 0))
                    {
                        // One AssistantPopup is created on first use and reused after that, until
                        // ResetSuggestionPopup drops it.
                        if (contentPicker == null)
                        {
                            contentPicker = new AssistantPopup();
                        }

                        // The selected text is used after one resource string in it is replaced by
                        // another. With no selection, the whole RawText is used instead and the
                        // selection flag becomes false.
                        string _sText = inputBox.SelectedText.Replace(StringResolver.GetString(1998770568), StringResolver.GetString(1998595999));
                        bool _bIsSelection = true;

                        if (string.IsNullOrEmpty(_sText))
                        {
                            _sText = RawText;
                            _bIsSelection = false;
                        }

                        // InsertTextAtSelection is passed as the callback that receives the
                        // assistant's output.
                        contentPicker.SetContext(_pContext, _lstCreationRequests, _lstEditRequests, _sText, _bIsSelection, _sInstructions, InsertTextAtSelection);
                        contentPicker.ShowNear(arrowLabel, new Point(bounds.X, bounds.Y));
                        contentPicker.Show();

                        return;
                    }
                }
                else if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            else if (editorKind == EditorKind.DropDown && sender.Equals(arrowLabel) && dropDownSorted)
            {
                // A sorted DropDown delegates its arrow label to the host. The list itself still
                // opens from the action and value labels in the branch below.
                if (editRequested != null)
                {
                    editRequested(this, System.EventArgs.Empty);
                    return;
                }
            }
            else
            {
                // List drop-down
                if (editorKind == EditorKind.DropDown || editorKind == EditorKind.ComboBox)
                {
                    // onCommit is raised before the list opens. Each click builds a new
                    // DropDownForm rather than reusing the shared dropDownPopup.
                    if (sender.Equals(actionLabel) || sender.Equals(actionLabel2) || sender.Equals(valueLabel))
                    {
                        if (onCommit != null)
                        {
                            onCommit(this, System.EventArgs.Empty);
                        }

                        DropDownForm _pDropDown = new DropDownForm(DropDownForm.DropDownKind.List);

                        // The visibility callback is only attached when onFileChanged has
                        // subscribers. That same condition also governs hiding a hosting drop-down
                        // form.
                        if (onFileChanged != null)
                        {
                            _pDropDown.SetVisibilityChangedHandler(OnPopupVisibilityChanged);
                        }

                        _pDropDown.SetValueHandler(ApplyEditorValue);

                        // The list width is the control width minus bounds.X, narrowed for sorted
                        // lists by the arrow width plus one pixel. For example, Width 200,
                        // bounds.X 50 and an arrow 16 wide give 150 - 17 = 133.
                        int _iWidth = Width - bounds.X;

                        if (dropDownSorted)
                        {
                            _iWidth -= arrowLabel.Width + 1;
                        }

                        // The preselected value is the current index for DropDown editors and the
                        // current text for ComboBox editors.
                        object _pValue = null;

                        if (editorKind == EditorKind.DropDown)
                        {
                            _pValue = dropDownIndex;
                        }
                        else if (editorKind == EditorKind.ComboBox)
                        {
                            _pValue = inputBox.Text;
                        }

                        _pDropDown.ShowList(autoCompleteItems, columnFlags, checkedItems, imageList, _pValue, dropDownEditable, _iWidth, defaultLabel, maxLength2);
                        _pDropDown.ShowAt(this, new Point(bounds.X, bounds.Y));
                        _pDropDown.Show();

                        return;
                    }
                }

                if (editorKind == EditorKind.Numeric && sender.Equals(nextLabel))
                {
                    // The up and down labels step the value through GetNumericValue, passing 1 or
                    // -1.
                    NumericValue = GetNumericValue(1);
                    return;
                }

                if (editorKind == EditorKind.Numeric && sender.Equals(downLabel))
                {
                    NumericValue = GetNumericValue(-1);
                    return;
                }

                // Font
                if (editorKind == EditorKind.Font)
                {
                    if (sender.Equals(clearLabel) || sender.Equals(valueLabel))
                    {
                        ParentForm.Cursor = Cursors.WaitCursor;

                        // An existing Fonts popup that is not active is disposed and nulled here,
                        // so ShowPopup has to build a fresh one.
                        if (dropDownPopup != null && dropDownPopup.GetKind() == DropDownForm.DropDownKind.Fonts && !dropDownPopup.IsActive())
                        {
                            dropDownPopup.Dispose();
                            dropDownPopup = null;
                        }

                        // The last argument compares the popup's auto-close and multi-select
                        // settings with this control's current ones.
                        ShowPopup(
                            DropDownForm.DropDownKind.Fonts,
                            () =>
                            {
                                dropDownPopup.SetAutoClose(autoClose);
                                dropDownPopup.SetAllowMulti(allowMulti);
                                dropDownPopup.SetValueHandler(ApplyTextValue);
                                dropDownPopup.SetLayoutChangedHandler(RefreshLayout);
                                dropDownPopup.Deactivate += OnEditorDeactivated;
                                dropDownPopup.ShowFonts(valueLabel.Text, Width - bounds.X, 9);
                            },
                            null,
                            null,
                            null,
                            () => dropDownPopup.GetAutoClose() != autoClose || dropDownPopup.GetAllowMulti() != allowMulti
                        );

                        // isDropDownOpen is set once the popup has been requested, here and in the
                        // font list branch below.
                        isDropDownOpen = true;

                        ParentForm.Cursor = Cursors.Default;

                        return;
                    }
                }

                if (editorKind == EditorKind.Font && sender.Equals(actionLabel))
                {
                    // The action label opens a list of autoCompleteItems at the input box's left
                    // edge. Its width spans the input box plus the action label, and it preselects
                    // the current text.
                    ShowPopup(
                        DropDownForm.DropDownKind.List,
                        ShowListEditor,
                        () =>
                        {
                            dropDownPopup.ShowList(autoCompleteItems, null, null, null, inputBox.Text, false, inputBox.Width + actionLabel.Width, null, 9);
                        },
                        null,
                        new Point(inputBox.Left, bounds.Y),
                        null
                    );

                    isDropDownOpen = true;

                    return;
                }

                if (editorKind == EditorKind.Font)
                {
                    if (sender.Equals(boldLabel) || sender.Equals(fontStyleLabel))
                    {
                        // The bold and style labels are toggled by HandleFontToggle.
                        HandleFontToggle(sender, e);
                        return;
                    }
                }

                if (editorKind == EditorKind.TextAlignment)
                {
                    if (sender.Equals(alignLeftLabel) || sender.Equals(alignCenterLabel) || sender.Equals(alignRightLabel) || sender.Equals(alignJustifyLabel))
                    {
                        // Each of the four alignment labels is handled by HandleAlignmentClick.
                        HandleAlignmentClick(sender, e);
                        return;
                    }
                }

                // Spacing
                if (editorKind == EditorKind.Padding || editorKind == EditorKind.Margin || editorKind == EditorKind.Radius || editorKind == EditorKind.Spacing)
                {
                    if (sender.Equals(actionLabel) || sender.Equals(valueLabel) || sender.Equals(actionLabel2))
                    {
                        // Radius editors use the Radius popup kind, and the other three spacing
                        // editors share the Padding kind. All four reload padding with minValue,
                        // endValue and stepValue, and test for changes with HasChanged(padding).
                        ShowPopup(
                            editorKind == EditorKind.Radius ? DropDownForm.DropDownKind.Radius : DropDownForm.DropDownKind.Padding,
                            ShowPaddingEditor,
                            () =>
                            {
                                dropDownPopup.ShowSpacing(padding, minValue, endValue, stepValue, true);
                            },
                            null,
                            null,
                            () => dropDownPopup.HasChanged(padding)
                        );

                        return;
                    }
                }

                // Border colours
                if (editorKind == EditorKind.BorderColors)
                {
                    if (sender.Equals(actionLabel) || sender.Equals(actionLabel2))
                    {
                        // For border colours, the change test compares the popup against
                        // colorPalette.
                        ShowPopup(DropDownForm.DropDownKind.Colors, ShowColorEditor, RefreshColorEditor, null, null, () => dropDownPopup.HasChanged(colorPalette));

                        return;
                    }
                }

                // Color
                if (editorKind == EditorKind.Color)
                {
                    if (sender.Equals(actionLabel2) || sender.Equals(actionLabel))
                    {
                        // The Color editor opens the popup of kind Border. Its last argument
                        // compares the popup's nullable and border flags with isNullable and
                        // hasBorder.
                        ShowPopup(
                            DropDownForm.DropDownKind.Border,
                            ShowBorderEditor,
                            RefreshBorderEditor,
                            () =>
                            {
                                // When this control itself sits in a drop-down form, that parent
                                // form is set back to normal behaviour once the colour popup has
                                // been handled.
                                DropDownForm _pParent = ParentForm as DropDownForm;

                                // A null result from the cast means the control is not hosted in a
                                // DropDownForm, and nothing is restored.
                                if (_pParent != null)
                                {
                                    _pParent.SetNormalBehaviour(true);
                                }
                            },
                            null,
                            () => dropDownPopup.GetIsNullable() != isNullable || dropDownPopup.GetHasBorder() != hasBorder
                        );

                        return;
                    }
                }

                // Dimensions
                if (editorKind == EditorKind.Dimensions)
                {
                    if (sender.Equals(actionLabel) || sender.Equals(valueLabel))
                    {
                        // The dimensions popup is reloaded with the current size, the numeric
                        // range and the auto-size, width-constraint and height flags.
                        ShowPopup(
                            DropDownForm.DropDownKind.Dimensions,
                            ShowDimensionsEditor,
                            () =>
                            {
                                dropDownPopup.ShowDimensions(dimensions, minValue, endValue, stepValue, isAutoSize, constrainWidth, heightEnabled);
                            },
                            null,
                            null,
                            null
                        );

                        return;
                    }
                }

                // Position
                if (editorKind == EditorKind.Position)
                {
                    if (sender.Equals(actionLabel) || sender.Equals(valueLabel))
                    {
                        ShowPopup(
                            DropDownForm.DropDownKind.Position,
                            ShowPositionEditor,
                            () =>
                            {
                                // The position popup receives fitMode, anchorPoint and the
                                // minValue to endValue range.
                                dropDownPopup.ShowPosition(fitMode, anchorPoint, minValue, endValue);
                            },
                            null,
                            null,
                            null
                        );

                        return;
                    }
                }

                // Shadow
                if (editorKind == EditorKind.Shadow)
                {
                    if (sender.Equals(actionLabel2) || sender.Equals(actionLabel))
                    {
                        // The shadow popup is opened with its show and refresh methods and no
                        // extra callbacks.
                        ShowPopup(DropDownForm.DropDownKind.Shadow, ShowShadowEditor, RefreshShadowEditor, null, null, null);

                        return;
                    }
                }

                // Alignment
                if (editorKind == EditorKind.Alignment)
                {
                    if (sender.Equals(actionLabel2) || sender.Equals(actionLabel))
                    {
                        // This is the last statement reached for alignment editors, so the method
                        // ends here even without a return.
                        ShowPopup(
                            DropDownForm.DropDownKind.Alignment,
                            () =>
                            {
                                dropDownPopup.SetValueHandler(ApplyEditorValue);
                                dropDownPopup.ShowAlignment(alignmentGroup, centered);
                            },
                            null,
                            null,
                            null,
                            () => dropDownPopup.HasAlignmentChanged(alignmentGroup, centered)
                        );
                    }
                }
            }
        }
    }

    /// <summary>
    /// Drops the assistant popup, so that it is created again on next use
    /// </summary>
    public void ResetSuggestionPopup()
    {
        // The next assistant click will construct a new AssistantPopup.
        contentPicker = null;
    }

    /// <summary>
    /// Finds the index of the image with the same file name
    /// </summary>
    /// <param name="path">Path of the image</param>
    /// <returns>Index of the image or -1</returns>
    private int FindImageIndex(string path)
    {
        // The result stays -1 when imageList is null, the path is empty, or no key matches.
        int _iLs = -1;

        if (imageList != null && !string.IsNullOrEmpty(path))
        {
            // Only file names are compared, using case-sensitive string.Equals, so the folders may
            // differ. The loop does not stop at a hit, so the last match wins. For example, keys
            // a/x.png and b/x.png with path c/x.png give 1.
            string _pSrc = Path.GetFileName(path);
            for (int i = 0; i < imageList.Images.Keys.Count; i++)
            {
                if (Path.GetFileName(imageList.Images.Keys[i]).Equals(_pSrc))
                {
                    _iLs = i;
                }
            }
        }

        return _iLs;
    }

    /// <summary>
    /// Loads the thumbnails of the images in the folder
    /// </summary>
    private void LoadImages()
    {
        // The file list starts empty, so if the folder cannot be read, the thumbnail loop below
        // has nothing to iterate.
        string[] _xZv = new string[0];

        // Every call replaces imageList with a new, empty 32-bit list.
        imageList = new ImageList();
        imageList.ColorDepth = ColorDepth.Depth32Bit;

        string _wTd = string.Empty;

        try
        {
            // altFolderPath is used only for right-to-left layouts when it is set. If the chosen
            // folder does not exist as given, it is treated as relative to the application startup
            // path.
            _wTd = isRightToLeft && !string.IsNullOrEmpty(altFolderPath) ? altFolderPath : folderPath;

            if (!Directory.Exists(_wTd))
            {
                _wTd = Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, _wTd);
            }

            // PictureDropDown editors filter by fileFilter, and all other editors use a fixed
            // resource pattern.
            _xZv = Directory.GetFiles(_wTd, editorKind == EditorKind.PictureDropDown ? fileFilter : StringResolver.GetString(1999411170));
        }
        catch
        {
            // On failure, a warning shows the resolved path and a localized message, and imageList
            // becomes null. Callers test for null to avoid showing an empty picker.
            ImageHelpers.ShowMessage(Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, _wTd) + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998632679)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            imageList = null;
        }

        // Files are sorted by full path, so the thumbnail order, and with it every stored index,
        // stays the same across loads.
        Array.Sort(_xZv);

        if (_xZv.Length > 0)
        {
            // The thumbnail size comes from iconSize and is set only when there are files to load.
            imageList.ImageSize = iconSize;

            string _sExtension;
            for (int i = 0; i < _xZv.Length; i++)
            {
                // The extension is lower-cased before it is compared with the resource strings.
                // The first group loads through GDI+ and the second through ImageMagick. Files of
                // any other extension are skipped, so a thumbnail's index can differ from its
                // file's position in the sorted array.
                _sExtension = Path.GetExtension(_xZv[i]).ToLower();

                if (_sExtension == StringResolver.GetString(1998635506) || _sExtension == StringResolver.GetString(1998635513) || _sExtension == StringResolver.GetString(1998598088) || _sExtension == StringResolver.GetString(1998597949))
                {
                    Image _pImage = null;

                    try
                    {
                        // A file that fails to load is skipped silently.
                        _pImage = new Bitmap(_xZv[i]);
                    }
                    catch
                    { }

                    if (_pImage != null)
                    {
                        // The image is drawn into the rectangle from FitSizeInContainer, on a
                        // canvas that always has exactly the thumbnail size.
                        Rectangle _rHelpLocation = Helper.FitSizeInContainer(_pImage.Size, imageList.ImageSize, 0);
                        Image _pImageCropped = new Bitmap(imageList.ImageSize.Width, imageList.ImageSize.Height);

                        // Flip?
                        if (isRightToLeft && mirrorImages)
                        {
                            // Mirroring applies only to files under altFolderPath, or under
                            // folderPath when that is null, whose file name is not listed in
                            // allowedExtensions.
                            if (_xZv[i].StartsWith(altFolderPath ?? folderPath))
                            {
                                if (allowedExtensions == null || !allowedExtensions.Contains(Path.GetFileName(_xZv[i])))
                                {
                                    _pImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                }
                            }
                        }

                        Graphics _pG = Graphics.FromImage(_pImageCropped);

                        _pG.DrawImage(_pImage, _rHelpLocation);

                        // The source image and the Graphics object are disposed after drawing. The
                        // canvas is kept and added with the full file path as its key, which
                        // FindImageIndex and the accessibility name read later.
                        _pImage.Dispose();
                        _pG.Dispose();

                        imageList.Images.Add(_xZv[i], _pImageCropped);
                    }
                }
                else if (_sExtension == StringResolver.GetString(1998643091) || _sExtension == StringResolver.GetString(1998635291))
                {
                    MagickImage _pImage = null;

                    try
                    {
                        MagickReadSettings _pMrs = null;

                        // For the first ImageMagick extension, the read settings carry the
                        // thumbnail size so the image is read at that size. The other extension is
                        // resized after loading instead.
                        if (_sExtension == StringResolver.GetString(1998643091))
                        {
                            _pMrs = new MagickReadSettings()
                            {
                                Width = (uint)imageList.ImageSize.Width,
                                Height = (uint)imageList.ImageSize.Height
                            };
                        }

                        _pImage = ImageMagickHelper.FromFileName(_xZv[i], _sExtension, _pMrs);
                    }
                    catch
                    { }

                    if (_pImage != null)
                    {
                        if (_sExtension != StringResolver.GetString(1998643091))
                        {
                            _pImage.Resize((uint)imageList.ImageSize.Width, (uint)imageList.ImageSize.Height);
                        }

                        // Flip?
                        if (isRightToLeft && mirrorImages)
                        {
                            if (_xZv[i].StartsWith(altFolderPath ?? folderPath))
                            {
                                if (allowedExtensions == null || !allowedExtensions.Contains(Path.GetFileName(_xZv[i])))
                                {
                                    // Flop mirrors the image horizontally, just as RotateNoneFlipX
                                    // does in the GDI+ branch.
                                    _pImage.Flop();
                                }
                            }
                        }

                        // The ImageMagick image is converted to a Bitmap before it is added under
                        // its full path.
                        imageList.Images.Add(_xZv[i], ImageHelpers.ToBitmap(_pImage));
                    }
                }
            }
        }
    }

    /// <summary>
    /// On is active changed
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="isActive">Args</param>
    private void OnPopupVisibilityChanged(object sender, bool isActive)
    {
        // When this control sits inside a DropDownForm, a list popup becoming active hides that
        // parent form. When the popup deactivates, the parent's normal behaviour is set to false.
        // In both cases onFileChanged is not raised.
        if (ParentForm is DropDownForm)
        {
            if (isActive)
            {
                ParentForm.Hide();
                return;
            }

            (ParentForm as DropDownForm).SetNormalBehaviour(false);
            return;
        }

        // Outside a drop-down form, every visibility change, opening or closing, raises
        // onFileChanged with the parent control as the sender.
        if (onFileChanged != null)
        {
            onFileChanged(Parent, System.EventArgs.Empty);
        }
    }
}
