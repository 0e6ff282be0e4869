using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Templates
{
    public class TemplateObjectsCollection : List<TemplateObject>, ICloneable, NorroTor.BL.Project.Files.OutputGenerator
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public void GenerateFGs()
        {
            ForEach(o => o.GenerateFGs());
        }

        public void UpdateFGs()
        {
            ForEach(o => o.UpdateFGs());
        }

        public void RemoveFGs(bool recursive = true)
        {
            ForEach(o => o.RemoveFGs(recursive));
        }

        /// <summary>Releases the files the template's objects use.</summary>
        public void RemoveSources()
        {
            ForEach(o => o.RemoveSources());
        }

        /// <summary>The template object holding the object with the given ID (or the template object with that ID), or null.</summary>
        public TemplateObject GetByInfoObjectId(string id)
        {
            return this.FirstOrDefault(o => o.Object != null && o.Object.ObjectIDString == id) ?? this.FirstOrDefault(o => o.ID == id);
        }

        /// <summary>Moves every object back so that at least 'visible' of it lies inside an area of the size.</summary>
        public void PartialBoundTo(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::System.Drawing.Size area, global::System.Drawing.Size visible)
        {
            foreach (var templateObject in this)
            {
                if (templateObject.Positions.ContainsKey(breakPoint))
                    templateObject.PartialBoundTo(breakPoint, area, visible);
            }
        }

        /// <summary>
        /// Adds the object above the others at every break point; with 'bound', it is moved back at each break
        /// point so that at least 10 by 10 pixels of it lie inside the section of the size given for it.
        /// </summary>
        public void Add(TemplateObject templateObject, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, IDictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::System.Drawing.Size> sectionSizes, bool bound)
        {
            foreach (var pair in templateObject.Positions)
            {
                int top = 0;
                foreach (var other in this)
                {
                    if (other.Positions.ContainsKey(pair.Key))
                        top = Math.Max(top, other.Positions[pair.Key].ZIndex + 1);
                }
                pair.Value.ZIndex = top;
                global::System.Drawing.Size size;
                if (bound && sectionSizes != null && sectionSizes.TryGetValue(pair.Key, out size))
                    templateObject.PartialBoundTo(pair.Key, size, new global::System.Drawing.Size(10, 10));
            }
            Add(templateObject);
        }

        /// <summary>Puts an object taken away back into the collection.</summary>
        public void Restore(TemplateObject templateObject)
        {
            if (!Contains(templateObject))
                Add(templateObject);
        }

        /// <summary>
        /// Adds the pasted objects above the others; pasted into the section they were copied from
        /// ('sameSection'), they are shifted by 10 pixels so they don't cover the originals.
        /// </summary>
        public void Paste(TemplateObjectSelection selection, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, bool sameSection)
        {
            int top = 0;
            foreach (var templateObject in this)
            {
                if (templateObject.Positions.ContainsKey(breakPoint))
                    top = Math.Max(top, templateObject.Positions[breakPoint].ZIndex + 1);
            }
            foreach (var templateObject in selection)
            {
                if (sameSection)
                {
                    var position = templateObject.Positions[breakPoint].Position;
                    templateObject.Move(breakPoint, position.X + 10, position.Y + 10);
                }
                templateObject.Positions[breakPoint].ZIndex = top++;
                if (!Contains(templateObject))
                    Add(templateObject);
            }
        }
    }
}
