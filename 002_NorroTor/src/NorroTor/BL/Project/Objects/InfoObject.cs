using System;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// An object placed in a page's grid: it fills NumColumns x NumRows cells of its section,
    /// starting at (StartColumn, StartRow), or the section's full width.
    /// </summary>
    public abstract class InfoObject : NorroTor.BL.Project.Files.OutputGenerator, ICloneable, global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, NorroTor.BL.Project.Interfaces.IObject, NorroTor.BL.Project.Interfaces.IObjectUser, global::NorroTor.BL.Project.Interfaces.IStateful<InfoObject>
    {
        public int ObjectNumber { get; set; }

        /// <summary>The ID of the page section that holds the object.</summary>
        public int SectionID { get; set; }

        public int StartColumn { get; set; }

        public int StartRow { get; set; }

        public int NumColumns { get; set; } = 1;

        public int NumRows { get; set; } = 1;

        public bool FullWidth { get; set; }

        /// <summary>
        /// The widest break point width at which the object is hidden: it is hidden at that break
        /// point and the narrower ones (-1 or 0: shown at every width).
        /// </summary>
        public int Hidden { get; set; } = -1;

        public string Anchor { get; set; } = string.Empty;

        public string ObjectPrefix { get; set; } = string.Empty;

        public bool LazyLoad { get; set; }

        public bool StickyEnabled { get; set; }

        public int StickyTop { get; set; }

        public EffectType EffectType { get; set; } = EffectType.None;

        /// <summary>The format (background, borders, margins ...) of the object's cell.</summary>
        public CellFormat Format { get; set; } = new CellFormat();

        /// <summary>The animation shown when the object comes into view (EffectType.Reveal).</summary>
        public NorroTor.BL.Project.Helpers.Animations.ObjectRevealEffect RevealEffect { get; set; } = new NorroTor.BL.Project.Helpers.Animations.ObjectRevealEffect();

        /// <summary>The animation shown while the page scrolls (EffectType.Scroll).</summary>
        public NorroTor.BL.Project.Helpers.Animations.ObjectScrollEffect ScrollEffect { get; set; } = new NorroTor.BL.Project.Helpers.Animations.ObjectScrollEffect();

        /// <summary>The ID of the page that holds the object (GetInvalidPageID() when none).</summary>
        public int ParentPageID { get; set; } = NorroTor.BL.Project.SiteElements.InfoPage.GetInvalidPageID();

        public bool HasParentPage
        {
            get { return ParentPageID != NorroTor.BL.Project.SiteElements.InfoPage.GetInvalidPageID(); }
        }

        /// <summary>The kind of the object.</summary>
        public abstract PageObjectType InfoObjectType { get; }

        public string InfoObjectTypeString
        {
            get { return InfoObjectType.ToString(); }
        }

        /// <summary>The object's ID in the page's HTML, e.g. "pluginAppObj_3_02".</summary>
        public string ObjectIDString
        {
            get { return string.Format("{0}Obj_{1}_{2:00}", ObjectPrefix, ParentPageID, ObjectNumber); }
        }

        /// <summary>An object with no content yet (a free grid cell).</summary>
        public virtual bool Empty
        {
            get { return false; }
        }

        public virtual bool LazyLoadCapable
        {
            get { return true; }
        }

        /// <summary>The extension the object's page must have (e.g. a script page), or "".</summary>
        public virtual string RequiredPageExtension
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>Set once the user agreed that the page's extension changes for the object.</summary>
        public bool PageExtensionChangeAllowed { get; set; }

        /// <summary>The object needs another page extension, and the user has not agreed yet.</summary>
        public bool RequiresPageExtensionChange
        {
            get { return !string.IsNullOrEmpty(RequiredPageExtension) && !PageExtensionChangeAllowed; }
        }

        public void AllowPageExtensionChange()
        {
            PageExtensionChangeAllowed = true;
        }

        /// <summary>Whether the object's text can be written right to left.</summary>
        public virtual bool RTLCapable
        {
            get { return true; }
        }

        public virtual bool StickyCapable
        {
            get { return true; }
        }

        /// <summary>The size in pixels a new object of this kind takes in the template.</summary>
        public virtual System.Drawing.Size InitialSize
        {
            get { return new System.Drawing.Size(100, 100); }
        }

        /// <summary>Called when the object is put into a page (parentPageID) or taken out of it (null).</summary>
        public virtual void OnParentSet(int? parentPageID)
        {
            ParentPageID = parentPageID ?? NorroTor.BL.Project.SiteElements.InfoPage.GetInvalidPageID();
        }

        /// <summary>A copy of the cell format, for the cell format pane to change.</summary>
        public NorroTor.BL.Project.Objects.Facades.InfoObjectCellFormatFacade GetCellFormatFacade()
        {
            return new NorroTor.BL.Project.Objects.Facades.InfoObjectCellFormatFacade { Format = (CellFormat)Format.Clone(), Object = this };
        }

        /// <summary>The object's effect and loading settings, for the effects pane to change.</summary>
        public NorroTor.BL.Project.Objects.Facades.InfoObjectRevealEffectFacade GetRevealEffectFacade()
        {
            var facade = new NorroTor.BL.Project.Objects.Facades.InfoObjectRevealEffectFacade();
            NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(this, facade);
            facade.StickyTop = StickyTop;
            facade.Object = this;
            return facade;
        }

        /// <summary>Calls the visitor's Visit for the object's kind.</summary>
        public abstract void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor);

        /// <summary>Hands each file reference the object holds to the visitor.</summary>
        public void Accept(global::NorroTor.BL.Core.FileCreation.Sources.ISourcesOperationVisitor visitor)
        {
            NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.Accept(this, visitor);
        }

        /// <summary>The object's kind, followed by its number when 'usePrefix'.</summary>
        public virtual string GetLocalizedName(bool usePrefix)
        {
            return usePrefix ? InfoObjectTypeString + " " + ObjectNumber : InfoObjectTypeString;
        }

        public void GenerateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Generate(this);
        }

        public void UpdateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Update(this);
        }

        public void RemoveFGs(bool recursive = true)
        {
            NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }

        /// <summary>
        /// A page that shows the object alone at the given size (on the given background colour),
        /// for the editor's preview: the object's HTML when it has some.
        /// </summary>
        public virtual string GetPreviewHtml(System.Drawing.Size size, string backgroundColor = null)
        {
            string body = (this as global::NorroTor.BL.Core.FileCreation.IHtmlContent)?.GetHtml() ?? string.Empty;
            return "<!DOCTYPE html><html><head><meta charset='utf-8'><style>html, body { margin: 0; padding: 0; width: " + size.Width + "px; height: " + size.Height
                + "px; overflow: hidden; background: " + (string.IsNullOrEmpty(backgroundColor) ? "transparent" : backgroundColor) + "; }</style></head><body>" + body + "</body></html>";
        }

        /// <summary>The object's HTML, as made by the last UpdateHTMLOutput.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string HTMLOutput { get; private set; } = string.Empty;

        /// <summary>The object's style sheet, as made by the last UpdateCSS.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string CSSOutput { get; private set; } = string.Empty;

        /// <summary>Makes the object's HTML again ('prefix' goes before it; 'forExport' is for the exported page).</summary>
        public virtual void UpdateHTMLOutput(bool forExport, string prefix)
        {
            HTMLOutput = (prefix ?? string.Empty) + ((this as global::NorroTor.BL.Core.FileCreation.IHtmlContent)?.GetHtml() ?? string.Empty);
        }

        /// <summary>Makes the object's style sheet again: its custom CSS.</summary>
        public virtual void UpdateCSS(bool forExport)
        {
            CSSOutput = Format?.CustomCSS ?? string.Empty;
        }

        /// <summary>Releases the files the object uses.</summary>
        public virtual void RemoveSources()
        {
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        public global::NorroTor.BL.States.State<InfoObject> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.InfoObjectState(this);
        }
    }
}
