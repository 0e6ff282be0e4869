using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Objects;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// A section (a band of rows) of a page's grid, with its objects.
    /// </summary>
    public class PageSection : ICloneable, global::NorroTor.BL.Project.Interfaces.IStateful<PageSection>
    {
        public int ID { get; set; }

        public int NumRows { get; set; } = 1;

        /// <summary>The width of each column, in twelfths of the page width.</summary>
        public int[] ColumnsWidth { get; set; } = new[] { GridPageCreationFacade.MaxColumns };

        /// <summary>The number of columns; setting it makes columns of equal width.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public int NumColumns
        {
            get { return ColumnsWidth.Length; }
            set { ColumnsWidth = EqualWidths(Math.Max(1, Math.Min(value, GridPageCreationFacade.MaxColumns))); }
        }

        /// <summary>Widths for 'count' columns sharing the twelve units as evenly as possible.</summary>
        public static int[] EqualWidths(int count)
        {
            var widths = new int[count];
            for (int i = 0; i < count; i++)
                widths[i] = GridPageCreationFacade.MaxColumns / count + (i < GridPageCreationFacade.MaxColumns % count ? 1 : 0);
            return widths;
        }

        public List<InfoObject> Objects { get; set; } = new List<InfoObject>();

        /// <summary>Whether the cell (column, row) is covered by an object other than 'except'.</summary>
        public bool IsCellUsed(int column, int row, InfoObject except = null)
        {
            return Objects.Any(o => o != except && row >= o.StartRow && row < o.StartRow + o.NumRows
                && (o.FullWidth || (column >= o.StartColumn && column < o.StartColumn + o.NumColumns)));
        }

        public object Clone()
        {
            var clone = (PageSection)MemberwiseClone();
            clone.Objects = Objects.Select(o => (InfoObject)o.Clone()).ToList();
            clone.ColumnsWidth = (int[])ColumnsWidth.Clone();
            return clone;
        }

        public global::NorroTor.BL.States.State<PageSection> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.PageSectionState(this);
        }

        /// <summary>How the section's objects are grouped for the narrower break points (null until grouped).</summary>
        public global::NorroTor.BL.Project.Common.Responsive.Groups.Group Group { get; set; }

        /// <summary>
        /// Brings the group back in line with the section after its objects were replaced: a section
        /// with no objects has no group; otherwise the group is kept as a copy of its own.
        /// </summary>
        public void FixGroup()
        {
            if (Objects.Count == 0)
                Group = null;
            else if (Group != null)
                Group = (global::NorroTor.BL.Project.Common.Responsive.Groups.Group)Group.Clone();
        }
    }
}
