/*
 * Serves as the control's adapter for AI-assisted site generation. Its public methods send
 * requests to a MagicSiteAssistant, store results through the owning MagicSiteControl, and route
 * dialogs and browser launches onto the control's thread with ImageHelpers.InvokeSafely. Request
 * methods catch failures and return them inside UIAdapterResponse values rather than throwing, and
 * chat replies are streamed chunk by chunk into browser2 through script calls. A generated page
 * structure is recorded in the shared MagicSiteInfo under a lock, saved to disk and queued on the
 * control, and its async sequence then waits until the page is marked processed. Template listing
 * filters, sorts and groups library templates into categories, and token purchase runs a blocking
 * call on a worker task while pumping the UI message loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.MagicSite;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.API.Exceptions;
using NorroTor.Core.Helpers.AI.Response;

public sealed partial class MagicSiteControl : UserControl
{
    private partial struct ApplyStructureState : IAsyncStateMachine
    {
        /// <summary>
        /// Runs the async body in steps: State -1 starts from the top, 0 resumes after the
        /// semaphore wait and -2 marks completion. On the first pass the response is stored in
        /// MagicSiteInfo.PageStructures under a lock, the step is set to SitePagesStructured, the
        /// info is saved, and the response is queued on the control. After the wait, a response
        /// that is not SuccessfullyProcessed is removed again and the file is re-saved, and the
        /// task completes with that flag.
        /// </summary>
        void IAsyncStateMachine.MoveNext()
        {
            int num = State;
            MagicSiteControl control = Owner;
            bool result;
            try
            {
                TaskAwaiter taskAwaiter;
                if (num != 0)
                {
                    Context = new PageFileMatcher();
                    Context.pageStructureResponse = Response;
                    MagicSiteInfoData magicSiteInfo = control.businessManager.MagicSiteInfo;
                    lock (magicSiteInfo)
                    {
                        if (control.businessManager.MagicSiteInfo.PageStructures == null)
                        {
                            control.businessManager.MagicSiteInfo.PageStructures = new List<PageStructureResponse>();
                        }
                        // The semaphore starts at zero, so the wait below blocks until something
                        // releases it. It is created before the response is added to the list and
                        // queued, so no reader of either can see the response without it.
                        Context.pageStructureResponse.PageProcessed = new SemaphoreSlim(0);
                        // Entries are removed before the new response is added, so the matcher's
                        // predicate cannot also remove the response that was just inserted.
                        control.businessManager.MagicSiteInfo.PageStructures.RemoveAll(new Predicate<PageStructureResponse>(Context.MatchesResponseFileName));
                        control.businessManager.MagicSiteInfo.PageStructures.Add(Context.pageStructureResponse);
                        control.businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.SitePagesStructured;
                        // Saving inside the lock writes the list and the step together, as one
                        // consistent state.
                        control.businessManager.MagicSiteInfo.SaveToDisk();
                    }
                    control.pageStructureQueue.Enqueue(Context.pageStructureResponse);
                    taskAwaiter = Context.pageStructureResponse.PageProcessed.WaitAsync().GetAwaiter();
                    // If the semaphore was already released, execution carries on synchronously
                    // without suspending.
                    if (!taskAwaiter.IsCompleted)
                    {
                        State = 0;
                        awaiter = taskAwaiter;
                        // Suspends here. The builder calls MoveNext again on completion with State
                        // 0, and the stored awaiter is then taken back in the else branch.
                        Builder.AwaitUnsafeOnCompleted(ref taskAwaiter, ref this);
                        return;
                    }
                }
                else
                {
                    taskAwaiter = awaiter;
                    awaiter = default(TaskAwaiter);
                    State = -1;
                }
                // GetResult rethrows any fault from the wait, which lands in the catch and faults
                // the returned task.
                taskAwaiter.GetResult();
                // On failure, entries accepted by the alternate matcher predicate are dropped and
                // the info is saved again, so the failed response is not kept in the persisted
                // list.
                if (!Context.pageStructureResponse.SuccessfullyProcessed)
                {
                    MagicSiteInfoData magicSiteInfo = control.businessManager.MagicSiteInfo;
                    lock (magicSiteInfo)
                    {
                        control.businessManager.MagicSiteInfo.PageStructures.RemoveAll(new Predicate<PageStructureResponse>(Context.MatchesResponseFileNameAlt));
                        control.businessManager.MagicSiteInfo.SaveToDisk();
                    }
                }
                result = Context.pageStructureResponse.SuccessfullyProcessed;
            }
            catch (Exception exception)
            {
                State = -2;
                // Context is cleared on both exit paths, so the finished machine keeps no
                // reference to the matcher or the response.
                Context = null;
                Builder.SetException(exception);
                return;
            }
            State = -2;
            Context = null;
            Builder.SetResult(result);
        }

        [DebuggerHidden]
        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }

    private sealed partial class MagicSiteWebAdapter
    {
        /// <summary>
        /// The hosting control. Persistence, navigation and UI calls in this adapter all go through
        /// it.
        /// </summary>
        private MagicSiteControl owner;

        /// <summary>
        /// AI request client, built with the licence id of the signed-in account. It also holds the
        /// request id that RestoreGeneration sets and WaitForThreadCompletion clears.
        /// </summary>
        private MagicSiteAssistant assistant;

        public MagicSiteWebAdapter(MagicSiteControl control)
        {
            owner = control;
            assistant = new MagicSiteAssistant(owner.userAccount.Licence.LicenceData.LicenceId);
        }

        /// <summary>
        /// Navigates to the new-project page through InvokeSafely, the helper used here for each
        /// dialog, navigation and browser launch.
        /// </summary>
        public void Retry()
        {
            ImageHelpers.InvokeSafely(owner, new Action(owner.NavigateToNewProjectPage));
        }

        /// <summary>
        /// Builds the start-up data: a lowercased language code from a translated string, the
        /// user's first name and avatar, the product version, a resolved edition string, and
        /// availableGenerations fixed at -1. Any failure is replaced by a generic Exception.
        /// UIAdapterResponse&lt;MagicSiteInit&gt; accepts that exception, as it accepts the
        /// MagicSiteInit value, through an implicit conversion.
        /// </summary>
        public UIAdapterResponse<MagicSiteInit> Init()
        {
            try
            {
                return new MagicSiteInit
                {
                    language = ControlLocalizer.Translate(StringResolver.GetString(1998650132), StringResolver.GetString(1998628148), false).ToLowerInvariant(),
                    username = owner.userAccount.Firstname,
                    avatar = owner.userAccount.Avatar,
                    version = ProductVersionProvider.ProductVersion.ToString(),
                    edition = StringResolver.GetString(1998628157),
                    availableGenerations = -1
                };
            }
            catch (Exception)
            {
                return new Exception(StringResolver.GetString(1998628298));
            }
        }

        /// <summary>
        /// Returns the constant -1, the same value Init reports as availableGenerations.
        /// </summary>
        public int GetMagicSiteTokens()
        {
            return -1;
        }

        /// <summary>
        /// Shows the box on the control's thread and returns true only when OK is picked, so
        /// choosing Cancel gives false. The icon is Question when type equals one resolved string,
        /// and Exclamation for any other value, null included.
        /// </summary>
        public bool ShowMessageBox(string message, string type, bool showCancel = false)
        {
            bool result = false;
            ImageHelpers.InvokeSafely(owner, delegate
            {
                result = (ImageHelpers.ShowMessage(owner, message, showCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, (type == StringResolver.GetString(1998628520)) ? MessageBoxIcon.Question : MessageBoxIcon.Exclamation) == DialogResult.OK);
            });
            return result;
        }

        public void OpenUrlInExternalBrowser(string url)
        {
            // The url is stored on a BrowserOpener so that the parameterless OpenInBrowser
            // delegate can carry it onto the UI thread.
            BrowserOpener opener = new BrowserOpener();
            opener.url = url;
            ImageHelpers.InvokeSafely(owner, new Action(opener.OpenInBrowser));
        }

        /// <summary>
        /// Runs BuyTokenAction.RunBuy through InvokeSafely and returns the Succeeded flag, which
        /// RunBuy sets on every exit path.
        /// </summary>
        public bool BuyGeneration()
        {
            BuyTokenAction action = new BuyTokenAction();
            action.Adapter = this;
            action.Succeeded = false;
            ImageHelpers.InvokeSafely(owner, new Action(action.RunBuy));
            return action.Succeeded;
        }

        /// <summary>
        /// Returns the saved info only when LoadMagicSiteInfo finds some and HasMinimalChat is
        /// false. Otherwise it returns null.
        /// </summary>
        public MagicSiteInfoData CheckPendingGeneration()
        {
            MagicSiteInfoData magicSiteInfoData = owner.LoadMagicSiteInfo();
            if (magicSiteInfoData != null && !owner.HasMinimalChat())
            {
                return magicSiteInfoData;
            }
            return null;
        }

        /// <summary>
        /// The value that StartMagicSite returns becomes the assistant's request id.
        /// WaitForThreadCompletion later fulfils it and clears it.
        /// </summary>
        public void RestoreGeneration()
        {
            assistant.SetRequestId(owner.StartMagicSite());
        }

        /// <summary>
        /// Resets the control's page queue only when no project is open. With a project open,
        /// nothing happens.
        /// </summary>
        public void RestoreMagicSiteProject()
        {
            if (ProjectProvider.Project == null)
            {
                owner.ResetPageQueue();
            }
        }

        public void PauseGeneration()
        {
            owner.StopMagicSite();
        }

        /// <summary>
        /// Returns the control's own list, not a copy, so any change a caller makes to it changes
        /// the control's state.
        /// </summary>
        public List<TemplateCategory> GetTemplateCategories()
        {
            return owner.allTemplateCategories;
        }

        /// <summary>
        /// Selects templates by category, narrows them by search text, sorts them, and groups the
        /// result into TemplateCategory objects holding ProjectTemplate records. Five resolved
        /// category strings pick special filters. Any other value is treated as a library category
        /// name, passed to GetTemplates and limited to active entries.
        /// </summary>
        public List<TemplateCategory> GetProjectTemplates(string category, string search)
        {
            // TemplateFilter carries the search text and the library, so its MatchesSearch and
            // CompareCategories methods can serve as delegates below.
            TemplateFilter filter = new TemplateFilter();
            filter.searchText = search;
            filter.library = owner.businessManager.Templates;
            IEnumerable<TemplateMetadata> source = null;
            if (category == StringResolver.GetString(1998641313))
            {
                // Same test as TemplateComparer.IsVisible: active, not hidden, and outside one
                // excluded category.
                source = filter.library.Templates.Where(x => x.Active && !x.Hidden && x.Category != StringResolver.GetString(1998628505));
            }
            else if (category == StringResolver.GetString(1998641361))
            {
                // The ?? assignment builds the delegate once and stores it in a static field,
                // which later calls reuse. HighlightedFilter and ActiveFilter follow the same
                // pattern.
                source = filter.library.Templates.Where(TemplateComparer.OwnedFilter ?? (TemplateComparer.OwnedFilter = new Func<TemplateMetadata, bool>(TemplateComparer.Instance.IsOwnedNonDefault)));
            }
            else if (category == StringResolver.GetString(1998641152))
            {
                // Inline form of IsPaid: active templates whose ProjectTemplate price is above
                // zero.
                source = filter.library.Templates.Where(x => x.Active && x.ProjectTemplate != null && x.ProjectTemplate.Price > 0);
            }
            else if (category == StringResolver.GetString(1998641634))
            {
                source = filter.library.Templates.Where(TemplateComparer.HighlightedFilter ?? (TemplateComparer.HighlightedFilter = new Func<TemplateMetadata, bool>(TemplateComparer.Instance.IsHighlighted)));
            }
            else if (category == StringResolver.GetString(1998622848))
            {
                // Inline form of IsDefaultCategory. Equals is called on x.Category, so every
                // template reaching this branch needs a non-null Category.
                source = filter.library.Templates.Where(x => x.Category.Equals(StringResolver.GetString(1998622848)) && x.ProjectTemplate != null && x.Default);
            }
            else
            {
                source = filter.library.GetTemplates(category).Where(TemplateComparer.ActiveFilter ?? (TemplateComparer.ActiveFilter = new Func<TemplateMetadata, bool>(TemplateComparer.Instance.IsActive)));
            }
            // A null or empty search leaves the selection unchanged.
            if (!string.IsNullOrEmpty(filter.searchText))
            {
                source = source.Where(new Func<TemplateMetadata, bool>(filter.MatchesSearch));
            }
            List<TemplateMetadata> list = source.ToList();
            // Highlighted templates come first. With a highlighted and b not,
            // false.CompareTo(true) gives -1, which places a ahead; ties fall back to
            // TemplatesLibrary.TemplatesCompare. List.Sort is not stable, so equal entries may
            // change order.
            list.Sort(delegate (TemplateMetadata a, TemplateMetadata b)
            {
                int num = b.Highlighted.CompareTo(a.Highlighted);
                if (num != 0)
                {
                    return num;
                }
                return TemplatesLibrary.TemplatesCompare(a, b);
            });
            // When the debug quick-start setting is on, one extra entry with an empty ID is
            // appended after sorting, so it comes last. It is added only for two category values,
            // and only when the search is empty or, once lowercased, is a substring of one
            // resolved string.
            if (owner.businessManager.DebugConfiguration.QuickStartSetting.Enabled && (category == StringResolver.GetString(1998641313) || category == StringResolver.GetString(1998628312)) && (string.IsNullOrEmpty(filter.searchText) || StringResolver.GetString(1998628331).Contains(filter.searchText.ToLowerInvariant())))
            {
                list.Add(new TemplateMetadata
                {
                    ID = string.Empty,
                    Category = StringResolver.GetString(1998628312),
                    Name = StringResolver.GetString(1998628225)
                });
            }
            // Grouping follows list order. The first template of each category creates that
            // category's TemplateCategory, and later templates with the same name join it.
            List<TemplateCategory> list2 = new List<TemplateCategory>();
            foreach (TemplateMetadata temp in list)
            {
                TemplateMetadata temp2 = temp;
                TemplateCategory templateCategory = list2.FirstOrDefault((TemplateCategory a) => a.name == temp2.Category);
                if (templateCategory == null)
                {
                    // Localized names come from owner.templateCategories. One category that is
                    // missing there gets an entry whose localized name is the category string
                    // itself.
                    TemplateCategory templateCategory2 = owner.templateCategories.FirstOrDefault((TemplateCategory a) => a.name == temp2.Category);
                    if (templateCategory2 == null && temp2.Category == StringResolver.GetString(1998628505))
                    {
                        templateCategory2 = new TemplateCategory
                        {
                            localizedName = StringResolver.GetString(1998628505)
                        };
                    }
                    // A category that is unknown to owner.templateCategories and is not that
                    // special one stays null here, so every template in it is skipped below.
                    if (templateCategory2 != null)
                    {
                        templateCategory = new TemplateCategory
                        {
                            name = temp2.Category,
                            localizedName = templateCategory2.localizedName,
                            templates = new List<ProjectTemplate>()
                        };
                        list2.Add(templateCategory);
                    }
                }
                if (templateCategory != null)
                {
                    // Missing ProjectTemplate data gives price 0, owned false and a null
                    // marketplace_url. thumbnail_url is a resolved prefix followed by the ID only
                    // when Preview is non-empty; otherwise it is null.
                    ProjectTemplate item = new ProjectTemplate
                    {
                        id = temp2.ID,
                        category = temp2.Category,
                        name = temp2.Name,
                        price = temp2.ProjectTemplate?.Price ?? 0,
                        owned = temp2.ProjectTemplate?.Owned ?? false,
                        marketplace_url = temp2.ProjectTemplate?.Details,
                        thumbnail_url = (string.IsNullOrEmpty(temp2.Preview) ? null : (StringResolver.GetString(1998628255) + temp2.ID))
                    };
                    templateCategory.templates.Add(item);
                }
            }
            // Categories are finally ordered by TemplateFilter.CompareCategories, which replaces
            // the order in which they were first seen.
            list2.Sort(new Comparison<TemplateCategory>(filter.CompareCategories));
            return list2;
        }

        /// <summary>
        /// Forwards the template's LivePreviewAlternative, with the template name, to
        /// ForwardNotification. An unknown ID, a template without ProjectTemplate data, or an empty
        /// alternative does nothing.
        /// </summary>
        public void ViewTemplatePreview(string id)
        {
            ProjectTemplateMetadata projectTemplateMetadata = owner.businessManager.Templates.GetTemplateMetadataByID(id, false)?.ProjectTemplate;
            if (projectTemplateMetadata != null && !string.IsNullOrEmpty(projectTemplateMetadata.LivePreviewAlternative))
            {
                owner.ForwardNotification(projectTemplateMetadata.LivePreviewAlternative, null, projectTemplateMetadata.Name);
            }
        }

        /// <summary>
        /// The id reaches the notifier first. isInitialized becomes true only for a null or empty
        /// id, and InitializeAsync then starts with that flag already set.
        /// </summary>
        public void CreateProjectWithTemplate(string id)
        {
            owner.magicSiteNotifier.SetTemplateId(id);
            owner.isInitialized = string.IsNullOrEmpty(id);
            owner.InitializeAsync();
        }

        /// <summary>
        /// gotochat and catalog_id are stored as pointX and pointY, logged, and handed to ShowMenu
        /// on the UI thread. The method returns false in every case.
        /// </summary>
        public bool GoToChat(int gotochat, int catalog_id)
        {
            ChatLauncher launcher = new ChatLauncher();
            launcher.owner = this;
            launcher.pointX = gotochat;
            launcher.pointY = catalog_id;
            Log.Add(StringResolver.GetString(1998628266) + launcher.pointX.ToString() + StringResolver.GetString(1998627909) + launcher.pointY.ToString(), Log.LogLevel.Info);
            ImageHelpers.InvokeSafely(owner, new Action(launcher.ShowMenu));
            return false;
        }

        /// <summary>
        /// Messages are added to the control before the try, so an exception there reaches the
        /// caller instead of becoming a failed response. Each streamed chunk is appended to the
        /// control's chat and pushed to browser2 as a script call carrying the chunk type and the
        /// JSON-escaped text. CompleteChatResponse is passed as the completion callback.
        /// </summary>
        public UIAdapterResponse<ChatResponse> SendChatMessage(List<ChatMessage> messages, string draft = null)
        {
            owner.AddChatMessages(messages);
            try
            {
                return assistant.SendChatMessage(messages, owner.userAccount.Firstname, delegate (ChunkType type, string chunk)
                {
                    owner.AppendChatChunk(type, chunk);
                    owner.browser2.ExecuteScript(StringResolver.GetString(1998627951) + type.ToString() + StringResolver.GetString(1998627848) + Helper.JSONEscape(chunk, StringResolver.GetString(1998650183), true) + StringResolver.GetString(1998627863));
                }, new Action(CompleteChatResponse), draft);
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        public void SetWebsiteInfo(WebsiteInfo info)
        {
            owner.ApplyWebsiteInfo(info);
        }

        /// <summary>
        /// On success the last response date is updated and the suggestions are added to the
        /// control before they are returned. If the assistant call throws, neither step runs and
        /// the exception is returned instead.
        /// </summary>
        public UIAdapterResponse<TemplateResponse> GetSuggestedTemplates(WebsiteInfo info, List<ChatMessage> messages = null, string draft = null)
        {
            try
            {
                TemplateResponse templateResponse = assistant.GetSuggestedTemplates(info, messages, draft);
                owner.UpdateLastResponseDate();
                owner.AddTemplateSuggestions(templateResponse);
                return templateResponse;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        public void SetTemplate(string id, string reason)
        {
            owner.SaveTemplateDetails(id, reason);
        }

        /// <summary>
        /// Blog posts and products are saved as raw JSON with the flag false before they are
        /// parsed, so a parse failure still leaves them saved. Page names are then trimmed, and
        /// Index, Blog and EComm pages receive fixed names or refined types. Any exception becomes
        /// a failed response.
        /// </summary>
        public UIAdapterResponse<PagesResponse> GetSuggestedPages(WebsiteInfo info, string template_id)
        {
            try
            {
                PagesResponse pagesResponse = assistant.GetSuggestedPages(info, template_id);
                owner.UpdateLastResponseDate();
                owner.SaveBlogPostsAndProducts(pagesResponse.blog_posts, pagesResponse.products, false);
                BlogPostList blogPostList = JsonConvert.DeserializeObject<BlogPostList>(pagesResponse.blog_posts);
                // Keeps only the text before the first dot in file names and folders: about.html
                // becomes about, and a.b.c becomes a. This pass runs over all pages before the
                // type pass, so the folder comparisons below see trimmed names.
                foreach (Page i in pagesResponse.pages)
                {
                    if (i.file_name.Contains("."))
                    {
                        i.file_name = i.file_name.Split('.')[0];
                    }
                    if (i.folder != null && i.folder.Contains("."))
                    {
                        i.folder = i.folder.Split('.')[0];
                    }
                }
                for (int j = 0; j < pagesResponse.pages.Count; j++)
                {
                    NorroTor.BL.Core.Helpers.MagicSite.Page p = pagesResponse.pages[j];
                    BlogPostFilter filter = new BlogPostFilter();
                    filter.selectedPage = p;
                    // Every Index page receives one fixed file name.
                    if (p.type == NorroTor.BL.Core.Helpers.MagicSite.PageType.Index)
                    {
                        p.file_name = StringResolver.GetString(1998627924);
                    }
                    else if (p.type == NorroTor.BL.Core.Helpers.MagicSite.PageType.Blog)
                    {
                        if (blogPostList.blog_posts.Exists(new Predicate<BlogPost>(filter.MatchesTitle)))
                        {
                            p.type = NorroTor.BL.Core.Helpers.MagicSite.PageType.BlogDetails;
                        }
                        else if (blogPostList.blog_posts.Exists(new Predicate<BlogPost>(filter.MatchesCategory)))
                        {
                            p.type = NorroTor.BL.Core.Helpers.MagicSite.PageType.BlogPost;
                        }
                        else if (p.file_name != StringResolver.GetString(1998628967))
                        {
                            // Child pages are repointed before p.file_name changes, because this
                            // loop compares their folder with the old name. Renaming first would
                            // leave the children pointing at a name that no longer exists.
                            foreach (NorroTor.BL.Core.Helpers.MagicSite.Page pp in pagesResponse.pages)
                            {
                                if (pp.folder == p.file_name)
                                {
                                    pp.folder = StringResolver.GetString(1998628967);
                                }
                            }
                            p.file_name = StringResolver.GetString(1998628967);
                        }
                    }
                    else if (p.type == NorroTor.BL.Core.Helpers.MagicSite.PageType.EComm && p.file_name != StringResolver.GetString(1998627936))
                    {
                        foreach (NorroTor.BL.Core.Helpers.MagicSite.Page ppp in pagesResponse.pages)
                        {
                            if (ppp.folder == p.file_name)
                            {
                                ppp.folder = StringResolver.GetString(1998627936);
                            }
                        }
                        p.file_name = StringResolver.GetString(1998627936);
                    }
                }
                return pagesResponse;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        public void SetSuggestedPages(List<NorroTor.BL.Core.Helpers.MagicSite.Page> pages)
        {
            owner.SavePages(pages);
        }

        public void SetChoosedPages(List<NorroTor.BL.Core.Helpers.MagicSite.Page> pages)
        {
            owner.SaveCreatedPages(pages);
        }

        /// <summary>
        /// Returns the assistant's text unchanged, after updating the last response date.
        /// </summary>
        public UIAdapterResponse<string> GetSectionsContent(WebsiteInfo info, string website, List<NorroTor.BL.Core.Helpers.MagicSite.Page> pages, string template_id, string draft)
        {
            try
            {
                string text = assistant.GetSectionsContent(info, website, pages, template_id, draft);
                owner.UpdateLastResponseDate();
                return text;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        public void SetSectionsContent(string json)
        {
            owner.SaveTemplateSections(json);
        }

        /// <summary>
        /// Created pages are saved and the structure applied only for a non-null response. A null
        /// result is still returned, wrapped, without those side effects.
        /// </summary>
        public UIAdapterResponse<SiteStructureResponse> GetSitePropertiesAndStructure(WebsiteInfo info, string website, List<NorroTor.BL.Core.Helpers.MagicSite.Page> pages, string template_id)
        {
            try
            {
                SiteStructureResponse siteStructureResponse = assistant.GetSitePropertiesAndStructure(info, website, pages, template_id);
                owner.UpdateLastResponseDate();
                if (siteStructureResponse != null)
                {
                    owner.SaveCreatedPages(pages);
                    owner.ApplySiteStructure(siteStructureResponse);
                }
                return siteStructureResponse;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>
        /// Saves with the flag true, unlike the false that GetSuggestedPages passes for the same
        /// data.
        /// </summary>
        public void SetSuggestedPostsAndProducts(string blog_posts, string products)
        {
            owner.SaveBlogPostsAndProducts(blog_posts, products, true);
        }

        /// <summary>
        /// Copies the arguments into GetPageObjectsStateMachine fields under the machine's own
        /// names: website into locale, pages into theme, template_id into username2 and draft into
        /// edition2. Start runs the machine synchronously until its first pending await, and the
        /// builder's Task is returned.
        /// </summary>
        [AsyncStateMachine(typeof(GetPageObjectsStateMachine))]
        public Task<UIAdapterResponse<PageStructureResponse>> GetPageObjectsAndSections(NorroTor.BL.Core.Helpers.MagicSite.PageStructure page, WebsiteInfo info, string website, string pages, List<NorroTor.BL.Core.Helpers.MagicSite.Page> choosedPages, string template_id, string draft)
        {
            GetPageObjectsStateMachine stateMachine = default;
            stateMachine.builder = AsyncTaskMethodBuilder<UIAdapterResponse<PageStructureResponse>>.Create();
            stateMachine.owner = this;
            stateMachine.structure = page;
            stateMachine.websiteInfo = info;
            stateMachine.locale = website;
            stateMachine.theme = pages;
            stateMachine.pages = choosedPages;
            stateMachine.username2 = template_id;
            stateMachine.edition2 = draft;
            stateMachine.state = -1;
            stateMachine.builder.Start(ref stateMachine);
            return stateMachine.builder.Task;
        }

        /// <summary>
        /// Starts SetPageObjectsStateMachine. Its task yields the bool from the control's
        /// ApplyStructureAsync for the given response.
        /// </summary>
        [AsyncStateMachine(typeof(SetPageObjectsStateMachine))]
        public Task<bool> SetPageObjectsAndSections(PageStructureResponse pge)
        {
            SetPageObjectsStateMachine stateMachine = default;
            stateMachine.Builder = AsyncTaskMethodBuilder<bool>.Create();
            stateMachine.Owner = this;
            stateMachine.Response = pge;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        /// <summary>
        /// Waits for generation, then tries to fulfil the assistant's request. A failure there is
        /// logged at Info level and swallowed, so the request id is cleared whether or not
        /// fulfilment worked. An exception from WaitForGeneration itself propagates and leaves the
        /// id set.
        /// </summary>
        public void WaitForThreadCompletion()
        {
            owner.WaitForGeneration();
            try
            {
                assistant.FulfillRequestId();
            }
            catch (Exception ex)
            {
                Log.Add(ex, Log.LogLevel.Info);
            }
            assistant.SetRequestId(null);
        }

        public void EditWebsite()
        {
            owner.ReloadAsync();
        }

        public void ViewWebsite()
        {
            owner.ResetEditorState();
        }

        /// <summary>
        /// Completion callback for SendChatMessage: it updates the last response date, marks the
        /// chat message finished and runs one resolved script in browser2.
        /// </summary>
        private void CompleteChatResponse()
        {
            owner.UpdateLastResponseDate();
            owner.MarkChatMessageFinished();
            owner.browser2.ExecuteScript(StringResolver.GetString(1998627869));
        }

        /// <summary>
        /// State for one purchase attempt. RunBuy runs on the UI thread through InvokeSafely, and
        /// Succeeded carries its result back to BuyGeneration.
        /// </summary>
        internal sealed class BuyTokenAction
        {
            public MagicSiteWebAdapter Adapter;

            public bool Succeeded;

            /// <summary>
            /// Caches the BuyToken delegate on the first attempt so that retries reuse it.
            /// </summary>
            public Action BuyCallback;

            /// <summary>
            /// Requires at least 5 credits, the number that is also formatted into both messages.
            /// With 4 credits the warning is shown and nothing is bought. After the user confirms
            /// with OK, the control is disabled and a progress dialog stays up until the purchase
            /// succeeds or fails.
            /// </summary>
            internal void RunBuy()
            {
                if (Adapter.owner.userAccount.Credits < 5)
                {
                    ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998628535)), 5), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Succeeded = false;
                    return;
                }
                if (ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998628190)), 5), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    Succeeded = false;
                    return;
                }
                ProgressDialog progress = new ProgressDialog(Adapter.owner);
                Adapter.owner.Enabled = false;
                progress.SetMessage(ControlLocalizer.Translate(StringResolver.GetString(1998628223)));
                progress.Show(Adapter.owner);
                bool flag = false;
                // Repeats only after an AuthenticationException that HandleException has dealt
                // with. Each round starts a new worker task, and the dialog stays open and the
                // control disabled across rounds.
                do
                {
                    flag = false;
                    Task task = Task.Factory.StartNew(BuyCallback ?? (BuyCallback = new Action(BuyToken)));
                    try
                    {
                        try
                        {
                            // Polls the task every 10 ms and pumps the message loop between polls,
                            // so the UI thread keeps processing messages, the progress dialog
                            // included, while it waits.
                            while (!task.Wait(10))
                            {
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                        catch (AggregateException ex)
                        {
                            // Wait wraps the worker's exception in an AggregateException.
                            // Rethrowing the flattened inner exception lets the typed catches
                            // below match it.
                            throw ex.Flatten().InnerException;
                        }
                    }
                    catch (AuthenticationException ex2)
                    {
                        ImageHelpers.HandleException(ex2, Adapter.owner);
                        flag = true;
                    }
                    catch (AIAPIErrorException ex3)
                    {
                        Adapter.owner.Enabled = true;
                        progress.CloseDialog();
                        // One specific API message gets the same warning as the credit check
                        // above, again formatted with 5. Any other API error goes to
                        // HandleException.
                        if (ex3.Message == StringResolver.GetString(1998628128))
                        {
                            ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998628535)), 5), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            ImageHelpers.HandleException(ex3, Adapter.owner);
                        }
                        Succeeded = false;
                        return;
                    }
                    catch (Exception ex4)
                    {
                        Adapter.owner.Enabled = true;
                        progress.CloseDialog();
                        ImageHelpers.HandleException(ex4, Adapter.owner);
                        Succeeded = false;
                        return;
                    }
                } while (flag);
                Adapter.owner.Enabled = true;
                progress.CloseDialog();
                // The main form's workspace flags are set, with both arguments false, only after a
                // successful purchase.
                MainForm.GetCurrentInstance().SetWorkspaceFlags(false, false);
                Succeeded = true;
            }

            /// <summary>
            /// Runs on a worker task started by Task.Factory.StartNew. An exception from
            /// BuyMagicSiteToken faults that task and surfaces in RunBuy's Wait.
            /// </summary>
            internal void BuyToken()
            {
                Adapter.assistant.BuyMagicSiteToken();
            }
        }

        /// <summary>
        /// Async state machine for SetPageObjectsAndSections: State -1 runs, 0 waits on
        /// ApplyStructureAsync and -2 is finished. A result that is already available is read
        /// without suspending; otherwise the builder resumes MoveNext with State 0. Faults are
        /// passed to the builder, so the returned task faults.
        /// </summary>
        internal struct SetPageObjectsStateMachine : IAsyncStateMachine
        {
            public int State;

            public AsyncTaskMethodBuilder<bool> Builder;

            public MagicSiteWebAdapter Owner;

            public PageStructureResponse Response;

            /// <summary>
            /// Holds the pending awaiter between suspension and the resumed MoveNext, and is reset
            /// to default once it has been taken back.
            /// </summary>
            private TaskAwaiter<bool> awaiter;

            void IAsyncStateMachine.MoveNext()
            {
                int num = State;
                MagicSiteWebAdapter adapter = Owner;
                bool result;
                try
                {
                    TaskAwaiter<bool> taskAwaiter;
                    if (num != 0)
                    {
                        taskAwaiter = adapter.owner.ApplyStructureAsync(Response).GetAwaiter();
                        if (!taskAwaiter.IsCompleted)
                        {
                            State = 0;
                            awaiter = taskAwaiter;
                            Builder.AwaitUnsafeOnCompleted(ref taskAwaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        taskAwaiter = awaiter;
                        awaiter = default(TaskAwaiter<bool>);
                        State = -1;
                    }
                    result = taskAwaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }
                State = -2;
                Builder.SetResult(result);
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }

        [Serializable]
        internal sealed partial class TemplateComparer
        {
            /// <summary>
            /// GetProjectTemplates fills OwnedFilter, HighlightedFilter and ActiveFilter on first
            /// use by binding them to Instance methods. Until that point they are null.
            /// </summary>
            public static Func<TemplateMetadata, bool> VisibleFilter;

            public static Func<TemplateMetadata, bool> OwnedFilter;

            public static Func<TemplateMetadata, bool> PaidFilter;

            public static Func<TemplateMetadata, bool> HighlightedFilter;

            public static Func<TemplateMetadata, bool> DefaultFilter;

            public static Func<TemplateMetadata, bool> ActiveFilter;

            public static Comparison<TemplateMetadata> TemplateSort;

            /// <summary>
            /// Shared instance whose methods back the cached static delegates.
            /// </summary>
            public static readonly TemplateComparer Instance = new TemplateComparer();

            /// <summary>
            /// Accepts templates that are active, not hidden, and outside one excluded category.
            /// </summary>
            internal bool IsVisible(TemplateMetadata x)
            {
                return x.Active && !x.Hidden && x.Category != StringResolver.GetString(1998628505);
            }

            /// <summary>
            /// A template without ProjectTemplate data is never accepted. Otherwise it must be
            /// owned and not a default template.
            /// </summary>
            internal bool IsOwnedNonDefault(TemplateMetadata x)
            {
                return x.ProjectTemplate != null && x.ProjectTemplate.Owned && !x.Default;
            }

            /// <summary>
            /// A price of 0 excludes a template, as does a missing ProjectTemplate, even when the
            /// template is active.
            /// </summary>
            internal bool IsPaid(TemplateMetadata x)
            {
                return x.Active && x.ProjectTemplate != null && x.ProjectTemplate.Price > 0;
            }

            internal bool IsHighlighted(TemplateMetadata x)
            {
                return x.Active && x.Highlighted;
            }

            /// <summary>
            /// Equals is called on Category, so a null Category throws instead of returning false.
            /// </summary>
            internal bool IsDefaultCategory(TemplateMetadata x)
            {
                return x.Category.Equals(StringResolver.GetString(1998622848)) && x.ProjectTemplate != null && x.Default;
            }

            internal bool IsActive(TemplateMetadata x)
            {
                return x.Active;
            }
        }
    }
}
