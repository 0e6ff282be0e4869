using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    /// <summary>An object in the layout.</summary>
    public class RenderObject : RenderElement
    {
        public RenderObject(float startCol, float startRow, float colSpan, float rowSpan, ObjectDescriptor objectDescriptor, global::NorroTor.BL.Project.Common.Responsive.Groups.Group group)
            : base(startCol, startRow, colSpan, rowSpan, group)
        {
            ObjectDescriptor = objectDescriptor;
        }

        public ObjectDescriptor ObjectDescriptor { get; set; }

        public global::NorroTor.BL.Project.Objects.InfoObject Object
        {
            get { return ObjectDescriptor?.RealObject; }
        }

        public override void Accept(IRenderElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// An object's Hidden value is the widest break point width at which it is hidden: it is
        /// hidden at that break point and at the narrower ones (-1 or 0: shown everywhere).
        /// </summary>
        public override bool GetHidden(BreakPoint breakPoint)
        {
            return breakPoint != null && Object != null && Object.Hidden > 0 && Object.Hidden >= breakPoint.Width;
        }
    }
}
