/*
 * Turns a generated page-structure response into sections and objects on a grid page, setting each
 * section's width, margins and background. It also holds blocking helpers used around that
 * generation. ApplyStructure edits a cloned creation facade and only hands it back to the page
 * through Update after all sections are styled and the WBE threads have been waited on.
 * RunWithMessagePump runs the async project-opening steps on a worker thread while the UI thread
 * keeps pumping messages. GetSelectedPagePath always reads the folder tree on the tree's own
 * thread.
 */
using System;
using System.IO.Abstractions;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using NorroTor.Core.Helpers;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.MagicSite;
using SectionStyle = NorroTor.BL.Project.MagicSite.SectionStyle;
using SectionFormat = NorroTor.BL.Project.SectionFormats.SectionFormat;
using NorroTor.BL.Project.SectionFormats.Backgrounds;

public sealed partial class MagicSiteControl : UserControl
{
    private void ApplyStructure(PageStructureResponse model, GridPage page) {
        Deserializer deserializer = new Deserializer();
        // Work goes into a clone of the facade, so the page only sees the changes when Update is
        // called at the end.
        GridPageCreationFacade facade = (GridPageCreationFacade)page.GetCreationFacade().Clone();
        PageSections sections = deserializer.pageSectionsFromJSON(model.page_sections);
        PageObject[] pageobjects=deserializer.getFromJSON(model.page_objects).ToArray();
        deserializer.addObjectsToPage(pageobjects, facade, templateStyle, sections, businessManager.MagicSiteInfo.Pages);
        // A null sections result becomes an empty array, so the loop below is skipped and only the
        // objects are applied.
        SectionFormatDescriptor[] section_formats = sections?.section_formats ?? (new SectionFormatDescriptor[0]);
        // Stops at the shorter of the two lists. For example, 3 descriptors and 2 sections style
        // only indexes 0 and 1.
        for (int i = 0; i < section_formats.Length && i < facade.Sections.Count; i++)
        {
            SectionFormatDescriptor section_format_descriptor = section_formats[i];
            try
            {
                SectionFormat section_format = facade.SectionFormats.GetSectionFormatBySection(i);
                section_format.FullWidth = section_format_descriptor.full_width;
                // Top and bottom margins are both set to 70 for every section, whatever its style.
                section_format.TopMargin = section_format.BottomMargin = 70;
                switch (section_format_descriptor.section_style)
                {
                    case SectionStyle.light:
                        section_format.Background = new ColorSectionFormatBackground() { Color = templateStyle.getColor(PaletteColor.neutral_lightest) };
                        break;
                    case SectionStyle.dark:
                        section_format.Background = new ColorSectionFormatBackground() { Color = templateStyle.getColor(PaletteColor.gray_darkest) };
                        break;
                    // The image background is only built when the descriptor's section_format is
                    // an ImageSectionFormat. Any other style leaves the background unchanged.
                    case SectionStyle.image:
                        ImageSectionFormat derived_image_descriptor = section_format_descriptor.section_format as ImageSectionFormat;
                        if (derived_image_descriptor != null)
                        {
                            section_format.Background = new ImageSectionFormatBackground() { Opacity = 100 };
                            ((ImageSectionFormatBackground)section_format.Background).Image.Source.Update(MagicSiteProjectHelper.DownloadOnlineImage(derived_image_descriptor.image));
                            // The image gets an opaque black overlay at 50 opacity.
                            section_format.Background.Overlay.Color = new XMLColor(0, 0, 0, 255);
                            section_format.Background.Overlay.Opacity = 50;
                        }
                        break;
                }
            }catch(Exception xcp)
            {
                // A failure is logged and the loop goes on, so one bad section does not stop the
                // others from being styled.
                Log.Add(xcp, Log.LogLevel.Error);
            }
        }

        // Waits on the WBE threads before the facade is applied to the page.
        BLManager.GetInstance().WBE.WaitThreads();
        page.Update(facade);
        
    }

