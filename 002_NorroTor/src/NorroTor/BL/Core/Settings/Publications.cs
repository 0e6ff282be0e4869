using System.Collections.Generic;

namespace NorroTor.BL.Core.Settings
{
    /// <summary>
    /// The publications (sites published through the online service) remembered in the settings.
    /// </summary>
    public class Publications
    {
        public List<string> Saved { get; set; } = new List<string>();

        /// <summary>
        /// Forgets the publications <paramref name="ids"/>, so they are asked for again.
        /// </summary>
        public void InvalidateSavedPublications(List<string> ids)
        {
            this.Saved.RemoveAll(ids.Contains);
        }
    }
}
