namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// The networks used as keys of EmailTemplateStyle.SocialLinks.
    /// </summary>
    public enum EmailSocialType
    {
        Facebook,
        Flickr,
        Instagram,
        Linkedin,
        Pinterest,
        Reddit,
        Snapchat,
        SoundCloud,
        TripAdvisor,
        Twitter,
        VK,
        Vimeo,
        Youtube,
    }
}
