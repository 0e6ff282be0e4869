namespace NorroTor.Core.Helpers.AI.Request
{
    /// <summary>
    /// The tone the AI assistant writes in.
    /// </summary>
    public enum RequestTone
    {
        Neutral,
        Professional,
        Friendly,
        Persuasive,
        Humorous
    }
}
