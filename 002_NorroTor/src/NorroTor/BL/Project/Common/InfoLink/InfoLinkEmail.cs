namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>
    /// Every text part starts as an empty string, not null.
    /// </summary>
    public class InfoLinkEmail : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Email; }
        }

        public string Body { get; set; } = string.Empty;

        public string EmailAddress { get; set; } = string.Empty;

        public bool EnableProtection { get; set; }

        public string Subject { get; set; } = string.Empty;
    }
}
