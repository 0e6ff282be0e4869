using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Groups;

namespace NorroTor.BL.Project.Common.Responsive.Helpers
{
    /// <summary>
    /// Cuts a section's grid into groups: first into bands of rows that no object crosses
    /// (vertical group), else into columns that no object crosses (horizontal group); objects that
    /// can't be cut apart make an unsplittable group. Side-by-side parts follow the objects' order
    /// (Position); bands keep their top-to-bottom order.
    /// </summary>
    public static class GridSplitter
    {
        public static Group Split(IEnumerable<ObjectDescriptor> descriptors)
        {
            List<ObjectDescriptor> items = descriptors.ToList();
            if (items.Count == 0)
            {
                return new EmptyGroup();
            }
            if (items.Count == 1)
            {
                return new SingleObjectGroup { Descriptor = items[0] };
            }

            List<List<ObjectDescriptor>> bands = Cut(items, d => d.StartRow, d => d.RowSpan);
            if (bands.Count > 1)
            {
                VerticalGroup vertical = new VerticalGroup();
                vertical.Children.AddRange(bands.Select(Split));
                return vertical;
            }

            List<List<ObjectDescriptor>> columns = Cut(items, d => d.StartCol, d => d.ColSpan);
            if (columns.Count > 1)
            {
                HorizontalGroup horizontal = new HorizontalGroup();
                horizontal.Children.AddRange(columns.OrderBy(c => c.Min(d => d.Position)).Select(Split));
                return horizontal;
            }

            UnsplittableGroup unsplittable = new UnsplittableGroup();
            unsplittable.Children.AddRange(items.OrderBy(d => d.Position).Select(d => (Group)new SingleObjectGroup { Descriptor = d }));
            return unsplittable;
        }

        /// <summary>The items in runs along one axis, cut wherever no item spans the cut.</summary>
        private static List<List<ObjectDescriptor>> Cut(List<ObjectDescriptor> items, Func<ObjectDescriptor, int> start, Func<ObjectDescriptor, int> span)
        {
            List<List<ObjectDescriptor>> runs = new List<List<ObjectDescriptor>>();
            int end = int.MinValue;
            foreach (ObjectDescriptor item in items.OrderBy(start).ThenBy(d => d.Position))
            {
                if (runs.Count == 0 || start(item) >= end)
                {
                    runs.Add(new List<ObjectDescriptor>());
                }
                runs[runs.Count - 1].Add(item);
                end = Math.Max(end, start(item) + Math.Max(1, span(item)));
            }
            return runs;
        }
    }
}
