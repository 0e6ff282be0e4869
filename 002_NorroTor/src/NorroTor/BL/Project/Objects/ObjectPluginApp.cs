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

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.FullAppDescriptor AppDescriptor { get; set; }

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

        /// <summary>Raised when the app suggests that its preview be shown again.</summary>
        public event EventHandler UIPreviewSuggested;

        /// <summary>The values of the app's input fields, by field ID.</summary>
        public Dictionary<string, global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue> FieldValues { get; set; } = new Dictionary<string, global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue>();

        /// <summary>The value of an input field, or null when the field has none yet.</summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue GetFieldValue(string fieldID)
        {
            global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue value;
            return FieldValues.TryGetValue(fieldID, out value) ? value : null;
        }

        /// <summary>Stores the value of an input field and returns the value as stored.</summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue SetFieldValue(string fieldID, global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldValue value)
        {
            FieldValues[fieldID] = value;
            NeedUpdate = true;
            return value;
        }

        /// <summary>The descriptor of the app; read from the installed app when the object has none yet.</summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.FullAppDescriptor GetDescriptor()
        {
            if (AppDescriptor == null)
                AppDescriptor = global::NorroTor.BL.Core.BLManager.GetInstance().PluginApps.GetFullAppDescriptor(UUID, null);
            return AppDescriptor;
        }

        /// <summary>The inner widths (in pixels) the app's object is shown at.</summary>
        public List<int> InnerWidths { get; set; } = new List<int>();

        /// <summary>The HTML of the app's preview in the plug-in app pane, as made by the last UpdateUIPreviewHTML.</summary>
        public string UIPreviewHTML { get; private set; } = string.Empty;

        /// <summary>Builds the preview HTML of the app for the given width.</summary>
        public void UpdateUIPreviewHTML(int width)
        {
            if (width > 0 && !InnerWidths.Contains(width))
                InnerWidths.Add(width);
            UpdateHTMLOutput(false, string.Empty);
            UIPreviewHTML = HTMLOutput;
        }

        /// <summary>Drops the preview HTML and the descriptor kept in memory, so that they are made again.</summary>
        public void ClearCachedData()
        {
            UIPreviewHTML = string.Empty;
            AppDescriptor = null;
            NeedUpdate = true;
        }

        /// <summary>Tells the app that a field's value changed ('byDefault': the default value was set); returns the fields the app changed in answer.</summary>
        public global::NorroTor.BL.Project.Common.PluginApps.AppFieldsChangedResult NotifyFieldValueChanged(string fieldID, bool byDefault)
        {
            if (!byDefault)
            {
                NeedUpdate = true;
                // the changed field is the sender, so that the preview can wait while the user types
                UIPreviewSuggested?.Invoke((object)AppDescriptor?.GetField(fieldID) ?? this, EventArgs.Empty);
            }
            return new global::NorroTor.BL.Project.Common.PluginApps.AppFieldsChangedResult();
        }

        /// <summary>Tells the app that the selection of a list field changed; returns the fields the app changed in answer.</summary>
        public global::NorroTor.BL.Project.Common.PluginApps.AppFieldsChangedResult NotifyFieldSelectionChanged(string fieldID, List<int> indices, List<string> tags, List<string> texts, bool byDefault)
        {
            if (!byDefault)
                NeedUpdate = true;
            return new global::NorroTor.BL.Project.Common.PluginApps.AppFieldsChangedResult();
        }
    }
}
