using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Objects;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// A page whose content is a grid of sections, rows and columns holding objects.
    /// </summary>
    public class GridPage : InfoPage
    {
        public GridPage()
        {
            Sections.Add(new PageSection { ID = 0, NumRows = 1, NumColumns = 1 });
            SectionFormats.Add(new NorroTor.BL.Project.SectionFormats.SingleSectionFormat { ID = NorroTor.BL.Project.SectionFormats.SectionFormatCollection.NewID() });
        }

        public SectionCollection Sections { get; set; } = new SectionCollection();

        public NorroTor.BL.Project.SectionFormats.SectionFormatCollection SectionFormats { get; set; } = new NorroTor.BL.Project.SectionFormats.SectionFormatCollection();

        /// <summary>All the page's objects, section by section.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<InfoObject> Objects
        {
            get { return Sections.GetObjects(); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public InfoObject SelectedObject { get; set; }

        /// <summary>Set when objects were added or moved, so their HTML order is checked again.</summary>
        public bool ObjectsOrderToCheck { get; set; }

        public bool FullHeightRows { get; set; }

        public bool AutoScrolling { get; set; }

        public bool ShowScrollButton { get; set; }

        public bool ShowBullets { get; set; }

        public int BulletsStyle { get; set; }

        public enum ScrollEffectType
        {
            None,
            Slide,
            Fade,
        }

        public enum ScrollBtnType
        {
            Arrow,
            Text,
            Image,
        }

        public ScrollEffectType ScrollEffect { get; set; }

        public ScrollBtnType ScrollButtonType { get; set; }

        /// <summary>The sections with their objects, for the objects order (responsive groups) pane.</summary>
        public NorroTor.BL.Project.Common.Responsive.Groups.GridPageGroupFacade GetGroupFacade()
        {
            return new NorroTor.BL.Project.Common.Responsive.Groups.GridPageGroupFacade { Sections = Sections.ToList(), Objects = Objects };
        }

        /// <summary>The section formats and the page's scrolling settings, for the rows format pane.</summary>
        public NorroTor.BL.Project.SectionFormats.GridPageSectionFormatFacade GetSectionFormatFacade()
        {
            var facade = new NorroTor.BL.Project.SectionFormats.GridPageSectionFormatFacade();
            NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(this, facade);
            facade.SectionFormats = (NorroTor.BL.Project.SectionFormats.SectionFormatCollection)SectionFormats.Clone();
            facade.SectionFormats.CoverSections(Sections.Count);
            facade.Page = this;
            return facade;
        }

        /// <summary>Takes over the section formats and scrolling settings changed in the rows format pane.</summary>
        public void Update(NorroTor.BL.Project.SectionFormats.GridPageSectionFormatFacade facade)
        {
            NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyMatchingProperties(facade, this);
        }

        public GridPageCreationFacade GetCreationFacade()
        {
            return new GridPageCreationFacade(this);
        }

        /// <summary>Takes over the grid the editor changed; the page's file is to be written again.</summary>
        public void Update(GridPageCreationFacade facade)
        {
            Sections = facade.Sections;
            SectionFormats = facade.SectionFormats;
            ObjectsOrderToCheck = facade.ObjectsOrderToCheck;
            foreach (var o in Objects)
                o.OnParentSet(NodeID);
            NorroTor.BL.Core.Providers.ProjectProvider.Project?.Files.Generate(new NorroTor.BL.Project.Files.FileGenerator(Filename, false), true, NodeID);
        }

        /// <summary>Makes the columns of every section share the twelve units again where they no longer do.</summary>
        public void UpdateWidths()
        {
            var facade = GetCreationFacade();
            for (int i = 0; i < Sections.Count; i++)
                facade.UpdateWidths(i);
        }

        /// <summary>The anchors the page's objects define.</summary>
        public IEnumerable<string> GetAnchors()
        {
            return Objects.Where(o => !string.IsNullOrEmpty(o.Anchor)).Select(o => o.Anchor);
        }

        public override object Clone()
        {
            var clone = (GridPage)base.Clone();
            clone.Sections = (SectionCollection)Sections.Clone();
            clone.SectionFormats = (NorroTor.BL.Project.SectionFormats.SectionFormatCollection)SectionFormats.Clone();
            clone.SelectedObject = null;
            return clone;
        }

        /// <summary>The page's name in the site map: its title.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Name
        {
            get { return Title; }
            set { Title = value; }
        }

        /// <summary>The picture of the button that scrolls to the next row.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ScrollButtonStyle { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>Where the row bullets sit.</summary>
        public global::NorroTor.BL.Project.Helpers.Position BulletsPosition { get; set; }
    }
}
