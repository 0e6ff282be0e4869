using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using NorroTor.BL.Project.Objects;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// The cell formats the user keeps for reuse, in a file of the application data folder; they
    /// can be exported to and imported from single files.
    /// </summary>
    public class CellFormatsLibrary
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

        private readonly string path;

        public CellFormatsLibrary(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                this.CellFormats = JsonConvert.DeserializeObject<List<CellFormat>>(File.ReadAllText(path), Settings) ?? new List<CellFormat>();
            }
        }

        public List<CellFormat> CellFormats { get; private set; } = new List<CellFormat>();

        public CellFormat Get(string id)
        {
            return this.CellFormats.FirstOrDefault(c => c.ID == id);
        }

        /// <summary>
        /// Adds a copy of <paramref name="cellFormat"/> under a new id and returns it.
        /// </summary>
        public CellFormat Add(CellFormat cellFormat)
        {
            CellFormat added = (CellFormat)cellFormat.Clone();
            added.ID = Guid.NewGuid().ToString("N");
            this.CellFormats.Add(added);
            return added;
        }

        public void Remove(string id)
        {
            this.CellFormats.RemoveAll(c => c.ID == id);
        }

        public void Export(string id, string file)
        {
            CellFormat cellFormat = this.Get(id);
            if (cellFormat == null)
            {
                throw new CellFormatNotFoundException(id);
            }
            File.WriteAllText(file, JsonConvert.SerializeObject(cellFormat, Formatting.Indented, Settings));
        }

        /// <summary>
        /// Adds the cell format of a file written by <see cref="Export"/>.
        /// </summary>
        public CellFormat Import(string file)
        {
            CellFormat cellFormat = JsonConvert.DeserializeObject<CellFormat>(File.ReadAllText(file), Settings);
            if (cellFormat == null)
            {
                throw new InvalidDataException(file);
            }
            return this.Add(cellFormat);
        }

        /// <summary>
        /// Writes the library to its file (a library read from a damaged file has none and is not
        /// written).
        /// </summary>
        public void Save()
        {
            if (this.path == null)
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(this.path));
            File.WriteAllText(this.path, JsonConvert.SerializeObject(this.CellFormats, Formatting.Indented, Settings));
        }
    }
}
