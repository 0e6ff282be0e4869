using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Facades;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Settings;
using NorroTor.BL.Project.Settings.AccessManagement;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.BL.Project.Settings.PrivacySecurity;
using NorroTor.BL.Project.Settings.RSSFeed;
using NorroTor.BL.Project.Settings.Seo;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.SiteElements;

namespace NorroTor.BL
{
    /// <summary>
    /// A website project: its site map with the pages and their objects, the site's settings and
    /// the editor's state (selected page and object). It is saved to and read from its folder by
    /// NorroTor.BL.Project.Storage.ProjectStorage.
    /// </summary>
    public class InfoProject
    {
        public InfoProject()
        {
            SiteElements = new SiteElementsCollection();
        }

        /// <summary>Makes the site map every new project starts with: the map level with the home page, and the special pages level; its template has properties per break point.</summary>
        public static InfoProject CreateNew(string name, string homePageLabel)
        {
            var project = new InfoProject { ProjectName = name, WebsiteTitle = name };
            var map = new InfoLevel { NodeID = InfoPage.GetMapNode(), ParentID = InfoPage.GetRoot(), Position = 0, Label = name };
            var special = new InfoLevel { NodeID = InfoPage.GetSpecialNode(), ParentID = InfoPage.GetRoot(), Position = 1, Label = string.Empty };
            project.SiteElements.Add(map);
            project.SiteElements.Add(special);
            var home = new GridPage { NodeID = InfoPage.GetHomeNodeID(), ParentID = map.NodeID, Position = 0, Label = homePageLabel, IsHomePage = true };
            home.UpdateLabelFilename();
            project.SiteElements.Add(home);
            project.SelectedPageID = home.NodeID;
            project.SelectedSiteElementID = home.NodeID;
            project.RebuildModel();
            return project;
        }

        public string ProjectName { get; set; } = string.Empty;

        /// <summary>The version of the format the project was saved with.</summary>
        public int ProjectVersion { get; set; } = NorroTor.BL.Project.Storage.ProjectStorage.CurrentVersion;

        public SiteElementsCollection SiteElements { get; set; }

        public int SelectedPageID { get; set; } = InfoPage.GetHomeNodeID();

        public int SelectedSiteElementID { get; set; } = InfoPage.GetInvalidPageID();

        public int SelectedPageSubID { get; set; } = InfoPage.GetInvalidPageID();

        [JsonIgnore]
        public InfoObject SelectedObject { get; private set; }

        /// <summary>Set whenever the project changes after it was opened or saved.</summary>
        [JsonIgnore]
        public bool IsModified { get; set; }

        /// <summary>The folder, under the projects folder, that holds the project's working files.</summary>
        [JsonIgnore]
        public string TempDir { get; set; } = string.Empty;

        public string WebsiteTitle { get; set; } = string.Empty;

        public string WebsiteDescription { get; set; } = string.Empty;

        public string WebsiteCategory { get; set; } = string.Empty;

        public string WebsiteURL { get; set; } = string.Empty;

        public string WebsiteContentLanguage { get; set; } = string.Empty;

        public bool WebsiteContentDirectionRTL { get; set; }

        /// <summary>The same as WebsiteContentDirectionRTL, as a direction.</summary>
        [JsonIgnore]
        public NorroTor.BL.Project.Helpers.WritingDirection WritingDirection
        {
            get { return WebsiteContentDirectionRTL ? NorroTor.BL.Project.Helpers.WritingDirection.RightToLeft : NorroTor.BL.Project.Helpers.WritingDirection.LeftToRight; }
            set { WebsiteContentDirectionRTL = value == NorroTor.BL.Project.Helpers.WritingDirection.RightToLeft; }
        }

        /// <summary>The names of the database tables the site's data was moved to.</summary>
        public List<global::NorroTor.BL.Project.Settings.DBTableMigration> DBTableMigrations { get; set; } = new List<global::NorroTor.BL.Project.Settings.DBTableMigration>();

        public bool ResponsiveEnabled { get; set; } = true;

        public bool IgnorePagesWarning { get; set; }

        public bool SaveAtEveryTest { get; set; }

        public bool BackupEveryFirstSave { get; set; }

        public bool BackupEveryUpload { get; set; }

