/*
 * Lists the UI panes: template styling, site planning, page and level properties, advanced site
 * settings, special cart and blog pages, per-object properties, and the export steps.
 */
namespace NorroTor.UI
{
    public enum PaneEnum
    {
        /// <summary>
        /// Default is fixed at -1, so Settings takes 0 and each later member counts up by one in
        /// declaration order; inserting or reordering members shifts every value after that point.
        /// </summary>
        Default = -1,
        Settings,
        TemplateStyles,
        TemplateSectionsStyles,
        TemplateResponsiveSettings,

        TemplateDefaultStyles,
        TemplateShowBox,
        TemplateTooltip,
        TemplateEmail,
        TemplateStickyBar,

        /// <summary>
        /// Values stay implicit across the blank line, so TemplateChange is 9, ten places after
        /// Default.
        /// </summary>
        TemplateChange,
        GeneralEditTemplateGraphics,
        PlanWebsite,
        PageProperties,
        LevelProperties,
        SeparatorProperties,
        PageEffect,
        CreatePages,
        PageCellFormat,
        PageCellMargin,
        RevealEffect,
        CustomCSS,
        PageResponsiveSettings,
        PageSectionFormatSettings,
        GeneralInformation,
        AdvancedCustomCode,
        AdvancedWelcomePage,
        AdvancedControlPanel,
        AdvancedSEO,
        PrivacySecurity,
        AdvancedAdverts,
        AdvancedBlog,
        AdvancedRSSFeed,
        AdvancedAccessManagement,
        AdvancedShoppingCart,
        SpecialPageCart,
        SpecialPageCartSearch,
        SpecialPageBlogHome,
        SpecialPageBlogPost,
        ObjectText,
        ObjectImage,
        ObjectTable,
        ObjectAnimation,
        ObjectContentSlider,
        ObjectVideoSound,
        ObjectButton,
        ObjectGallery,
        ObjectEmailForm,
        ObjectHTMLCode,
        ObjectProductList,
        ObjectGuestbook,
        ObjectDynamicContent,
        ObjectPluginApp,
        ObjectSearch,
        ObjectTitle,
        ObjectMenu,
        ObjectPortfolio,
        ObjectBlogPostList,
        Export,
        ExportInternet,
        ExportInternetUpload,
        ExportInternetComplete,
        ExportDisk,
        /// <summary>
        /// ExportOptimize is last at 62, so a member appended after it leaves all existing values
        /// unchanged.
        /// </summary>
        ExportOptimize
    }
}
