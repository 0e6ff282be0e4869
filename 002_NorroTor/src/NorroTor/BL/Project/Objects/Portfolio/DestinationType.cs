namespace NorroTor.BL.Project.Objects.Portfolio
{
    /// <summary>
    /// Its one member, Nothing, is 0 and so is the default value.
    /// </summary>
    public enum DestinationType
    {
        Nothing,
    }
}
