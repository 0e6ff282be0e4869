using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Files
{
    /// <summary>Something that makes output (HTML, files) for the exported site: the objects of the pages.</summary>
    public interface OutputGenerator
    {
        /// <summary>Makes the list of files the export writes for it (see OutputFiles).</summary>
        void GenerateFGs();

        /// <summary>Marks its files to be written again.</summary>
        void UpdateFGs();

        /// <summary>Drops its files; 'recursive' also those of the parts it holds.</summary>
        void RemoveFGs(bool recursive = true);

        /// <summary>Releases the files it uses.</summary>
        void RemoveSources();
    }
}
