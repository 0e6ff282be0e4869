namespace NorroTor.BL.Project.Interfaces
{
    /// <summary>A cell format as the library keeps it: its ID, whether it ships with the program, and a way to get an object to work on.</summary>
    public interface ICellFormatState
    {
        string ID { get; }

        bool Predefined { get; }

        /// <summary>A new cell format with these values (the caller may change it and release its sources).</summary>
        global::NorroTor.BL.Project.Objects.CellFormat CreateObject();
    }
}
