/*
 * Holds helper types nested in the grid: a source provider that restores a page section, plus
 * plain data holders for row and section clipboard contents, a cell range and indexed bounds. The
 * restore path first removes the section and passes each path stored in udh to udg.txa. It then
 * restores editable state while registered with the shared sources manager. Disposal passes the
 * same paths to udg.twy and then empties the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;

namespace NorroTor.Controls.Grids
{
    public sealed partial class Grid
    {
        private sealed partial class adq : ISourceProvider, IDisposable
        {
            public void RestoreSection(GridPageCreationFacade ldi_loSectionFacade)
            {
                ldi_loSectionFacade.Remove();

                foreach (string path in this.udh)
                {
                    this.udg.txa(path);
                }

                SourcesManager loSourceManager = SourcesManagerProvider.SourcesManager;
                // Registering this object makes it visible to the shared SourcesManager only while
                // RestoreEditableState runs. The finally block removes it even if the restore
                // throws, so it never stays registered afterwards.
                loSourceManager.ExtraSourceProviders.Add(this);

                try
                {
                    ldi_loSectionFacade.RestoreEditableState(this.udm(), this.udo(), this.udq());
                }
                finally
                {
                    loSourceManager.ExtraSourceProviders.Remove(this);
                }
            }

            public void Dispose()
            {
                foreach (string path in this.udh)
                {
                    this.udg.twy(path);
                }
                // Clearing udh means a second Dispose call makes no further twy calls.
                this.udh.Clear();
            }
        }

        private sealed class RangeState
        {
            public bool IsSet;
            /// <summary>
            /// A value of -1 marks a coordinate that has not been given yet, and IsSet starts
            /// false.
            /// </summary>
            public int FirstRow = -1;
            public int FirstColumn = -1;
            public int LastRow = -1;
            public int LastColumn = -1;

            public RangeState()
            {
            }
        }

        /// <summary>
        /// Used by the Copy and Paste Rows commands for clipboard management.
        /// </summary>
        public class RowClipboardData
        {
            private int[] columnsWidth;
            private List<ClipboardSerializer<InfoObject>.ClipboardPair> objects;

            public RowClipboardData()
            {
                // Starting with an empty array and list lets callers read ColumnsWidth or add to
                // Objects without a null check, unless a setter later assigns null.
                this.ColumnsWidth = new int[0];
                this.Objects = new List<ClipboardSerializer<InfoObject>.ClipboardPair>();
            }

            public int[] ColumnsWidth
            {
                get
                {
                    return this.columnsWidth;
                }
                set
                {
                    this.columnsWidth = value;
                }
            }

            public List<ClipboardSerializer<InfoObject>.ClipboardPair> Objects
            {
                get
                {
                    return this.objects;
                }
                set
                {
                    this.objects = value;
                }
            }
        }

        /// <summary>
        /// Used by the Copy and Paste Sections commands for clipboard management.
        /// </summary>
        public class SectionClipboardData
        {
            /// <summary>
            /// Both pairs keep their default values until assigned, since the constructor sets
            /// nothing.
            /// </summary>
            private ClipboardSerializer<PageSection>.ClipboardPair section;
            private ClipboardSerializer<SectionFormat>.ClipboardPair sectionFormat;

            public SectionClipboardData()
            {
            }

            public ClipboardSerializer<PageSection>.ClipboardPair Section
            {
                get
                {
                    return this.section;
                }
                set
                {
                    this.section = value;
                }
            }

            public ClipboardSerializer<SectionFormat>.ClipboardPair SectionFormat
            {
                get
                {
                    return this.sectionFormat;
                }
                set
                {
                    this.sectionFormat = value;
                }
            }
        }

        /// <summary>
        /// Pairs a position index with the rectangle at that position, so both travel together as
        /// one value.
        /// </summary>
        private struct IndexedBounds
        {
            public int Index;
            public Rectangle Bounds;
        }
    }
}
