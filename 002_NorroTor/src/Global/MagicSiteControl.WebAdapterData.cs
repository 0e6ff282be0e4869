using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.MagicSite;
using NorroTor.Core.Helpers;

public sealed partial class MagicSiteControl
{
    private sealed partial class MagicSiteWebAdapter
    {
        /// <summary>
        /// A category of project templates as the start page lists it.
        /// </summary>
        public sealed class TemplateCategory
        {
            public string name { get; set; }

            public string localizedName { get; set; }

            public List<ProjectTemplate> templates { get; set; }
        }

        /// <summary>
        /// A project template as the start page shows it.
        /// </summary>
        public sealed class ProjectTemplate
        {
            public string id { get; set; }

            public string category { get; set; }

            public string name { get; set; }

            public decimal price { get; set; }

            public bool owned { get; set; }

            public string marketplace_url { get; set; }

            public string thumbnail_url { get; set; }
        }

        /// <summary>
        /// Search text and library of one GetProjectTemplates call.
        /// </summary>
        private sealed class TemplateFilter
        {
            public string searchText;

            public TemplatesLibrary library;

            /// <summary>
            /// A template matches when its name or category contains the search text, ignoring case.
            /// </summary>
            public bool MatchesSearch(TemplateMetadata template)
            {
                return Contains(template.Name) || Contains(template.Category);
            }

            /// <summary>
            /// Categories are listed by their shown name.
            /// </summary>
            public int CompareCategories(TemplateCategory a, TemplateCategory b)
            {
                return string.Compare(a.localizedName, b.localizedName, StringComparison.CurrentCultureIgnoreCase);
            }

            private bool Contains(string text)
            {
                return text != null && text.IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }

        /// <summary>
        /// Drives GetPageObjectsAndSections: the assistant builds the objects and sections of one
        /// page on a worker thread; the page gets the response, or the error as a failure result.
        /// </summary>
        internal struct GetPageObjectsStateMachine : IAsyncStateMachine
        {
            public int state;

            public AsyncTaskMethodBuilder<UIAdapterResponse<PageStructureResponse>> builder;

            public MagicSiteWebAdapter owner;

            public NorroTor.BL.Core.Helpers.MagicSite.PageStructure structure;

            public WebsiteInfo websiteInfo;

            public string locale;

            public string theme;

            public List<NorroTor.BL.Core.Helpers.MagicSite.Page> pages;

            public string username2;

            public string edition2;

            private TaskAwaiter<PageStructureResponse> awaiter;

            void IAsyncStateMachine.MoveNext()
            {
                UIAdapterResponse<PageStructureResponse> result;
                try
                {
                    TaskAwaiter<PageStructureResponse> taskAwaiter;
                    if (state != 0)
                    {
                        MagicSiteAssistant assistant = owner.assistant;
                        NorroTor.BL.Core.Helpers.MagicSite.PageStructure page = structure;
                        WebsiteInfo info = websiteInfo;
                        string website = locale;
                        string pagesJson = theme;
                        List<NorroTor.BL.Core.Helpers.MagicSite.Page> chosenPages = pages;
                        string templateId = username2;
                        string draft = edition2;
                        taskAwaiter = Task.Run(() => assistant.GetPageObjectsAndSections(page, info, website, pagesJson, chosenPages, templateId, draft)).GetAwaiter();
                        if (!taskAwaiter.IsCompleted)
                        {
                            state = 0;
                            awaiter = taskAwaiter;
                            builder.AwaitUnsafeOnCompleted(ref taskAwaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        taskAwaiter = awaiter;
                        awaiter = default(TaskAwaiter<PageStructureResponse>);
                        state = -1;
                    }
                    PageStructureResponse response = taskAwaiter.GetResult();
                    owner.owner.UpdateLastResponseDate();
                    result = response;
                }
                catch (Exception exception)
                {
                    result = exception;
                }
                state = -2;
                builder.SetResult(result);
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                builder.SetStateMachine(stateMachine);
            }
        }
    }
}