    public void WaitForGeneration()
    {
        // Blocks only while generation info exists and its step is not ready. Otherwise it returns
        // at once.
        if (businessManager.MagicSiteInfo != null && businessManager.MagicSiteInfo.CurrentStep != MagicSiteStep.ready)
        {
            businessManager.MagicSiteInfo.GenerationThreadsCompleted.Wait();
        }
    }

    public void ResetEditorState()
    {
        GetProjectStore().RunTest(true);
    }

    public void RunWithMessagePump(Func<Task<bool>> action)
    {
        // If the action faults, Wait rethrows the error wrapped in an AggregateException, which
        // ends the polling loop. The action's bool result is not read here.
        var task_function = Task.Factory.StartNew(() => action()).Unwrap();
        // Polls every 100 ms and pumps window messages in between, so the UI keeps painting while
        // the caller stays blocked until the task ends. The Task returned by the action is
        // unwrapped, so the wait lasts until the whole action has finished.
        while(!task_function.Wait(100))
        {
            System.Windows.Forms.Application.DoEvents();
        }
    
    }

    public void RunFirstPass()
    {
        RunWithMessagePump(OpenInitialProjectAsync);
    }

    public void RunSecondPass()
    {
        RunWithMessagePump(OpenSelectedProjectAsync);
    }

    /// <summary>
    /// Returns true only if the user answers Yes. This needs at least one of the first two files
    /// and both of the last two to exist in the project folder under ProjectsFolder. In every other
    /// case it returns false without asking.
    /// </summary>
    private bool ConfirmOverwrite(IFileSystem fs, string name)
    {

            string path = fs.Path.Combine(BLManager.GetInstance().GlobalSettings.ProjectsFolder, name);
            if (fs.File.Exists(fs.Path.Combine(path, StringResolver.GetString(1998601427))) || fs.File.Exists(fs.Path.Combine(path, StringResolver.GetString(1998601447))))
            {
                if (fs.File.Exists(fs.Path.Combine(path, StringResolver.GetString(1998601464))) && fs.File.Exists(fs.Path.Combine(path, StringResolver.GetString(1998601366))))
                {
                 
                   return ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998601390)), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;

                }

            }
        return false;
    }

    /// <summary>
    /// Sets isNavigating, starts the import of the selected path toward the given page without
    /// awaiting it, and returns false in every case.
    /// </summary>
    private bool NavigateToPage(string page)
    {
        string ret = GetSelectedPagePath();
        isNavigating = true;
        ImportProjectAsync(ret, page);
        return false;
    }

    private string GetSelectedPagePath()
    {
        if (folderTree.InvokeRequired)
        {
            // You're on the wrong thread; invoke...
            string result = string.Empty;
            
            // Calls itself again on the tree's thread, then returns the value that call stored in
            // result.
            ImageHelpers.InvokeSafely(folderTree, () =>
            {
                result=GetSelectedPagePath();
            });
            return result;
        }
        else
        {
            // OK to access the tree from this thread
            if (folderTree.SelectedNode != null)
            {
                // Returns the node's Tag only when it is a string. A missing selection or any
                // other Tag type gives an empty string.
                if (folderTree.SelectedNode.Tag is string) {
                return folderTree.SelectedNode.Tag as string;
                }
            }
            return string.Empty;
        }
    }

 #region Overrides

    /// <summary>
    /// overrides Dispose
    /// </summary>
    /// <param name="disposing">bool value</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }

            // Each field is set to null after disposal, so a second Dispose call skips it.
            if (browser != null)
            {
                browser.Dispose();
                browser = null;
            }

            if (refreshTimer != null)
            {
                refreshTimer.Dispose();
                refreshTimer = null;
            }

            if (stateLock != null)
            {
                stateLock.Dispose();
                stateLock = null;
            }
        }
        base.Dispose(disposing);
    }

    #endregion
}
