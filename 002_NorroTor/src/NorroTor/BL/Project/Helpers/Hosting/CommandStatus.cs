namespace NorroTor.BL.Project.Helpers.Hosting
{
    /// <summary>Where a command sent to the hosting service stands.</summary>
    public enum CommandStatus
    {
        Pending,
        Running,
        Succeeded,
        Failed
    }
}
