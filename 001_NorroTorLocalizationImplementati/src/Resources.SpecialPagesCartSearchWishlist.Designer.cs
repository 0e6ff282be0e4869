namespace NorroTor.Localization.Implementation.Properties
{
    internal partial class Resources 
    {
        internal static string s4_SpecialPageCartProduct_lblBorder 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblBorder", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblButtonImage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblButtonImage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblButtonType 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblButtonType", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblCategoryVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblCategoryVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblCommentsMode 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblCommentsMode", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblCommentsOrder 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblCommentsOrder", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblCommentType 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblCommentType", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblDisqusInfo 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblDisqusInfo", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblDisqusName 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblDisqusName", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblEmailToNotify 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblEmailToNotify", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblFacebookColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblFacebookColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblFacebookVisiblePosts 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblFacebookVisiblePosts", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblFont 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblFont", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblImageHeight 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblImageHeight", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblImageWidth 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblImageWidth", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblMargins 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblMargins", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblMouseoverEffect 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblMouseoverEffect", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblOptionsVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblOptionsVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblPostPerPage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblPostPerPage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblPriceVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblPriceVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblQuantityVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblQuantityVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblShowSameCategory 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblShowSameCategory", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblStarsStyle 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblStarsStyle", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblTextColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblTextColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblThumbsHeight 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblThumbsHeight", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_lblWizTitle 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblWizTitle", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_tabPanel1 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_tabPanel1", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartProduct_tabPanel2 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_tabPanel2", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkAvailability 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkAvailability", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkCategories 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkCategories", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkCoverFill 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkCoverFill", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkDiscountProduct 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkDiscountProduct", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkNewProduct 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkNewProduct", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkPrice 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkPrice", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkProductProperties 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkProductProperties", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkSearchField 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkSearchField", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkShowSort 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkShowSort", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_chkShowVAT 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_chkShowVAT", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_imtCardLayout 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_imtCardLayout", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_imtCardStyle 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_imtCardStyle", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_imtElements 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_imtElements", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_imtOptions 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_imtOptions", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_imtPreview 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_imtPreview", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_imtRibbon 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_imtRibbon", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblAddProductOnly 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblAddProductOnly", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblAddToWishlistOnly 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblAddToWishlistOnly", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblAvailabilityVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblAvailabilityVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblBackColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblBackColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblBorder 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblBorder", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblButtonImage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblButtonImage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblButtonType 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblButtonType", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblCardHeight 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblCardHeight", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblCardsByRow 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblCardsByRow", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblCardsMargin 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblCardsMargin", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblCategoryVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblCategoryVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblContentMargins 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblContentMargins", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblCoverMargins 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblCoverMargins", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblCoverSize 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblCoverSize", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblEnableLink 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblEnableLink", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblFont 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblFont", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblMargins 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblMargins", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblMouseoverEffect 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblMouseoverEffect", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblOptionsVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblOptionsVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblPriceVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblPriceVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblQuantityVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblQuantityVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblRibbonAlign 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblRibbonAlign", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblRibbonImage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblRibbonImage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblRibbonType 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblRibbonType", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblRibbonWidth 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblRibbonWidth", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblRowsPerPage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblRowsPerPage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblTextColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblTextColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_lblWizTitle 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_lblWizTitle", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_tabPanel1 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_tabPanel1", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartSearch_tabPanel2 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartSearch_tabPanel2", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_chkCoverFill 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_chkCoverFill", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_chkShowVAT 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_chkShowVAT", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_imtCardLayout 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_imtCardLayout", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_imtCardStyle 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_imtCardStyle", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_imtElements 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_imtElements", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_imtOptions 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_imtOptions", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_imtPreview 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_imtPreview", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_imtRibbon 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_imtRibbon", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblAddProductOnly 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblAddProductOnly", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblAvailabilityVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblAvailabilityVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblBackColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblBackColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblBorder 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblBorder", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblButtonImage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblButtonImage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblButtonType 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblButtonType", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblCardHeight 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblCardHeight", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblCardsByRow 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblCardsByRow", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblCardsMargin 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblCardsMargin", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblCategoryVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblCategoryVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblContentMargins 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblContentMargins", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblCoverMargins 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblCoverMargins", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblCoverSize 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblCoverSize", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblEnableLink 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblEnableLink", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblFont 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblFont", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblMargins 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblMargins", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblMouseoverEffect 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblMouseoverEffect", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblOptionsVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblOptionsVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblPriceVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblPriceVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblQuantityVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblQuantityVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblRibbonAlign 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblRibbonAlign", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblRibbonImage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblRibbonImage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblRibbonType 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblRibbonType", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblRibbonWidth 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblRibbonWidth", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblRowsPerPage 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblRowsPerPage", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblTextColor 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblTextColor", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblVisible 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblVisible", resourceCulture);
            }
        }
        internal static string s4_SpecialPageCartWishlist_lblWizTitle 
        {
            get
            {
                return ResourceManager.GetString("s4_SpecialPageCartWishlist_lblWizTitle", resourceCulture);
            }
        }
        internal static string s5_Analyse_btnAlerts 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_btnAlerts", resourceCulture);
            }
        }
        internal static string s5_Analyse_btnErrors 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_btnErrors", resourceCulture);
            }
        }
        internal static string s5_Analyse_btnGoToElement 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_btnGoToElement", resourceCulture);
            }
        }
        internal static string s5_Analyse_btnInfo 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_btnInfo", resourceCulture);
            }
        }
        internal static string s5_Analyse_btnSave 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_btnSave", resourceCulture);
            }
        }
        internal static string s5_Analyse_btnSaveTip 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_btnSaveTip", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_BrokenLink 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_BrokenLink", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_DBNotFound 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_DBNotFound", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_DubledDesctiprion 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_DubledDesctiprion", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_DubledTitle 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_DubledTitle", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_ExceedsContainer 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_ExceedsContainer", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_FlashObjectCompatibility 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_FlashObjectCompatibility", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_FontNotFound 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_FontNotFound", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_LongDescription 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_LongDescription", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_LongTitle 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_LongTitle", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_NoDescription 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_NoDescription", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_NoImgAlt 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_NoImgAlt", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_NoKeywords 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_NoKeywords", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_NoObjects 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_NoObjects", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_NoRobots 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_NoRobots", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_NotInSitemap 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_NotInSitemap", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_NoTitle 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_NoTitle", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_ObjectNeedsPHP 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_ObjectNeedsPHP", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_ObjNotInSitemap 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_ObjNotInSitemap", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_OversizedImages 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_OversizedImages", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_OversizedPage 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_OversizedPage", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_ResponsiveOrder 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_ResponsiveOrder", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_ShortDescription 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_ShortDescription", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_ShortTitle 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_ShortTitle", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_TAGErrorInHTMLObject 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_TAGErrorInHTMLObject", resourceCulture);
            }
        }
        internal static string s5_Analyse_item_TAGErrorInProperties 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_item_TAGErrorInProperties", resourceCulture);
            }
        }
        internal static string s5_Analyse_lblDescription 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lblDescription", resourceCulture);
            }
        }
        internal static string s5_Analyse_lblDetails 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lblDetails", resourceCulture);
            }
        }
        internal static string s5_Analyse_lblPagesDesc 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lblPagesDesc", resourceCulture);
            }
        }
        internal static string s5_Analyse_lblProductsDesc 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lblProductsDesc", resourceCulture);
            }
        }
        internal static string s5_Analyse_lblWebSizeDesc 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lblWebSizeDesc", resourceCulture);
            }
        }
        internal static string s5_Analyse_lblWizTitle 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lblWizTitle", resourceCulture);
            }
        }
        internal static string s5_Analyse_lvcDescription 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lvcDescription", resourceCulture);
            }
        }
        internal static string s5_Analyse_lvcItem 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lvcItem", resourceCulture);
            }
        }
        internal static string s5_Analyse_lvcPosition 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_lvcPosition", resourceCulture);
            }
        }
        internal static string s5_Analyse_msgAbortAnalyse 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_msgAbortAnalyse", resourceCulture);
            }
        }
        internal static string s5_Analyse_msgMustSaveProject 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_msgMustSaveProject", resourceCulture);
            }
        }
        internal static string s5_Analyse_position_type_Blog 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_position_type_Blog", resourceCulture);
            }
        }
        internal static string s5_Analyse_position_type_CustomCode 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_position_type_CustomCode", resourceCulture);
            }
        }
        internal static string s5_Analyse_position_type_DefaultStyles 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_position_type_DefaultStyles", resourceCulture);
            }
        }
        internal static string s5_Analyse_position_type_Email 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_position_type_Email", resourceCulture);
            }
        }
        internal static string s5_Analyse_position_type_Footer 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_position_type_Footer", resourceCulture);
            }
        }
        internal static string s5_Analyse_position_type_Header 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_position_type_Header", resourceCulture);
            }
        }
        internal static string s5_Analyse_position_type_Map 
        {
            get
            {
                return ResourceManager.GetString("s5_Analyse_position_type_Map", resourceCulture);
            }
        }
    }
}
