using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.States;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// The grid of a page as the page editor changes it: sections of rows and columns and the
    /// objects placed in their cells. The editor works on a facade and hands it back to the page
    /// with GridPage.Update.
    /// </summary>
    public class GridPageCreationFacade : ICloneable, NorroTor.BL.Project.Interfaces.IObjectUserSiteElement, NorroTor.BL.Project.Interfaces.IPluginAppUserSiteElement, global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<GridPageCreationFacade>
    {
        /// <summary>The most columns a section can have.</summary>
        public const int MaxColumns = 12;

        public GridPageCreationFacade()
        {
        }

        public GridPageCreationFacade(GridPage page)
        {
            this.page = page;
            NodeID = page.NodeID;
            Sections = page.Sections;
            SectionFormats = page.SectionFormats;
            ObjectsOrderToCheck = page.ObjectsOrderToCheck;
        }

        public SectionFormatCollection SectionFormats { get; set; } = new SectionFormatCollection();

        /// <summary>The anchors the page's objects use.</summary>
        public AnchorUsersCollection AnchorUsers
        {
            get { return new AnchorUsersCollection(Objects.Select(o => o.Anchor)); }
        }

        /// <summary>Puts back the sections, their formats and the order flag saved before an edit.</summary>
        public void RestoreEditableState(SectionCollection sections, SectionFormatCollection sectionFormats, bool objectsOrderToCheck)
        {
            Sections = sections;
            SectionFormats = sectionFormats;
            ObjectsOrderToCheck = objectsOrderToCheck;
        }

        public void RestoreEditableState(State<SectionCollection> sections, State<SectionFormatCollection> sectionFormats, bool objectsOrderToCheck)
        {
            RestoreEditableState(sections.CreateObject(), sectionFormats.CreateObject(), objectsOrderToCheck);
        }

        /// <summary>Releases the files of all the objects of the grid.</summary>
        public void Remove()
        {
            foreach (var o in Objects)
                o.RemoveSources();
        }

        /// <summary>Makes the columns of a section share the twelve units again when they no longer add up to them.</summary>
        public void UpdateWidths(int sectionIndex)
        {
            var section = Sections[sectionIndex];
            if (section.ColumnsWidth.Sum() != MaxColumns || section.ColumnsWidth.Any(w => w <= 0))
                section.ColumnsWidth = PageSection.EqualWidths(section.NumColumns);
        }

        /// <summary>A section can be split before 'row' when no object spans that line.</summary>
        public bool CanSplitSection(int sectionIndex, int row)
        {
            var section = Sections[sectionIndex];
            return row > 0 && row < section.NumRows && !section.Objects.Any(o => o.StartRow < row && o.StartRow + o.NumRows > row);
        }

        /// <summary>Splits a section before 'row'; the lower part becomes a new section after it, which is returned (null when it cannot be split).</summary>
        public PageSection SplitSection(int sectionIndex, int row)
        {
            if (!CanSplitSection(sectionIndex, row))
                return null;
            var section = Sections[sectionIndex];
            var lower = new PageSection { ID = Sections.GetFreeID(), NumRows = section.NumRows - row, ColumnsWidth = (int[])section.ColumnsWidth.Clone() };
            foreach (var o in section.Objects.Where(o => o.StartRow >= row).ToList())
            {
                section.Objects.Remove(o);
                o.StartRow -= row;
                o.SectionID = lower.ID;
                lower.Objects.Add(o);
            }
            section.NumRows = row;
            SectionFormats.CoverSections(Sections.Count);
            var format = SectionFormats.GetSectionFormatLeafBySection(sectionIndex);
            format.SectionCount = Math.Max(1, format.SectionCount) + 1;
            Sections.Insert(sectionIndex + 1, lower);
            return lower;
        }

        /// <summary>The number of columns a section would have with the column lines of both layouts.</summary>
        public int GetMergedColumnsCount(int sectionIndex, int[] columnsWidth)
        {
            return MergeBoundaries(Boundaries(Sections[sectionIndex].ColumnsWidth), Boundaries(columnsWidth)).Length - 1;
        }

        /// <summary>The number of columns the section and the next one would have once merged.</summary>
        public int GetMergedSectionsColumnsCount(int sectionIndex)
        {
            return GetMergedColumnsCount(sectionIndex, Sections[sectionIndex + 1].ColumnsWidth);
        }

        /// <summary>
        /// Gives a section the column lines of both its layout and 'columnsWidth' (its objects keep
        /// their place); false when that makes more than twelve columns. When 'keepContent' is not
        /// set, the given objects are taken out of the section.
        /// </summary>
        public bool MergeSectionColumns(int sectionIndex, int[] columnsWidth, IList<InfoObject> objects, bool keepContent)
        {
            if (GetMergedColumnsCount(sectionIndex, columnsWidth) > MaxColumns)
                return false;
            var section = Sections[sectionIndex];
            if (!keepContent && objects != null)
            {
                foreach (var o in objects)
                    section.Objects.Remove(o);
            }
            Relayout(section, MergeBoundaries(Boundaries(section.ColumnsWidth), Boundaries(columnsWidth)));
            return true;
        }

        /// <summary>
        /// Merges a section with the next one: the rows of the next one go below. Sections with
        /// different columns are merged only when 'confirmed'. Returns the merged section, or null.
        /// </summary>
        public PageSection MergeSections(int sectionIndex, bool confirmed)
        {
            if (sectionIndex < 0 || sectionIndex + 1 >= Sections.Count)
                return null;
            var upper = Sections[sectionIndex];
            var lower = Sections[sectionIndex + 1];
            bool sameColumns = upper.ColumnsWidth.SequenceEqual(lower.ColumnsWidth);
            if ((!sameColumns && !confirmed) || GetMergedSectionsColumnsCount(sectionIndex) > MaxColumns)
                return null;
            var boundaries = MergeBoundaries(Boundaries(upper.ColumnsWidth), Boundaries(lower.ColumnsWidth));
            Relayout(upper, boundaries);
            Relayout(lower, boundaries);
            foreach (var o in lower.Objects)
            {
                o.StartRow += upper.NumRows;
                o.SectionID = upper.ID;
                upper.Objects.Add(o);
            }
            upper.NumRows += lower.NumRows;
            Sections.RemoveAt(sectionIndex + 1);
            SectionFormats.RemoveSectionFormat(sectionIndex + 1);
            return upper;
        }

        private static int[] Boundaries(int[] widths)
        {
            var result = new int[widths.Length + 1];
            for (int i = 0; i < widths.Length; i++)
                result[i + 1] = result[i] + widths[i];
            return result;
        }

        private static int[] MergeBoundaries(int[] a, int[] b)
        {
            return a.Concat(b).Distinct().OrderBy(x => x).ToArray();
        }

        /// <summary>Gives a section new column lines, moving its objects so they cover the same width.</summary>
        private static void Relayout(PageSection section, int[] boundaries)
        {
            var old = Boundaries(section.ColumnsWidth);
            foreach (var o in section.Objects.Where(o => !o.FullWidth))
            {
                int start = Array.IndexOf(boundaries, old[Math.Min(o.StartColumn, old.Length - 1)]);
                int end = Array.IndexOf(boundaries, old[Math.Min(o.StartColumn + o.NumColumns, old.Length - 1)]);
                o.StartColumn = Math.Max(0, start);
                o.NumColumns = Math.Max(1, end - start);
            }
            var widths = new int[boundaries.Length - 1];
            for (int i = 0; i < widths.Length; i++)
                widths[i] = boundaries[i + 1] - boundaries[i];
            section.ColumnsWidth = widths;
        }

        /// <summary>The page the facade edits; the grid taken over by Update goes to it too.</summary>
        private GridPage page;

        public int NodeID { get; set; }

        public SectionCollection Sections { get; set; } = new SectionCollection();

        public bool ObjectsOrderToCheck { get; set; }

        public InfoObject SelectedObject { get; set; }

        /// <summary>All the objects of the page, section by section (a new list each time).</summary>
        public List<InfoObject> Objects
        {
            get { return Sections.GetObjects(); }
        }

        /// <summary>The objects that are not empty cells.</summary>
        public List<InfoObject> GetUsedObjects()
        {
            return Objects.Where(o => !o.Empty).ToList();
        }

        /// <summary>Adds a new object made by the factory to a section; the caller places it.</summary>
        public InfoObject AddObject(int sectionIndex, ObjectFactory factory)
        {
            return AddObject(sectionIndex, factory.Create(), Sections[sectionIndex].Objects.Count);
        }

        /// <summary>Adds an object to a section, at the given index of the section's objects.</summary>
        public InfoObject AddObject(int sectionIndex, InfoObject infoObject, int index)
        {
            var section = Sections[sectionIndex];
            var objects = Objects;
            infoObject.ObjectNumber = objects.Count == 0 ? 1 : objects.Max(o => o.ObjectNumber) + 1;
            infoObject.SectionID = section.ID;
            infoObject.OnParentSet(NodeID);
            section.Objects.Insert(Math.Max(0, Math.Min(index, section.Objects.Count)), infoObject);
            ObjectsOrderToCheck = true;
            return infoObject;
        }

        public void RemoveObject(InfoObject infoObject)
        {
            foreach (var section in Sections)
            {
                if (section.Objects.Remove(infoObject))
                {
                    infoObject.OnParentSet(null);
                    if (SelectedObject == infoObject)
                        SelectedObject = null;
                    return;
                }
            }
        }

        /// <summary>Moves an object to the given cells of a section (the same one or another).</summary>
        public void MoveObjectToSection(InfoObject infoObject, int sectionIndex, int startColumn, int startRow, int numColumns, int numRows, bool fullWidth)
        {
            foreach (var section in Sections)
                section.Objects.Remove(infoObject);
            var target = Sections[sectionIndex];
            target.Objects.Add(infoObject);
            infoObject.SectionID = target.ID;
            infoObject.StartColumn = startColumn;
            infoObject.StartRow = startRow;
            infoObject.NumColumns = numColumns;
            infoObject.NumRows = numRows;
            infoObject.FullWidth = fullWidth;
            ObjectsOrderToCheck = true;
        }

        /// <summary>Makes each given section large enough for its objects and orders its objects by cell.</summary>
        public void RefreshSectionsLayout(int[] sectionIndexes)
        {
            foreach (int index in sectionIndexes.Distinct())
            {
                if (index < 0 || index >= Sections.Count)
                    continue;
                var section = Sections[index];
                foreach (var o in section.Objects)
                {
                    section.NumRows = Math.Max(section.NumRows, o.StartRow + o.NumRows);
                    if (!o.FullWidth && o.StartColumn + o.NumColumns > section.NumColumns)
                        section.NumColumns = o.StartColumn + o.NumColumns;
                }
                section.Objects.Sort((a, b) => a.StartRow != b.StartRow ? a.StartRow.CompareTo(b.StartRow) : a.StartColumn.CompareTo(b.StartColumn));
            }
        }

        /// <summary>Inserts a new section of the given size at index.</summary>
        public PageSection AddSection(int index, int numRows, int numColumns)
        {
            var section = new PageSection { ID = Sections.GetFreeID(), NumRows = numRows, NumColumns = numColumns };
            SectionFormats.CoverSections(Sections.Count);
            SectionFormats.InsertSectionFormat(index, new SingleSectionFormat { ID = SectionFormatCollection.NewID() });
            Sections.Insert(index, section);
            return section;
        }

        /// <summary>Removes a section; the last section of a page stays.</summary>
        public bool RemoveSection(int index)
        {
            if (Sections.Count <= 1 || index < 0 || index >= Sections.Count)
                return false;
            foreach (var o in Sections[index].Objects)
                o.OnParentSet(null);
            Sections.RemoveAt(index);
            SectionFormats.RemoveSectionFormat(index);
            return true;
        }

        public bool MoveSection(int from, int to)
        {
            if (from < 0 || from >= Sections.Count || to < 0 || to >= Sections.Count || from == to)
                return false;
            var section = Sections[from];
            Sections.RemoveAt(from);
            Sections.Insert(to, section);
            SectionFormats.CoverSections(Sections.Count);
            SectionFormat format = SectionFormats.GetSectionFormatLeafBySection(from);
            if (SectionFormats.RemoveSectionFormat(from) == null)
            {
                // The section leaves a format shared with others: it takes a copy of it along.
                format = (SectionFormat)format.Clone();
                format.ID = SectionFormatCollection.NewID();
                format.SectionCount = 1;
            }
            SectionFormats.InsertSectionFormat(to, format);
            return true;
        }

        /// <summary>Inserts an empty row before 'row'; the objects from that row down move one row down.</summary>
        public void AddRow(int sectionIndex, int row)
        {
            var section = Sections[sectionIndex];
            foreach (var o in section.Objects)
            {
                if (o.StartRow >= row)
                    o.StartRow++;
                else if (o.StartRow + o.NumRows > row)
                    o.NumRows++;
            }
            section.NumRows++;
        }

        /// <summary>
        /// Removes a row. A row that objects use is removed only when 'force' is set: the objects
        /// that lie only in it go, the taller ones lose a row. The last row stays.
        /// </summary>
        public bool RemoveRow(int sectionIndex, int row, bool force)
        {
            var section = Sections[sectionIndex];
            if (section.NumRows <= 1)
                return false;
            var inRow = section.Objects.Where(o => o.StartRow <= row && o.StartRow + o.NumRows > row).ToList();
            if (inRow.Any(o => !o.Empty) && !force)
                return false;
            foreach (var o in inRow)
            {
                if (o.NumRows == 1)
                {
                    section.Objects.Remove(o);
                    o.OnParentSet(null);
                }
                else
                {
                    o.NumRows--;
                }
            }
            foreach (var o in section.Objects)
            {
                if (o.StartRow > row)
                    o.StartRow--;
            }
            section.NumRows--;
            return true;
        }

        /// <summary>Inserts a column before 'column'; the objects from that column on move right.</summary>
        public bool AddColumn(int sectionIndex, int column)
        {
            var section = Sections[sectionIndex];
            if (section.NumColumns >= MaxColumns)
                return false;
            foreach (var o in section.Objects.Where(o => !o.FullWidth))
            {
                if (o.StartColumn >= column)
                    o.StartColumn++;
                else if (o.StartColumn + o.NumColumns > column)
                    o.NumColumns++;
            }
            section.NumColumns++;
            return true;
        }

        /// <summary>Removes a column, as RemoveRow does for rows.</summary>
        public bool RemoveColumn(int sectionIndex, int column, bool force)
        {
            var section = Sections[sectionIndex];
            if (section.NumColumns <= 1)
                return false;
            var inColumn = section.Objects.Where(o => !o.FullWidth && o.StartColumn <= column && o.StartColumn + o.NumColumns > column).ToList();
            if (inColumn.Any(o => !o.Empty) && !force)
                return false;
            foreach (var o in inColumn)
            {
                if (o.NumColumns == 1)
                {
                    section.Objects.Remove(o);
                    o.OnParentSet(null);
                }
                else
                {
                    o.NumColumns--;
                }
            }
            foreach (var o in section.Objects.Where(o => !o.FullWidth))
            {
                if (o.StartColumn > column)
                    o.StartColumn--;
            }
            section.NumColumns--;
            return true;
        }

        /// <summary>A deep copy, for the editor's undo and transactions.</summary>
        public object Clone()
        {
            var clone = (GridPageCreationFacade)MemberwiseClone();
            clone.Sections = (SectionCollection)Sections.Clone();
            clone.SectionFormats = (SectionFormatCollection)SectionFormats.Clone();
            clone.SelectedObject = null;
            return clone;
        }

        /// <summary>Takes over the grid of another facade (e.g. the one a transaction worked on).</summary>
        public void Update(GridPageCreationFacade other)
        {
            Sections = other.Sections;
            SectionFormats = other.SectionFormats;
            ObjectsOrderToCheck = other.ObjectsOrderToCheck;
            if (page != null)
                page.Update(this);
        }
    }
}
