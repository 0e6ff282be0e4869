using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Groups;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.Common.Responsive.Rendering;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    /// <summary>
    /// Walks a layout and finds the groups whose line break applies at the break point but can't
    /// break anything there: they aren't in a horizontal group, they come first in it, or they
    /// already take the whole width (colSpan).
    /// </summary>
    public class ImpossibleLineBreaksFinder : IRenderElementVisitor
    {
        private readonly BreakPoint breakPoint;
        private readonly float colSpan;
        /// <summary>
        /// Enclosing groups of the visit. BeginVisit checks an element before pushing it, so Check
        /// sees the element's parent on top, not the element itself.
        /// </summary>
        private readonly Stack<RenderGroup> parents = new Stack<RenderGroup>();

        public ImpossibleLineBreaksFinder(BreakPoint breakPoint, float colSpan)
        {
            this.breakPoint = breakPoint;
            this.colSpan = colSpan;
        }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.Groups.Group> FoundGroups { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.Groups.Group>();

        public void Visit(RenderObject element)
        {
            Check(element);
        }

        /// <summary>
        /// Blank space carries no group, so there is nothing to check.
        /// </summary>
        public void Visit(RenderBlankSpace element)
        {
        }

        public void BeginVisit(RenderGroup element)
        {
            Check(element);
            parents.Push(element);
        }

        public void EndVisit(RenderGroup element)
        {
            parents.Pop();
        }

        private void Check(RenderElement element)
        {
            Group group = element.Group;
            // Skips elements with no group, groups with no line break, groups whose LineBreak is
            // below this break point's width, and groups already found.
            if (group == null || group.LineBreak <= 0 || group.LineBreak < breakPoint.Width || FoundGroups.Contains(group))
            {
                return;
            }
            RenderGroup parent = parents.Count > 0 ? parents.Peek() : null;
            // The first child that isn't blank counts as first, so leading blank space can't make
            // a break possible.
            if (parent == null || parent.GroupType != GroupType.HORIZONTAL
                || ReferenceEquals(parent.Childs.FirstOrDefault(c => !(c is RenderBlankSpace)), element)
                || element.ColSpan >= colSpan)
            {
                // Added once, even when several elements point to the same group.
                FoundGroups.Add(group);
            }
        }
    }
}
