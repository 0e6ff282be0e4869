using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class SimpleVideo
    {
        public SimpleVideo()
        {
        }

        /// <summary>
        /// Stores the container as given; a null container is not rejected.
        /// </summary>
        public SimpleVideo(global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer source)
        {
            this.Source = source;
        }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; }
    }
}
