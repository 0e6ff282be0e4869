namespace NorroTor.BL.Project.Helpers.Hosting
{
    /// <summary>A command sent to the hosting service (e.g. a package's activation) and its state.</summary>
    public class Command
    {
        public int Id { get; set; }

        public CommandStatus Status { get; set; }

        public string Message { get; set; } = string.Empty;
    }
}
