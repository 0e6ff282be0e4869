namespace NorroTor.BL.Project.Helpers
{
    /// <summary>
    /// The kinds of page objects. The objects list (PluginAppsControl) names them by number: 0-9
    /// and 18-21 on the page tab, 15-17 with 1, 2, 4, 6 on the template tab (plug-in apps are listed
    /// by app), so each kind with an object class has one of those numbers. The other names the
    /// files use for the same kind share its value.
    /// </summary>
    public enum PageObjectType
    {
        Text = 0,
        Image = 1,
        HTMLCode = 2,
        Table = 3,
        Button = 4,
        Multimedia = 5,
        Animation = 6,
        Gallery = 7,
        ContentSlider = 8,
        Form = 9,
        PluginApp = 10,
        DynamicContent = 11,
        Title = 15,
        Menu = 16,
        Search = 17,
        ProductList = 18,
        Guestbook = 19,
        Portfolio = 20,
        BlogPostList = 21,
        COMPONENT_CUSTOMCODE,
        COMPONENT_GALLERY,
        COMPONENT_MENU,
        COMPONENT_SHOPPINGCART,
        COMPONENT_SLIDESHOW,
        EVENT_LASTN,
        EVENT_LINK,
        EVENT_LOGIN,
        EVENT_LOGOUT,
        EVENT_PROFILE,
        EVENT_REGISTER,
        PAGE_COLUMN,
        PAGE_CONTAINER,
        PAGE_ROW,
        QUERY_LATESTELEMENTS,
        SHOW_TIME,
        SK_CART,
        SK_NAV,
        Addon = PluginApp,
        Plugin = PluginApp,
        PLUGIN_APP = PluginApp,
        HTML = HTMLCode,
    }
}
