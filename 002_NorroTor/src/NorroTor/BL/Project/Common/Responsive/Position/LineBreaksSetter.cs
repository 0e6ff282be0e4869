using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.Groups;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    /// <summary>
    /// Gives every child of the horizontal groups of a tree the same line break width, so that
    /// side-by-side parts go under each other at that break point and the narrower ones.
    /// </summary>
    public class LineBreaksSetter : IGroupVisitor
    {
        private readonly int width;

        public LineBreaksSetter(int width)
        {
            this.width = width;
        }

        public void BeginChildVisit(HorizontalGroup group, Group child)
        {
            child.LineBreak = width;
        }

        public void Visit(EmptyGroup group)
        {
        }

        public void Visit(SingleObjectGroup group)
        {
        }

        public void BeginVisit(VerticalGroup group)
        {
        }

        public void BeginVisit(HorizontalGroup group)
        {
        }

        public void BeginVisit(UnsplittableGroup group)
        {
        }

        public void EndVisit(VerticalGroup group)
        {
        }

        public void EndVisit(HorizontalGroup group)
        {
        }

        public void EndVisit(UnsplittableGroup group)
        {
        }

        public void BeginChildVisit(VerticalGroup group, Group child)
        {
        }

        public void EndChildVisit(VerticalGroup group, Group child)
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
    }
}