        public bool? UserWantBackupReminder { get; set; }

        public int BackupReminderInterval { get; set; } = 7;

        public DateTime LastBackupReminderShowed { get; set; } = DateTime.Today;

        public bool UploadedToInternet { get; set; }

        public bool ExportedToDisk { get; set; }

        public InfoAdvBlog AdvBlog { get; set; } = new InfoAdvBlog();

        public InfoAdvSeo AdvSeo { get; set; } = new InfoAdvSeo();

        public InfoAdvShoppingCart AdvShoppingCart { get; set; } = new InfoAdvShoppingCart();

        public InfoAdvAccessManagement AdvAccessManagement { get; set; } = new InfoAdvAccessManagement();

        public InfoAdvPrivacySecurity AdvPrivacySecurity { get; set; } = new InfoAdvPrivacySecurity();

        public InfoAdvWelcomePage AdvWelcomePage { get; set; } = new InfoAdvWelcomePage();

        public InfoAdvDataManagement AdvDataManagement { get; set; } = new InfoAdvDataManagement();

        public InfoAdvControlPanel AdvControlPanel { get; set; } = new InfoAdvControlPanel();

        public InfoAdvRSSFeed AdvRSSFeed { get; set; } = new InfoAdvRSSFeed();

        public InfoAdvAdverts AdvAdverts { get; set; } = new InfoAdvAdverts();

        public InfoFTPSettings FTPSettings { get; set; } = new InfoFTPSettings();

        public bool FlipDirection { get; set; }

        public bool ModifiedLocalizations { get; set; }

        public bool PWAEnabled { get; set; }

