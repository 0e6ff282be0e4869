namespace NorroTor.BL.Project.Objects
{
    /// <summary>Receives the messages a plug-in app's page writes to the browser console.</summary>
    public interface IConsoleMessageHandler
    {
        void OnConsoleMessageReceived(string message);
    }
}
