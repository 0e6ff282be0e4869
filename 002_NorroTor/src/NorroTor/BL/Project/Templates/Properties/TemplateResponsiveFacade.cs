using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TemplateResponsiveFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<TemplateResponsiveFacade>
    {
        public bool AcceptBreakpointsRemoval { get; set; }

        public global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection BreakPoints { get; set; }

        public bool ResponsiveEnabled { get; set; }

        public int ResponsiveMaxReduction { get; set; }

        public int ResponsiveMinTextSize { get; set; }

        public bool ResponsiveTextMargin { get; set; }

        /// <summary>
        /// The break points closer than the least distance to the given one; unless
        /// AcceptBreakpointsRemoval is set, NeedBreakPointsRemovalException names them.
        /// </summary>
        private void RemoveTooClose(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint ignored)
        {
            var tooClose = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint>();
            foreach (var other in BreakPoints)
            {
                if (!ReferenceEquals(other, ignored) && other.Type != global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Desktop
                    && Math.Abs(other.Width - breakPoint.Width) < global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection.MinDistance)
                    tooClose.Add(other);
            }
            if (tooClose.Count == 0)
                return;
            if (!AcceptBreakpointsRemoval)
                throw new global::NorroTor.BL.Project.Common.Responsive.Exceptions.NeedBreakPointsRemovalException(breakPoint, tooClose);
            foreach (var other in tooClose)
                BreakPoints.Remove(other);
        }

        public void AddBreakPoint(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
        {
            if (BreakPoints == null)
                BreakPoints = new global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();
            RemoveTooClose(breakPoint, null);
            BreakPoints.Add(breakPoint);
        }

        /// <summary>Puts 'breakPoint' (e.g. with another width) in the place of 'previous'.</summary>
        public void UpdateBreakPoint(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint previous)
        {
            if (BreakPoints == null)
                BreakPoints = new global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();
            RemoveTooClose(breakPoint, previous);
            BreakPoints.Remove(previous);
            BreakPoints.Add(breakPoint);
        }

        public void DeleteBreakPoint(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
        {
            BreakPoints?.Remove(breakPoint);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another TemplateResponsiveFacade (e.g. the copy a transaction changed).</summary>
        public void Update(TemplateResponsiveFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
