using System;
using System.Collections.Generic;
using System.Linq;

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

        /// <summary>The break points added or moved since the facade was taken, checked when it is committed.</summary>
        private readonly global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint> changedBreakPoints = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint>();

        /// <summary>
        /// The break points closer than the least distance to the given one; unless
        /// AcceptBreakpointsRemoval is set, NeedBreakPointsRemovalException names them.
        /// </summary>
        private void RemoveTooClose(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
        {
            var tooClose = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint>();
            foreach (var other in BreakPoints)
            {
                if (!ReferenceEquals(other, breakPoint) && other.Type != global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Desktop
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

        /// <summary>Adds the break point (unless the caller's list, BreakPoints, has it already).</summary>
        public void AddBreakPoint(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
        {
            if (BreakPoints == null)
                BreakPoints = new global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();
            if (!BreakPoints.Contains(breakPoint))
                BreakPoints.Add(breakPoint);
            changedBreakPoints.Add(breakPoint);
        }

        /// <summary>Puts 'breakPoint' (e.g. with another width) in the place of 'previous' (the same name).</summary>
        public void UpdateBreakPoint(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint previous)
        {
            if (BreakPoints == null)
                BreakPoints = new global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();
            BreakPoints.Remove(previous);
            if (!BreakPoints.Contains(breakPoint))
                BreakPoints.Add(breakPoint);
            changedBreakPoints.Remove(previous);
            changedBreakPoints.Add(breakPoint);
        }

        public void DeleteBreakPoint(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
        {
            BreakPoints?.Remove(breakPoint);
            changedBreakPoints.Remove(breakPoint);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>
        /// The template the facade was taken from (not saved nor copied): an update of the facade
        /// is handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Template Template { get; set; }

        /// <summary>
        /// Takes over the values of another TemplateResponsiveFacade (e.g. the copy a transaction changed)
        /// and gives them to the template the facade belongs to.
        /// </summary>
        public void Update(TemplateResponsiveFacade other)
        {
            if (other.BreakPoints != null)
            {
                // The break points added or moved, and the desktop one (its width is set in fixed mode).
                foreach (var breakPoint in other.changedBreakPoints.Concat(new[] { other.BreakPoints.Desktop }).Where(other.BreakPoints.Contains).ToList())
                    other.RemoveTooClose(breakPoint);
            }
            var template = Template;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Template = template;
            if (template != null)
                template.Update(this);
        }
    }
}