        public string PWAShortName { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor PWAThemeColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public string WebsiteAuthor { get; set; } = string.Empty;

        public int BlogEntriesCount { get; set; }

        public bool BlogExported { get; set; }

        /// <summary>The site's data management settings (the same as AdvDataManagement).</summary>
        [JsonIgnore]
        public global::NorroTor.BL.Project.Settings.InfoAdvDataManagement DataManagement
        {
            get { return AdvDataManagement; }
            set { AdvDataManagement = value; }
        }

        public string FTPWebsiteURL { get; set; } = string.Empty;

        public bool ForceDomainWww { get; set; }

        public global::NorroTor.BL.Project.Helpers.Hosting.Package HostingPackage { get; set; } = new global::NorroTor.BL.Project.Helpers.Hosting.Package();

        public string PHPVersion { get; set; } = string.Empty;

        public bool RSSFeedExported { get; set; }

        public int RSSFeedNewsListCount { get; set; }

        public string UploadedDomain { get; set; } = string.Empty;

        public int UploadedPackageId { get; set; }

        public global::System.DateTime UploadedToInternetDate { get; set; }

        public string BatchExportFileName { get; set; } = string.Empty;

        public bool BatchExportForSupport { get; set; }

        public bool BatchExportIncludeBackUp { get; set; }

        public bool BatchExportIncludePreview { get; set; }

        public bool BatchOptimizeResources { get; set; }

        public string DiskWebsiteURL { get; set; } = string.Empty;

        public string ExportPath { get; set; } = string.Empty;

        public global::System.DateTime ExportedToDiskDate { get; set; }

        public global::NorroTor.BL.Project.Settings.Seo.HeadingHierarchy Headings { get; set; }

        public bool SetHTagsForHeadings { get; set; }

        /// <summary>The site's custom code (the same for every page).</summary>
        public NorroTor.BL.Project.SiteElements.PageCustomCodes CustomCodes { get; set; } = new NorroTor.BL.Project.SiteElements.PageCustomCodes();

        /// <summary>The files the site publishes besides its pages.</summary>
        public List<NorroTor.BL.Project.Common.Attachment> WebsiteFiles { get; set; } = new List<NorroTor.BL.Project.Common.Attachment>();

        /// <summary>Set for a project opened from a recovery copy; it is saved straight back to its folder.</summary>
        [JsonIgnore]
        public bool Recovery { get; set; }

        /// <summary>The template (model) of the site: styles, fonts, sections and their objects.</summary>
        public NorroTor.BL.Project.Templates.Properties.Template Model { get; set; } = new NorroTor.BL.Project.Templates.Properties.Template();

        /// <summary>The ID of the template the site was made from.</summary>
        public string ModelID { get; set; } = string.Empty;

        private NorroTor.BL.Core.FileCreation.Sources.SourcesManager sources;

        /// <summary>The files (images, videos ...) the project uses; they are saved apart from the project file.</summary>
        [JsonIgnore]
        public NorroTor.BL.Core.FileCreation.Sources.SourcesManager Sources
        {
            get { return sources ?? (sources = new NorroTor.BL.Core.FileCreation.Sources.SourcesManager()); }
            set { sources = value; }
        }

        /// <summary>The widths at which the site's layout changes (desktop, tablet, smartphone ...).</summary>
        public NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection BreakPoints { get; set; } = new NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();

        /// <summary>The item of the analysis report the user opened, and where it is.</summary>
        [JsonIgnore]
        public NorroTor.BL.Project.Analysis.ReportField? SelectedReportField { get; set; }

        [JsonIgnore]
        public NorroTor.BL.Project.Analysis.Positions.ReportPosition SelectedReportPosition { get; set; }

        /// <summary>The site map entry selected in the editor.</summary>
        [JsonIgnore]
        public ISiteElement SelectedElement
        {
            get { return SiteElements.GetByID(SelectedSiteElementID); }
        }

        /// <summary>The object being edited in an object pane.</summary>
        [JsonIgnore]
        public InfoObject CurrentEditedObject { get; set; }

        /// <summary>The heights measured for the objects' HTML.</summary>
        [JsonIgnore]
        public NorroTor.BL.Project.Helpers.HTMLHeightHelper HTMLHeightHelper { get; } = new NorroTor.BL.Project.Helpers.HTMLHeightHelper();

        /// <summary>Set when the template must be made responsive when the project opens.</summary>
        public bool MustSetResponsive { get; set; }

        public bool EnableTemplateGrid { get; set; }

        public int TemplateEditorGridSpacing { get; set; } = 10;

        public string ProjectKey { get; set; } = Guid.NewGuid().ToString("N");

        /// <summary>The page that is selected in the editor.</summary>
        [JsonIgnore]
        public InfoPage SelectedPage
        {
            get { return SiteElements.GetByID(SelectedPageID) as InfoPage; }
        }

        /// <summary>The home page's ID.</summary>
        [JsonIgnore]
        public int HomePageID
        {
            get { return SiteElements.HomeNode?.NodeID ?? InfoPage.GetHomeNodeID(); }
        }

        /// <summary>Raised when the widths of the grid columns change.</summary>
        public event EventHandler OnColumnsWidthUpdated;

        public InfoLevel CreateNewLevel(ISiteElement parent, string label)
        {
            return Prepare(new InfoLevel(), parent, label);
        }

        public GridPage CreateNewGridPage(ISiteElement parent, string label)
        {
            var page = Prepare(new GridPage(), parent, label);
            page.UpdateLabelFilename();
            return page;
        }

        public InfoSeparator CreateNewSeparator(ISiteElement parent, string label)
        {
            return Prepare(new InfoSeparator(), parent, label);
        }

        /// <summary>Gives a new entry a free ID, its parent and its label; the caller adds it to SiteElements.</summary>
        private T Prepare<T>(T element, ISiteElement parent, string label) where T : SiteElement
        {
            element.NodeID = SiteElements.GetFreeID(InfoPage.GetSpecialNode() + 1);
            element.ParentID = parent?.NodeID ?? InfoPage.GetMapNode();
            element.ParentElement = parent;
            element.Label = label ?? string.Empty;
            element.Position = SiteElements.GetChildNodes(element.ParentID).Count;
            return element;
        }

        /// <summary>Removes an entry from the site map (its children are removed by the caller).</summary>
        public void RemoveNode(ISiteElement element)
        {
            if (SiteElements.Remove(element))
            {
                element.RemoveSources();
                if (SelectedSiteElementID == element.NodeID)
                    SelectedSiteElementID = InfoPage.GetInvalidPageID();
                if (SelectedPageID == element.NodeID)
                    SelectedPageID = HomePageID;
                IsModified = true;
            }
        }

        /// <summary>
        /// After the home page moved from oldHomeID to newHomeID: when 'updateLinks' is set, the
        /// links of the site map's levels that opened the old home page open the new one.
        /// </summary>
        public static void OnHomePageChange(InfoProject project, int oldHomeID, int newHomeID, bool updateLinks)
        {
            if (updateLinks)
            {
                foreach (var level in project.SiteElements.OfType<InfoLevel>())
                {
                    if (level.Link is InfoLinkPage link && link.PageID == oldHomeID)
                        link.PageID = newHomeID;
                }
            }
            project.IsModified = true;
        }

        /// <summary>Makes an object the selected one, and its page the selected page.</summary>
        public void SetCurrentObject(InfoObject infoObject)
        {
            SelectedObject = infoObject;
            if (infoObject != null && infoObject.HasParentPage)
                SelectedPageID = infoObject.ParentPageID;
            if (infoObject != null && SiteElements.GetByID(infoObject.ParentPageID) is GridPage page)
                page.SelectedObject = infoObject;
        }

        /// <summary>Makes a template object's object the selected one.</summary>
        public void SetCurrentObject(NorroTor.BL.Project.Templates.TemplateObject templateObject)
        {
            SetCurrentObject(templateObject?.Object);
        }

        /// <summary>The page's ID after the given entries were deleted: the selection moves to the home page.</summary>
        public void NotifyPageDelete(IList<int> deletedIDs)
        {
            if (deletedIDs.Contains(SelectedPageID))
                SelectedPageID = HomePageID;
            if (deletedIDs.Contains(SelectedSiteElementID))
                SelectedSiteElementID = HomePageID;
            if (SelectedObject != null && deletedIDs.Contains(SelectedObject.ParentPageID))
                SelectedObject = null;
        }

        public void UpdateColumnsWidths()
        {
            OnColumnsWidthUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Whether the backup reminder is due: it is on and its interval has passed.</summary>
        public bool MustShowBackupReminder()
        {
            return (UserWantBackupReminder ?? true) && DateTime.Today >= LastBackupReminderShowed.AddDays(BackupReminderInterval);
        }

        /// <summary>The site's login script, written when pages are locked.</summary>
        public const string AccessPHPFileName = "access.php";

        /// <summary>The files the exported site is made of, and which are still to be written.</summary>
        [JsonIgnore]
        public NorroTor.BL.Project.Files.ProjectFiles Files { get; } = new NorroTor.BL.Project.Files.ProjectFiles();

        /// <summary>The login script's file (see AccessPHPFileName).</summary>
        [JsonIgnore]
        public NorroTor.BL.Project.Files.FileGenerator AccessPHPFG { get; } = new NorroTor.BL.Project.Files.FileGenerator(AccessPHPFileName, true);

        private static readonly string[] PublicFileNames = { "sitemap.xml", "robots.txt" };

        /// <summary>One file per page of the site map; the files of pages gone are dropped.</summary>
        public void CreatePagesFiles()
        {
            var pages = SiteElements.OfType<InfoPage>().Where(p => !string.IsNullOrEmpty(p.Filename)).ToList();
            var names = new HashSet<string>(pages.Select(p => p.Filename), StringComparer.OrdinalIgnoreCase);
            Files.RemoveAll(g => !g.IsPublic && g.PageID >= 0 && !names.Contains(g.FileName));
            foreach (var page in pages)
                Files.Generate(new NorroTor.BL.Project.Files.FileGenerator(page.Filename, false), false, page.NodeID);
        }

        /// <summary>The page files again, all to be written, after page names changed.</summary>
        public void GeneratePageNameDependentFGs()
        {
            CreatePagesFiles();
            foreach (var generator in Files.Generators.Where(g => g.PageID >= 0))
                generator.NeedsUpdate = true;
        }

        /// <summary>Drops the site's public files (site map, robots, login script).</summary>
        public void RemovePublicFGs()
        {
            Files.RemoveAll(g => g.IsPublic);
        }

        /// <summary>Adds the site's public files; the login script when a page is locked.</summary>
        public void UpdatePublicFGs()
        {
            foreach (string name in PublicFileNames)
                Files.Generate(new NorroTor.BL.Project.Files.FileGenerator(name, true), true, -2);
            UpdateLoginPage();
        }

        /// <summary>Marks every file to be written again, their contents having changed.</summary>
        public void UpdateFileContentGenerators()
        {
            Files.Rebuild(false);
        }

        /// <summary>The login script follows the locked pages: written when one is locked, dropped otherwise.</summary>
        public void UpdateLoginPage()
        {
            if (SiteElements.OfType<InfoPage>().Any(p => p.IsLocked))
                Files.Generate(AccessPHPFG, true, -2);
            else
                Files.Remove(AccessPHPFG.FileName);
        }

        /// <summary>
        /// After the model changed or was read: the template gets properties for each of the
        /// site's break points (a copy of the widest one's for a new break point), loses those of
        /// break points gone, has a list of objects for each of its sections, and every file of
        /// the site is to be written again.
        /// </summary>
        public void RebuildModel()
        {
            foreach (NorroTor.BL.Project.Templates.Properties.TemplateSection section in Enum.GetValues(typeof(NorroTor.BL.Project.Templates.Properties.TemplateSection)))
            {
                if (!Model.ObjectsCollection.ContainsKey(section))
                    Model.ObjectsCollection[section] = new NorroTor.BL.Project.Templates.TemplateObjectsCollection();
            }
            var properties = Model.DynamicProperties;
            var widest = properties.Values.LastOrDefault();
            foreach (var breakPoint in properties.Keys.Where(b => !BreakPoints.Contains(b)).ToList())
                properties.Remove(breakPoint);
            foreach (var breakPoint in BreakPoints)
            {
                if (!properties.ContainsKey(breakPoint))
                    properties[breakPoint] = widest != null ? ProjectCloner.DeepClone(widest) : new NorroTor.BL.Project.Templates.Properties.TemplateProperties();
            }
            Files.Rebuild(false);
            IsModified = true;
        }

        /// <summary>The fonts named changed (web fonts added or removed): the pages are to be written again.</summary>
        public void UpdateFonts(IList<string> fontFamilies)
        {
            if (fontFamilies == null || fontFamilies.Count == 0)
                return;
            foreach (var generator in Files.Generators.Where(g => g.PageID >= 0))
                generator.NeedsUpdate = true;
            IsModified = true;
        }

        /// <summary>The site's texts go back to the language's default ones.</summary>
        public void ResetDefaultLocalizedStrings()
        {
            ModifiedLocalizations = false;
            IsModified = true;
        }

        /// <summary>Writes the project to the given file (see ProjectStorage).</summary>
        public void Save(System.IO.Abstractions.IFileSystem fileSystem, string path)
        {
            NorroTor.BL.Project.Storage.ProjectStorage.SaveFile(this, fileSystem, path);
        }

        /// <summary>Takes another template as the site's model; the merge types tell what of the current one is kept.</summary>
        public void SetModel(NorroTor.BL.Project.Templates.Properties.Template model, NorroTor.BL.Project.Templates.Properties.Template.BreakPointsMergeType breakPointsMerge, NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType objectsMerge)
        {
            var current = Model;
            Model = model ?? new NorroTor.BL.Project.Templates.Properties.Template();
            if (current != null && current != Model)
            {
                if (objectsMerge == NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType.UsingCurrentObjects)
                    Model.ObjectsCollection = current.ObjectsCollection;
                else if (objectsMerge == NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType.MergeObjects)
                {
                    // The current objects join the template's in their sections (those it hasn't already).
                    foreach (var section in current.ObjectsCollection)
                    {
                        if (!Model.ObjectsCollection.TryGetValue(section.Key, out var objects))
                            Model.ObjectsCollection[section.Key] = objects = new NorroTor.BL.Project.Templates.TemplateObjectsCollection();
                        objects.AddRange(section.Value.Where(o => objects.All(t => t.ID != o.ID)).ToList());
                    }
                }
            }
            if (breakPointsMerge == NorroTor.BL.Project.Templates.Properties.Template.BreakPointsMergeType.UsingExternalBreakPoints && Model.DynamicProperties.Count > 0)
                BreakPoints.CopyFrom(Model.DynamicProperties.Keys);
            IsModified = true;
        }

        public InfoProjectGeneralSettingsFacade GetGeneralSettingsFacade()
        {
            return GetFacade(new InfoProjectGeneralSettingsFacade { Project = this });
        }

        public InfoProjectInternetExportFacade GetInternetExportFacade()
        {
            return GetFacade(new InfoProjectInternetExportFacade { Project = this });
        }

        public InfoProjectLocalExportFacade GetLocalExportFacade()
        {
            return GetFacade(new InfoProjectLocalExportFacade { Project = this });
        }

        public InfoProjectCustomCodeFacade GetCustomCodeFacade()
        {
            return GetFacade(new InfoProjectCustomCodeFacade { Project = this });
        }

        /// <summary>Takes over the settings of a facade; the project is modified only when one of them differs.</summary>
        public void Update(InfoProjectGeneralSettingsFacade facade)
        {
            bool changed = Differs(facade, GetGeneralSettingsFacade());
            ProjectCloner.CopyMatchingProperties(facade, this);
            IsModified |= changed;
        }

        public void Update(InfoProjectInternetExportFacade facade)
        {
            bool changed = Differs(facade, GetInternetExportFacade());
            ProjectCloner.CopyMatchingProperties(facade, this);
            IsModified |= changed;
        }

        public void Update(InfoProjectLocalExportFacade facade)
        {
            bool changed = Differs(facade, GetLocalExportFacade());
            ProjectCloner.CopyMatchingProperties(facade, this);
            IsModified |= changed;
        }

        public void Update(InfoProjectCustomCodeFacade facade)
        {
            bool changed = Differs(facade, GetCustomCodeFacade());
            ProjectCloner.CopyMatchingProperties(facade, this);
            IsModified |= changed;
        }

        /// <summary>Whether a facade holds other values than the project's own (as the project file writes them).</summary>
        private static bool Differs(object facade, object current)
        {
            var settings = NorroTor.BL.Project.Storage.ProjectStorage.CreateSettings();
            return JsonConvert.SerializeObject(facade, settings) != JsonConvert.SerializeObject(current, settings);
        }

        /// <summary>A facade holding a copy of the project's settings of the same names.</summary>
        private T GetFacade<T>(T facade)
        {
            ProjectCloner.CopyMatchingProperties(this, facade);
            return facade;
        }

        /// <summary>The site's address, with the given page (and a trailing '/' when asked for the folder).</summary>
        public string GetSiteUrl(string page, bool folder)
        {
            string url = (WebsiteURL ?? string.Empty).TrimEnd('/');
            if (url.Length == 0)
                return string.Empty;
            return folder ? url + "/" + (page ?? string.Empty) : url;
        }

        /// <summary>The folder under the site's address where the published control panel lives.</summary>
        public const string ControlPanelFolder = "controlpanel/";

        /// <summary>The address of the site's control panel (empty while the site has no address).</summary>
        public string GetControlPanelUrl()
        {
            return GetSiteUrl(ControlPanelFolder, true);
        }

        public bool CreatedWithMagicSite { get; set; }

        public global::NorroTor.BL.Core.Helpers.MagicSite.MagicSiteInfoData MagicSiteInfo { get; set; }

        public NorroTor.BL.Project.Helpers.TemplateEditorBackgroundType TemplateEditorBackground { get; set; }

        /// <summary>The non-empty objects of every page, plus those of the element and the object being edited when they are not stored in the project yet.</summary>
        public List<NorroTor.BL.Project.Objects.InfoObject> GetUsedObjects(NorroTor.BL.Project.Interfaces.IObjectUserSiteElement element, NorroTor.BL.Project.Interfaces.IObjectUser user)
        {
            var objects = new List<NorroTor.BL.Project.Objects.InfoObject>();
            var pages = new List<GridPage>();
            if (SiteElements != null)
                pages.AddRange(SiteElements.OfType<GridPage>());
            if (element is GridPage editedPage && !pages.Contains(editedPage))
                pages.Add(editedPage);
            foreach (GridPage page in pages)
                objects.AddRange(page.Objects.Where(o => o != null && !o.Empty));
            if (user is NorroTor.BL.Project.Objects.InfoObject editedObject && !objects.Contains(editedObject))
                objects.Add(editedObject);
            return objects;
        }
    }
}
