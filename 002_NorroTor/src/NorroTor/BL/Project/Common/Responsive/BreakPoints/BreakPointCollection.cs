using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Newtonsoft.Json;

namespace NorroTor.BL.Project.Common.Responsive.BreakPoints
{
    /// <summary>
    /// The break points of a site, from the widest (the desktop one) to the narrowest (the
    /// smartphone one).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class BreakPointCollection : IEnumerable<BreakPoint>
    {
        /// <summary>The least distance, in pixels, between two break points.</summary>
        public const int MinDistance = 20;

        private static readonly Color[] Colors =
        {
            Color.FromArgb(52, 152, 219), Color.FromArgb(46, 204, 113), Color.FromArgb(241, 196, 15), Color.FromArgb(230, 126, 34),
            Color.FromArgb(155, 89, 182), Color.FromArgb(231, 76, 60), Color.FromArgb(26, 188, 156), Color.FromArgb(127, 140, 141),
        };

        [JsonProperty("Items")]
        private List<BreakPoint> items = new List<BreakPoint>
        {
            new BreakPoint("Desktop", 960, BreakPointType.Desktop),
            new BreakPoint("Smartphone", 480, BreakPointType.Mobile),
        };

        public int Count
        {
            get { return items.Count; }
        }

        public BreakPoint this[int index]
        {
            get { return items[index]; }
        }

        public BreakPoint Desktop
        {
            get { return items.FirstOrDefault(b => b.Type == BreakPointType.Desktop) ?? items.FirstOrDefault(); }
        }

        public BreakPoint Mobile
        {
            get { return items.FirstOrDefault(b => b.Type == BreakPointType.Mobile) ?? items.LastOrDefault(); }
        }

        /// <summary>The place of the break point, from 0 (the widest); -1 when it isn't there.</summary>
        public int IndexOf(BreakPoint breakPoint)
        {
            return items.IndexOf(breakPoint);
        }

        /// <summary>Adds the break point; one with the same width as another is refused (DuplicateBreakPointWidthException).</summary>
        public void Add(BreakPoint breakPoint)
        {
            if (items.Any(b => b.Width == breakPoint.Width))
                throw new Exceptions.DuplicateBreakPointWidthException();
            items.Add(breakPoint);
            Sort();
        }

        public bool Contains(BreakPoint breakPoint)
        {
            return breakPoint != null && items.Contains(breakPoint);
        }

        public bool Remove(BreakPoint breakPoint)
        {
            return breakPoint != null && items.Remove(breakPoint);
        }

        /// <summary>Replaces the break points with copies of the given ones.</summary>
        public void CopyFrom(IEnumerable<BreakPoint> breakPoints)
        {
            items = breakPoints.Select(b => (BreakPoint)b.Clone()).ToList();
            Sort();
        }

        /// <summary>
        /// The break point whose layout is used at the given window width: the narrowest one that
        /// is at least as wide, or the desktop one for wider windows. 'percent' scales the width.
        /// </summary>
        public BreakPoint GetBreakPointForWidth(int width, int percent)
        {
            int scaled = percent == 100 ? width : width * percent / 100;
            return items.Where(b => b.Width >= scaled).OrderBy(b => b.Width).FirstOrDefault() ?? Desktop;
        }

        /// <summary>
        /// The window widths at which the break point's layout is used, from the widest down: Start
        /// is its own width (int.MaxValue for the desktop one, open upwards), End the next narrower
        /// break point's width, which is no longer in it (0 for the narrowest).
        /// </summary>
        public Range<decimal> GetBreakPointActualRange(BreakPoint breakPoint)
        {
            int index = items.IndexOf(breakPoint);
            decimal start = breakPoint.Type == BreakPointType.Desktop ? int.MaxValue : breakPoint.Width;
            decimal end = index + 1 < items.Count ? items[index + 1].Width : 0;
            return new Range<decimal>(start, end);
        }

        /// <summary>The widths the break point can be moved to while keeping its place between its neighbours.</summary>
        public Range<int> GetBreakPointAvailableRange(BreakPoint breakPoint)
        {
            int index = items.IndexOf(breakPoint);
            int start = index + 1 < items.Count ? items[index + 1].Width + MinDistance : MinDistance;
            int end = index > 0 ? items[index - 1].Width - MinDistance : breakPoint.Width;
            return new Range<int>(start, Math.Max(start, end));
        }

        /// <summary>The color the editor shows the break point with.</summary>
        public Color GetBreakPointColor(BreakPoint breakPoint)
        {
            int index = Math.Max(0, items.IndexOf(breakPoint));
            return Colors[index % Colors.Length];
        }

        /// <summary>A name no break point has yet.</summary>
        public string GetBreakPointUniqueName()
        {
            int i = items.Count;
            while (items.Any(b => b.Name == "Breakpoint " + i))
                i++;
            return "Breakpoint " + i;
        }

        private void Sort()
        {
            items = items.OrderByDescending(b => b.Type == BreakPointType.Desktop).ThenByDescending(b => b.Width).ToList();
        }

        public IEnumerator<BreakPoint> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
