namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// Where the logo, icons or footer of an e-mail sit: inside the content block or outside it.
    /// </summary>
    public enum EmailElementPosition
    {
        EmbededWithTheContent,
        Outside,
    }
}
