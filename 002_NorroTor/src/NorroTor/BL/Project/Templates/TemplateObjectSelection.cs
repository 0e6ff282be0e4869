using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates
{
    public class TemplateObjectSelection : List<TemplateObject>, global::NorroTor.BL.Project.Interfaces.IStateful<TemplateObjectSelection>, ICloneable
    {
        public TemplateObjectSelection()
        {
        }

        public TemplateObjectSelection(TemplateObject templateObject)
            : this(templateObject == null ? new TemplateObject[0] : new[] { templateObject })
        {
        }

        /// <summary>A selection of the objects; its positions are, at each break point, the rectangle around them.</summary>
        public TemplateObjectSelection(ICollection<TemplateObject> objects)
        {
            if (objects == null)
                return;
            AddRange(objects);
            foreach (var templateObject in objects)
            {
                foreach (var pair in templateObject.Positions)
                {
                    var rectangle = new global::System.Drawing.Rectangle(pair.Value.Position, pair.Value.Size);
                    TemplateObjectPlacement placement;
                    if (Positions.TryGetValue(pair.Key, out placement))
                        rectangle = global::System.Drawing.Rectangle.Union(rectangle, new global::System.Drawing.Rectangle(placement.Position, placement.Size));
                    Positions[pair.Key] = new TemplateObjectPlacement { Position = rectangle.Location, Size = rectangle.Size, Visible = true, ZIndex = Math.Max(pair.Value.ZIndex, placement?.ZIndex ?? 0) };
                }
            }
        }

        /// <summary>Drops the files of the selected objects.</summary>
        public void RemoveFGs(bool recursive = true)
        {
            ForEach(o => o.RemoveFGs(recursive));
        }

        /// <summary>Releases the files the selected objects use.</summary>
        public void RemoveSources()
        {
            ForEach(o => o.RemoveSources());
        }

        /// <summary>Whether every object of the other selection is in this one.</summary>
        public bool Contains(TemplateObjectSelection other)
        {
            return other != null && other.TrueForAll(o => Contains(o));
        }

        public bool CanArrangeObjects { get; set; }

        public bool CanDistributeObjects { get; set; }

        public bool CanEditObjects { get; set; }

        public bool CanResize { get; set; }

        public bool CanShowPreview { get; set; }

        public bool Confirmed { get; set; }

        public bool ContainsEmptyObjects { get; set; }

        public bool Empty { get; set; }

        public global::NorroTor.BL.States.State<TemplateObjectSelection> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.TemplateObjectSelectionState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement> Positions { get; set; } = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement>();
    }
}
