namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>The kind of an InfoLink (what the link does).</summary>
    public enum LinkType
    {
        /// <summary>
        /// Values are implicit: Undefined is 0 and so the default, and None is 1. Inserting a
        /// member renumbers the ones after it.
        /// </summary>
        Undefined,
        None,
        Page,
        FileUrl,
        Email,
        Blog,
        BlogPost,
        MessageBox,
        ShowBoxGallery,
        Sound,
        Print,
        Phone,
        Teams,
        Telegram,
        Viber,
        Vkontakte,
        Whatsapp,
        FacebookMessenger,
        RSSFeed,
        Product,
        ReservedArea,
    }
}
