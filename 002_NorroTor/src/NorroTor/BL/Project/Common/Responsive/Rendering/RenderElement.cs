using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    /// <summary>
    /// A box of a section's layout at one break point, in columns and rows; StartCol and StartRow
    /// count from the top left of the parent group.
    /// </summary>
    public abstract class RenderElement
    {
        protected RenderElement(float startCol, float startRow, float colSpan, float rowSpan, global::NorroTor.BL.Project.Common.Responsive.Groups.Group group)
        {
            StartCol = startCol;
            StartRow = startRow;
            ColSpan = colSpan;
            RowSpan = rowSpan;
            Group = group;
        }

        public float ColSpan { get; set; }

        /// <summary>The group the element was built from (null for blank spaces).</summary>
        public global::NorroTor.BL.Project.Common.Responsive.Groups.Group Group { get; set; }

        public float RowSpan { get; set; }

        public float StartCol { get; set; }

        public float StartRow { get; set; }

        public abstract void Accept(IRenderElementVisitor visitor);

        /// <summary>Whether the element is hidden at the break point (never when it is null).</summary>
        public abstract bool GetHidden(BreakPoint breakPoint);

        /// <summary>Stretches the element to the width; a group stretches its children with it.</summary>
        public virtual void SetColSpan(float colSpan)
        {
            ColSpan = colSpan;
        }

        /// <summary>Stretches the element to the height; a group stretches its children with it.</summary>
        public virtual void SetRowSpan(float rowSpan)
        {
            RowSpan = rowSpan;
        }
    }
}
