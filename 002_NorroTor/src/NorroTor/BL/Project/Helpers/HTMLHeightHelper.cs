using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Keeps the heights measured for pieces of HTML, so they are measured once.</summary>
    public class HTMLHeightHelper
    {
        public HeightCache Cache { get; } = new HeightCache();

        /// <summary>Heights by HTML (and width); entries not used since the last ResetUsage can be dropped.</summary>
        public class HeightCache
        {
            private readonly Dictionary<string, int> heights = new Dictionary<string, int>();
            private readonly HashSet<string> used = new HashSet<string>();

            public bool TryGet(string key, out int height)
            {
                if (heights.TryGetValue(key, out height))
                {
                    used.Add(key);
                    return true;
                }
                return false;
            }

            public void Set(string key, int height)
            {
                heights[key] = height;
                used.Add(key);
            }

            public void Clear()
            {
                heights.Clear();
                used.Clear();
            }

            /// <summary>Drops the heights not read or written since the last call, and starts counting again.</summary>
            public void ResetUsage()
            {
                foreach (var key in new List<string>(heights.Keys))
                {
                    if (!used.Contains(key))
                        heights.Remove(key);
                }
                used.Clear();
            }
        }
    }
}
