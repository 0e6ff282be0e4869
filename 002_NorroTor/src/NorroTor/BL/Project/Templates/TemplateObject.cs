using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates
{
    public class TemplateObject : NorroTor.BL.Project.Files.OutputGenerator
    {
        public bool Confirmed { get; set; }

        public string ID { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.InfoObject Object { get; set; }

        public global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement> Positions { get; set; } = new global::System.Collections.Generic.Dictionary<global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, global::NorroTor.BL.Project.Templates.TemplateObjectPlacement>();

        /// <summary>A new template object holding the object, at the same place and size, visible, at every break point.</summary>
        public static TemplateObject Create(global::NorroTor.BL.Project.Objects.InfoObject infoObject, global::System.Drawing.Point position, global::System.Drawing.Size size, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection breakPoints)
        {
            var templateObject = new TemplateObject { ID = Guid.NewGuid().ToString(), Object = infoObject };
            if (breakPoints != null)
            {
                foreach (var breakPoint in breakPoints)
                    templateObject.Positions[breakPoint] = new TemplateObjectPlacement { Position = position, Size = size, Visible = true };
            }
            return templateObject;
        }

        public void GenerateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Generate(this);
        }

        public void UpdateFGs()
        {
            NorroTor.BL.Project.Files.OutputFiles.Update(this);
        }

        public void RemoveFGs(bool recursive = true)
        {
            NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }

        /// <summary>Releases the files the template object's object uses.</summary>
        public void RemoveSources()
        {
            Object?.RemoveSources();
        }

        /// <summary>Marks the object as placed for good in the template.</summary>
        public void Confirm()
        {
            Confirmed = true;
        }

        /// <summary>Puts the object at (x, y) at the break point.</summary>
        public void Move(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, int x, int y)
        {
            Positions[breakPoint].Position = new global::System.Drawing.Point(x, y);
        }

        /// <summary>Changes the object's size at the break point by the deltas (it stays at least 1 by 1).</summary>
        public void Resize(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, int deltaWidth, int deltaHeight)
        {
            var size = Positions[breakPoint].Size;
            Positions[breakPoint].Size = new global::System.Drawing.Size(Math.Max(1, size.Width + deltaWidth), Math.Max(1, size.Height + deltaHeight));
        }

        /// <summary>Makes the HTML of the object it holds again.</summary>
        public void UpdateHTMLOutput(bool forExport, string prefix)
        {
            Object?.UpdateHTMLOutput(forExport, prefix);
        }

        /// <summary>The object's height at the break point when drawn at the given width (its placed size scaled to that width), at least 'minimum'.</summary>
        public int GetHeight(int width, bool forExport, global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, int minimum)
        {
            TemplateObjectPlacement placement;
            if (breakPoint == null || !Positions.TryGetValue(breakPoint, out placement) || placement.Size.Width <= 0)
                return minimum;
            return Math.Max(minimum, (int)Math.Round(placement.Size.Height * (double)width / placement.Size.Width));
        }

        /// <summary>Moves the object back so that at least 'visible' of it lies inside an area of the size.</summary>
        public void PartialBoundTo(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, global::System.Drawing.Size area, global::System.Drawing.Size visible)
        {
            var placement = Positions[breakPoint];
            placement.Position = BoundPosition(new global::System.Drawing.Rectangle(placement.Position, placement.Size), area, visible);
        }

        /// <summary>Where a rectangle goes so that at least 'visible' of it lies inside the area.</summary>
        public static global::System.Drawing.Point BoundPosition(global::System.Drawing.Rectangle rectangle, global::System.Drawing.Size area, global::System.Drawing.Size visible)
        {
            int x = Math.Max(Math.Min(visible.Width, rectangle.Width) - rectangle.Width, Math.Min(rectangle.X, area.Width - Math.Min(visible.Width, rectangle.Width)));
            int y = Math.Max(Math.Min(visible.Height, rectangle.Height) - rectangle.Height, Math.Min(rectangle.Y, area.Height - Math.Min(visible.Height, rectangle.Height)));
            return new global::System.Drawing.Point(x, y);
        }

        /// <summary>Shows or hides the object at the break point only.</summary>
        public void SetVisibilityIn(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, bool visible)
        {
            Positions[breakPoint].Visible = visible;
        }

        /// <summary>Shows or hides the object at the break point and at every narrower one.</summary>
        public void SetVisibilityFrom(global::NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint, bool visible)
        {
            foreach (var pair in Positions)
            {
                if (pair.Key.Equals(breakPoint) || pair.Key.Width <= breakPoint.Width)
                    pair.Value.Visible = visible;
            }
        }
    }
}
