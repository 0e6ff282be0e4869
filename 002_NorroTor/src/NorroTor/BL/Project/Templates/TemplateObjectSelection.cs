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
            UpdatePositions();
        }

        /// <summary>Takes, at each break point, the rectangle around the objects again as the selection's place.</summary>
        private void UpdatePositions()
        {
            positions = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement>();
            foreach (var templateObject in this)
            {
                foreach (var pair in templateObject.Positions)
                {
                    var rectangle = new global::System.Drawing.Rectangle(pair.Value.Position, pair.Value.Size);
                    TemplateObjectPlacement placement;
                    if (positions.TryGetValue(pair.Key, out placement))
                        rectangle = global::System.Drawing.Rectangle.Union(rectangle, new global::System.Drawing.Rectangle(placement.Position, placement.Size));
                    positions[pair.Key] = new TemplateObjectPlacement { Position = rectangle.Location, Size = rectangle.Size, Visible = true, ZIndex = Math.Max(pair.Value.ZIndex, placement?.ZIndex ?? 0) };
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

        /// <summary>Adds the objects of the other selection that this one lacks.</summary>
        public void Add(TemplateObjectSelection other)
        {
            foreach (var templateObject in other)
            {
                if (!Contains(templateObject))
                    Add(templateObject);
            }
            UpdatePositions();
        }

        /// <summary>Takes the objects of the other selection out of this one.</summary>
        public void Remove(TemplateObjectSelection other)
        {
            foreach (var templateObject in other)
                Remove(templateObject);
            UpdatePositions();
        }

        public bool CanArrangeObjects => Count > 1;

        public bool CanDistributeObjects => Count > 2;

        public bool CanEditObjects => Count == 1;

        public bool CanResize => Count > 0;

        public bool CanShowPreview => Count == 1;

        public bool Confirmed { get; set; }

        public bool ContainsEmptyObjects { get; set; }

        public bool Empty => Count == 0;

        public global::NorroTor.BL.States.State<TemplateObjectSelection> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.TemplateObjectSelectionState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        private global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement> positions = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement>();

        /// <summary>At each break point, the rectangle around the objects where they are now (an action moves or resizes them through a copy of the selection).</summary>
        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement> Positions
        {
            get { UpdatePositions(); return positions; }
            set { positions = value; }
        }

        /// <summary>The rectangle around the selected objects at the break point.</summary>
        private global::System.Drawing.Rectangle GetBounds(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
        {
            var bounds = global::System.Drawing.Rectangle.Empty;
            foreach (var templateObject in this)
            {
                var placement = templateObject.Positions[breakPoint];
                var rectangle = new global::System.Drawing.Rectangle(placement.Position, placement.Size);
                bounds = bounds.IsEmpty ? rectangle : global::System.Drawing.Rectangle.Union(bounds, rectangle);
            }
            return bounds;
        }

        /// <summary>Takes the rectangle around the objects again as the selection's place at the break point.</summary>
        private void UpdateBounds(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
        {
            if (Count == 0)
                return;
            var bounds = GetBounds(breakPoint);
            TemplateObjectPlacement placement;
            if (!Positions.TryGetValue(breakPoint, out placement))
                Positions[breakPoint] = placement = new TemplateObjectPlacement { Visible = true };
            placement.Position = bounds.Location;
            placement.Size = bounds.Size;
        }

        /// <summary>Moves the objects together so that at least 'visible' of them lies inside an area of the size.</summary>
        public void PartialBoundTo(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::System.Drawing.Size area, global::System.Drawing.Size visible)
        {
            if (Count == 0)
                return;
            var bounds = GetBounds(breakPoint);
            var bounded = TemplateObject.BoundPosition(bounds, area, visible);
            foreach (var templateObject in this)
            {
                var position = templateObject.Positions[breakPoint].Position;
                templateObject.Move(breakPoint, position.X + bounded.X - bounds.X, position.Y + bounded.Y - bounds.Y);
            }
            UpdateBounds(breakPoint);
        }

        /// <summary>Changes the size of every selected object by the deltas.</summary>
        public void Resize(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, ICollection<TemplateObject> objects, int deltaWidth, int deltaHeight)
        {
            foreach (var templateObject in this)
                templateObject.Resize(breakPoint, deltaWidth, deltaHeight);
            UpdateBounds(breakPoint);
        }

        /// <summary>Lines the objects up on the left edge, the centre or the right edge of the selection.</summary>
        public void ArrangeHor(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::NorroTor.BL.Project.Helpers.Alignment alignment)
        {
            var bounds = GetBounds(breakPoint);
            foreach (var templateObject in this)
            {
                var placement = templateObject.Positions[breakPoint];
                int x;
                switch (alignment)
                {
                    case global::NorroTor.BL.Project.Helpers.Alignment.Right:
                    case global::NorroTor.BL.Project.Helpers.Alignment.Far:
                        x = bounds.Right - placement.Size.Width;
                        break;
                    case global::NorroTor.BL.Project.Helpers.Alignment.Center:
                        x = bounds.X + (bounds.Width - placement.Size.Width) / 2;
                        break;
                    default:
                        x = bounds.X;
                        break;
                }
                templateObject.Move(breakPoint, x, placement.Position.Y);
            }
            UpdateBounds(breakPoint);
        }

        /// <summary>Lines the objects up on the top edge, the middle or the bottom edge of the selection.</summary>
        public void ArrangeVer(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::NorroTor.BL.Project.Helpers.VerticalAlignment alignment)
        {
            var bounds = GetBounds(breakPoint);
            foreach (var templateObject in this)
            {
                var placement = templateObject.Positions[breakPoint];
                int y;
                switch (alignment)
                {
                    case global::NorroTor.BL.Project.Helpers.VerticalAlignment.Bottom:
                        y = bounds.Bottom - placement.Size.Height;
                        break;
                    case global::NorroTor.BL.Project.Helpers.VerticalAlignment.Center:
                    case global::NorroTor.BL.Project.Helpers.VerticalAlignment.Middle:
                        y = bounds.Y + (bounds.Height - placement.Size.Height) / 2;
                        break;
                    default:
                        y = bounds.Y;
                        break;
                }
                templateObject.Move(breakPoint, placement.Position.X, y);
            }
            UpdateBounds(breakPoint);
        }

        /// <summary>
        /// Spreads the objects between the first and the last one: horizontally with equal gaps when
        /// 'horizontally', else vertically.
        /// </summary>
        public void Distribute(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, bool horizontally)
        {
            if (Count < 3)
                return;
            var bounds = GetBounds(breakPoint);
            var ordered = horizontally
                ? global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OrderBy(this, o => o.Positions[breakPoint].Position.X))
                : global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OrderBy(this, o => o.Positions[breakPoint].Position.Y));
            int total = 0;
            foreach (var templateObject in ordered)
                total += horizontally ? templateObject.Positions[breakPoint].Size.Width : templateObject.Positions[breakPoint].Size.Height;
            double gap = ((horizontally ? bounds.Width : bounds.Height) - total) / (double)(ordered.Count - 1);
            double next = horizontally ? bounds.X : bounds.Y;
            foreach (var templateObject in ordered)
            {
                var placement = templateObject.Positions[breakPoint];
                if (horizontally)
                    templateObject.Move(breakPoint, (int)Math.Round(next), placement.Position.Y);
                else
                    templateObject.Move(breakPoint, placement.Position.X, (int)Math.Round(next));
                next += (horizontally ? placement.Size.Width : placement.Size.Height) + gap;
            }
            UpdateBounds(breakPoint);
        }

        /// <summary>Puts the selected objects above all the others, renumbering the layers of the collection.</summary>
        public void BringToFront(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, ICollection<TemplateObject> objects)
        {
            Restack(breakPoint, objects, false);
        }

        /// <summary>Puts the selected objects below all the others, renumbering the layers of the collection.</summary>
        public void SendToBack(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, ICollection<TemplateObject> objects)
        {
            Restack(breakPoint, objects, true);
        }

        private void Restack(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, ICollection<TemplateObject> objects, bool selectedFirst)
        {
            var ids = new HashSet<string>(global::System.Linq.Enumerable.Select(this, o => o.ID));
            var layers = global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OrderBy(
                global::System.Linq.Enumerable.Where(objects, o => o.Positions.ContainsKey(breakPoint)),
                o => (ids.Contains(o.ID) == selectedFirst ? 0 : 1) * 1000000 + o.Positions[breakPoint].ZIndex));
            for (int i = 0; i < layers.Count; i++)
                layers[i].Positions[breakPoint].ZIndex = i;
        }
    }
}
