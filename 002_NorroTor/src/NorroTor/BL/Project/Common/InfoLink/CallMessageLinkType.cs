namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>Whether a messaging link starts a message or a video call.</summary>
    public enum CallMessageLinkType
    {
        Message,
        VideoCall,
    }
}
