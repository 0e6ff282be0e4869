namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// FOOTER and Footer are two separate members that differ only in case.
    /// </summary>
    public enum TemplateSection
    {
        BREAD_CRUMBS,
        FOOTER,
        Footer,
        HEADER,
        LightboxPanel,
        MENU_BAR,
        MiscObject,
        Object,
        PageFooter,
        PageHeader,
        SIDEBAR,
        SOCIAL_SHARE_AND_FOLLOW,
        STICKY,
        STICKY_BAR,
        Section1,
        Section2,
        UNDEFINED,
    }
}
