using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Groups;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    /// <summary>
    /// Turns a group tree into the layout at a break point. On the desktop layout (or without a
    /// break point) every object keeps its place on the grid, and the columns a horizontal group
    /// leaves empty become blank spaces. On narrower break points the children of a horizontal
    /// group start a new line where their line break applies (LineBreak at least the break point's
    /// width), each line stretched to the group's width, and the bands of a vertical group are
    /// stacked again under each other.
    /// </summary>
    public class RenderElementBuilder : IGroupVisitor
    {
        private readonly BreakPoint breakPoint;
        private readonly Stack<RenderGroup> openGroups = new Stack<RenderGroup>();

        public RenderElementBuilder(BreakPoint breakPoint)
        {
            this.breakPoint = breakPoint;
        }

        /// <summary>The layout of the visited tree (null before a visit).</summary>
        public global::NorroTor.BL.Project.Common.Responsive.Rendering.RenderElement Element { get; set; }

        private bool IsDesktop
        {
            get { return breakPoint == null || breakPoint.IsDesktop; }
        }

        public void Visit(EmptyGroup group)
        {
            Add(new RenderBlankSpace(0f, 0f, 1f, 1f));
        }

        public void Visit(SingleObjectGroup group)
        {
            ObjectDescriptor descriptor = group.Descriptor;
            Add(new RenderObject(descriptor.StartCol, descriptor.StartRow, descriptor.ColSpan, descriptor.RowSpan, descriptor, group));
        }

        public void BeginVisit(VerticalGroup group)
        {
            Open(GroupType.Column, group);
        }

        public void BeginVisit(HorizontalGroup group)
        {
            Open(GroupType.HORIZONTAL, group);
        }

        public void BeginVisit(UnsplittableGroup group)
        {
            Open(GroupType.UNSPLITTABLE, group);
        }

        public void EndVisit(VerticalGroup group)
        {
            Close();
        }

        public void EndVisit(HorizontalGroup group)
        {
            Close();
        }

        public void EndVisit(UnsplittableGroup group)
        {
            Close();
        }

        public void BeginChildVisit(VerticalGroup group, Group child)
        {
        }

        public void EndChildVisit(VerticalGroup group, Group child)
        {
        }

        public void BeginChildVisit(HorizontalGroup group, Group child)
        {
        }

        public void EndChildVisit(HorizontalGroup group, Group child)
        {
        }

        public void BeginChildVisit(UnsplittableGroup group, Group child)
        {
        }

        public void EndChildVisit(UnsplittableGroup group, Group child)
        {
        }

        private void Add(RenderElement element)
        {
            if (openGroups.Count > 0)
            {
                openGroups.Peek().Childs.Add(element);
            }
            else
            {
                Element = element;
            }
        }

        private void Open(GroupType type, Group group)
        {
            openGroups.Push(new RenderGroup(0f, 0f, 0f, 0f, type, group, false));
        }

        /// <summary>
        /// Lays out the group that ends: its children come in with their places in the section;
        /// the group takes the box around them (the root starts at the section's top left) and the
        /// children are placed from its corner.
        /// </summary>
        private void Close()
        {
            RenderGroup group = openGroups.Pop();
            bool isRoot = openGroups.Count == 0;
            if (group.Childs.Count == 0)
            {
                group.ColSpan = 1f;
                group.RowSpan = 1f;
                Add(group);
                return;
            }

            float left = isRoot ? 0f : group.Childs.Min(c => c.StartCol);
            float top = isRoot ? 0f : group.Childs.Min(c => c.StartRow);
            foreach (RenderElement child in group.Childs)
            {
                child.StartCol -= left;
                child.StartRow -= top;
            }
            group.StartCol = left;
            group.StartRow = top;
            float width = group.Childs.Max(c => c.StartCol + c.ColSpan);

            if (IsDesktop)
            {
                if (group.GroupType == GroupType.HORIZONTAL)
                {
                    AddBlankSpaces(group);
                }
            }
            else if (group.GroupType == GroupType.HORIZONTAL)
            {
                WrapLines(group, width);
            }
            else if (group.GroupType == GroupType.Column)
            {
                float row = group.Childs.Min(c => c.StartRow);
                foreach (RenderElement child in group.Childs.OrderBy(c => c.StartRow).ToList())
                {
                    child.StartRow = row;
                    row += child.RowSpan;
                }
            }

            group.ColSpan = width;
            group.RowSpan = group.Childs.Max(c => c.StartRow + c.RowSpan);
            Add(group);
        }

        private static void AddBlankSpaces(RenderGroup group)
        {
            float height = group.Childs.Max(c => c.StartRow + c.RowSpan);
            float column = 0f;
            foreach (RenderElement child in group.Childs.OrderBy(c => c.StartCol).ToList())
            {
                if (child.StartCol > column)
                {
                    group.Childs.Add(new RenderBlankSpace(column, 0f, child.StartCol - column, height));
                }
                column = Math.Max(column, child.StartCol + child.ColSpan);
            }
        }

        private void WrapLines(RenderGroup group, float width)
        {
            List<List<RenderElement>> lines = new List<List<RenderElement>>();
            foreach (RenderElement child in group.Childs)
            {
                if (lines.Count == 0 || child.Group != null && child.Group.LineBreak >= breakPoint.Width)
                {
                    lines.Add(new List<RenderElement>());
                }
                lines[lines.Count - 1].Add(child);
            }
            if (lines.Count < 2)
            {
                return;
            }

            float row = 0f;
            foreach (List<RenderElement> line in lines)
            {
                float factor = width / line.Sum(c => c.ColSpan);
                float column = 0f;
                float height = 0f;
                foreach (RenderElement child in line)
                {
                    child.SetColSpan(child.ColSpan * factor);
                    child.StartCol = column;
                    child.StartRow = row;
                    column += child.ColSpan;
                    height = Math.Max(height, child.RowSpan);
                }
                row += height;
            }
        }
    }
}
