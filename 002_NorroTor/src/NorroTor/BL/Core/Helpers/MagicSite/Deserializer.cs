using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorroTor.BL.Project.MagicSite;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;

namespace NorroTor.BL.Core.Helpers.MagicSite
{
    /// <summary>Reads the sections and objects of a page that the site assistant answers (JSON) and puts the objects on a page.</summary>
    public class Deserializer
    {
        public PageSections pageSectionsFromJSON(string json)
        {
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<PageSections>(json);
        }

        public IEnumerable<PageObject> getFromJSON(string json)
        {
            return string.IsNullOrEmpty(json) ? Enumerable.Empty<PageObject>() : JsonConvert.DeserializeObject<List<PageObject>>(json);
        }

        /// <summary>Adds each object as a text object in its cell; sections and rows are added where the page has too few.</summary>
        public void addObjectsToPage(PageObject[] objects, GridPageCreationFacade facade, TemplateStyle style, PageSections sections, List<Page> pages)
        {
            foreach (PageObject o in objects)
            {
                while (facade.Sections.Count <= o.section)
                    facade.AddSection(facade.Sections.Count, 1, GridPageCreationFacade.MaxColumns);
                while (facade.Sections[o.section].NumRows < o.row + o.num_rows)
                    facade.AddRow(o.section, facade.Sections[o.section].NumRows);
                var text = new ObjectText { StartRow = o.row, StartColumn = o.column, NumRows = o.num_rows, NumColumns = o.num_columns };
                text.Tabs.Add(new ObjectTextTab { RawHTML = o.html ?? string.Empty });
                facade.AddObject(o.section, text, facade.Sections[o.section].Objects.Count);
            }
        }
    }

    /// <summary>An object of a page the site assistant made: its cell in the grid and its content (HTML).</summary>
    public class PageObject
    {
        public int section { get; set; }

        public int row { get; set; }

        public int column { get; set; }

        public int num_rows { get; set; } = 1;

        public int num_columns { get; set; } = GridPageCreationFacade.MaxColumns;

        public string html { get; set; }
    }
}
