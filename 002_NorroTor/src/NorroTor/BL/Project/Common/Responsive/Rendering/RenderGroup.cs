using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    /// <summary>A group of boxes; its children are placed from its top left corner.</summary>
    public class RenderGroup : RenderElement
    {
        public RenderGroup(float startCol, float startRow, float colSpan, float rowSpan, global::NorroTor.BL.Project.Common.Responsive.Groups.GroupType groupType, global::NorroTor.BL.Project.Common.Responsive.Groups.Group group, bool rightToLeft)
            : base(startCol, startRow, colSpan, rowSpan, group)
        {
            GroupType = groupType;
            RightToLeft = rightToLeft;
        }

        public List<RenderElement> Childs { get; } = new List<RenderElement>();

        public bool RightToLeft { get; set; }

        public global::NorroTor.BL.Project.Common.Responsive.Groups.GroupType GroupType { get; set; }

        public override void Accept(IRenderElementVisitor visitor)
        {
            visitor.BeginVisit(this);
            // Children are visited between BeginVisit and EndVisit, so visitors that stack parents
            // have this group on top.
            foreach (RenderElement child in Childs)
            {
                child.Accept(visitor);
            }
            visitor.EndVisit(this);
        }

        public bool ContainsBlankSpaces()
        {
            return Childs.Any(c => c is RenderBlankSpace);
        }

        /// <summary>Hidden when it holds objects and all of them are hidden at the break point.</summary>
        public override bool GetHidden(BreakPoint breakPoint)
        {
            // Blank spaces don't count. A group with no objects is never hidden, because All on an
            // empty list would return true.
            List<RenderElement> contents = Childs.Where(c => !(c is RenderBlankSpace)).ToList();
            return contents.Count > 0 && contents.All(c => c.GetHidden(breakPoint));
        }

        public override void SetColSpan(float colSpan)
        {
            // Worked out from the old span before base.SetColSpan changes it. Example: going from
            // 6 to 12 doubles each child's StartCol and ColSpan, and nested groups scale in turn.
            // A zero span keeps the factor at 1.
            float factor = ColSpan > 0f ? colSpan / ColSpan : 1f;
            foreach (RenderElement child in Childs)
            {
                // StartCol is measured from the group's left edge, so scaling it keeps children in
                // proportion.
                child.StartCol *= factor;
                child.SetColSpan(child.ColSpan * factor);
            }
            base.SetColSpan(colSpan);
        }

        public override void SetRowSpan(float rowSpan)
        {
            // Same scaling for rows; a zero RowSpan leaves the children as they are.
            float factor = RowSpan > 0f ? rowSpan / RowSpan : 1f;
            foreach (RenderElement child in Childs)
            {
                child.StartRow *= factor;
                child.SetRowSpan(child.RowSpan * factor);
            }
            base.SetRowSpan(rowSpan);
        }
    }
}
