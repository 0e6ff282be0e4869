using System.Linq;
using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectPluginApp : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectPluginApp>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        private IConsoleMessageHandler consoleMessageHandler;

        /// <summary>Sets who receives the console messages of the app's page.</summary>
        public void SetConsoleMessageHandler(IConsoleMessageHandler handler)
        {
            consoleMessageHandler = handler;
        }

        /// <summary>Hands a console message of the app's page to the handler, if any.</summary>
        public void OnConsoleMessage(string message)
        {
            consoleMessageHandler?.OnConsoleMessageReceived(message);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.PluginApp; }
        }

        /// <summary>Takes over the values of another ObjectPluginApp (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectPluginApp other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.AppDescriptor AppDescriptor { get; set; }

        public string UUID { get; set; } = string.Empty;

        public int MaxInnerWidth { get; set; }

        public bool NeedUpdate { get; set; }

        /// <summary>The version of the app the object was last built with.</summary>
        public int AppVersion { get; set; }

        /// <summary>Takes the installed app's version when it is newer, and then must be built again ('rebuild': at once).</summary>
        public void RebuildIfNewVersion(int localVersion, bool rebuild)
        {
            if (localVersion <= AppVersion)
                return;
            AppVersion = localVersion;
            NeedUpdate = true;
            if (rebuild)
                UpdateHTMLOutput(false, string.Empty);
        }

        /// <summary>After the site map changed: every plug-in app of the project's pages must be updated (apps may list the pages).</summary>
        public static void OnSiteElementsUpdate(global::NorroTor.BL.InfoProject project)
        {
            if (project == null)
                return;
            foreach (var page in project.SiteElements.OfType<global::NorroTor.BL.Project.SiteElements.GridPage>())
            {
                foreach (var app in page.Objects.OfType<ObjectPluginApp>())
                    app.NeedUpdate = true;
            }
        }

        public static string PreviewTag { get; set; } = string.Empty;

        public override string RequiredPageExtension { get; set; } = string.Empty;

        public bool RequiresSpecialPageExtension { get; set; }

        public int UIPreviewSuggested { get; set; }

        /// <summary>The values of the app's input fields, by field ID.</summary>
        public Dictionary<string, global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue> FieldValues { get; set; } = new Dictionary<string, global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue>();

        /// <summary>The value of an input field, or null when the field has none yet.</summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue GetFieldValue(string fieldID)
        {
            global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue value;
            return FieldValues.TryGetValue(fieldID, out value) ? value : null;
        }

        public void SetFieldValue(string fieldID, global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue value)
        {
            FieldValues[fieldID] = value;
            NeedUpdate = true;
        }

    }
}
