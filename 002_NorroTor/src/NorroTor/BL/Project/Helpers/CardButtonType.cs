namespace NorroTor.BL.Project.Helpers
{
    public enum CardButtonType
    {
        /// <summary>
        /// CUSTOM and Custom are distinct members with different values.
        /// </summary>
        CUSTOM,
        Custom,
        Default,
        Image,
        Text,
    }
}
