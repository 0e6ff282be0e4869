namespace NorroTor.BL.Project.Common
{
    /// <summary>A range of values from Start to End.</summary>
    public class Range<T>
    {
        public Range()
        {
        }

        public Range(T start, T end)
        {
            Start = start;
            End = end;
        }

        public T Start { get; set; }

        public T End { get; set; }
    }
}
