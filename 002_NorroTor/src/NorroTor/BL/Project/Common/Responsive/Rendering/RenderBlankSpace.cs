using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    /// <summary>A part of the layout with no object.</summary>
    public class RenderBlankSpace : RenderElement
    {
        /// <summary>
        /// The group passed to the base is null, because blank space belongs to no group.
        /// </summary>
        public RenderBlankSpace(float startCol, float startRow, float colSpan, float rowSpan)
            : base(startCol, startRow, colSpan, rowSpan, null)
        {
        }

        public override void Accept(IRenderElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override bool GetHidden(BreakPoint breakPoint)
        {
            // Never hidden; RenderGroup.GetHidden leaves blank children out in any case.
            return false;
        }
    }
}
