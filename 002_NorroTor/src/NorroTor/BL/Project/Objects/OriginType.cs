namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Members are numbered from 0 in order, so External is the default.
    /// </summary>
    public enum OriginType
    {
        External,
        InternetFile,
        Local,
    }
}
