namespace NorroTor.Localization.Implementation.Properties {
    internal partial class Resources {
        
        internal static string s4_ObjMenu_Line_Dash {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Line_Dash", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Line_Dot {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Line_Dot", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Line_Inset {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Line_Inset", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Line_Solid {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Line_Solid", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Main {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Main", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_MenuType_HorizontalOneRow {
            get {
                return ResourceManager.GetString("s4_ObjMenu_MenuType_HorizontalOneRow", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_MenuType_VerticalAccordion {
            get {
                return ResourceManager.GetString("s4_ObjMenu_MenuType_VerticalAccordion", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_MenuType_VerticalMultipleColumn {
            get {
                return ResourceManager.GetString("s4_ObjMenu_MenuType_VerticalMultipleColumn", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_MenuType_VerticalOneColumn {
            get {
                return ResourceManager.GetString("s4_ObjMenu_MenuType_VerticalOneColumn", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_MouseOver {
            get {
                return ResourceManager.GetString("s4_ObjMenu_MouseOver", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Page {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Page", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Responsive {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Responsive", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Separator {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Separator", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_all {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_all", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_bottom {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_bottom", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_bottomLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_bottomLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_bottomRight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_bottomRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_left {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_left", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_right {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_right", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_top {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_top", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_topLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_topLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_CuttedRectangle_topRight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_CuttedRectangle_topRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Ellipse {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Ellipse", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Parallelogram_left {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Parallelogram_left", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Parallelogram_right {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Parallelogram_right", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Rectangle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Rectangle", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_all {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_all", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_bottom {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_bottom", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_bottomLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_bottomLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_bottomRight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_bottomRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_left {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_left", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_right {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_right", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_top {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_top", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_topLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_topLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_RoundedRectangle_topRight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_RoundedRectangle_topRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Trapezium_bottom {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Trapezium_bottom", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Trapezium_bottomLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Trapezium_bottomLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Trapezium_bottomRight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Trapezium_bottomRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Trapezium_top {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Trapezium_top", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Trapezium_topLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Trapezium_topLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjMenu_Shape_Trapezium_topRight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Shape_Trapezium_topRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjPluginApp_ConsoleLabel {
            get {
                return ResourceManager.GetString("s4_ObjPluginApp_ConsoleLabel", resourceCulture);
            }
        }
        
        internal static string s4_ObjPluginApp_imtPreview {
            get {
                return ResourceManager.GetString("s4_ObjPluginApp_imtPreview", resourceCulture);
            }
        }
        
        internal static string s4_ObjPluginApp_lblInsertDescription {
            get {
                return ResourceManager.GetString("s4_ObjPluginApp_lblInsertDescription", resourceCulture);
            }
        }
        
        internal static string s4_ObjPluginApp_lblInsertURL {
            get {
                return ResourceManager.GetString("s4_ObjPluginApp_lblInsertURL", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnCollapse {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnCollapse", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnCopy {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnCopy", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnCut {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnCut", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnEdit {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnEdit", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnExpand {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnExpand", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnNewCard {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnNewCard", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnNewCategory {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnNewCategory", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnPaste {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnPaste", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_btnRemove {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_btnRemove", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_CategoryName {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_CategoryName", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_chkShowCategories {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_chkShowCategories", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_chkShowOrderSelect {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_chkShowOrderSelect", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_chkShowSearchBox {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_chkShowSearchBox", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_chkViewAllCategories {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_chkViewAllCategories", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_Element_Background {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_Element_Background", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_Element_Buttons {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_Element_Buttons", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_Element_Description {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_Element_Description", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_ImageEffect_Blur {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_ImageEffect_Blur", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_ImageEffect_Fade {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_ImageEffect_Fade", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_ImageEffect_Gray {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_ImageEffect_Gray", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_ImageEffect_None {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_ImageEffect_None", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_ImageEffect_Rotate {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_ImageEffect_Rotate", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_ImageEffect_Zoom {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_ImageEffect_Zoom", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_imtBarCategory {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_imtBarCategory", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_imtBarSearch {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_imtBarSearch", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_imtOnMouseOver {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_imtOnMouseOver", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_imtPreview {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_imtPreview", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_imtSelectedCategory {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_imtSelectedCategory", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_imtSettings {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_imtSettings", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_imtStyle {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_imtStyle", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblBackColor {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblBackColor", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblBorder {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblBorder", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblCardHeight {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblCardHeight", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblCardRadius {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblCardRadius", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblCardsByRow {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblCardsByRow", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblCardsMargin {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblCardsMargin", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblFont {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblFont", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblImageEffect {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblImageEffect", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblMainEffect {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblMainEffect", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblMargins {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblMargins", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblOverlayEffect {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblOverlayEffect", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblTextColor {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblTextColor", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lvcCards {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lvcCards", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lvcDate {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lvcDate", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lvcDescription {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lvcDescription", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_lvcLink {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_lvcLink", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_Fade {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_Fade", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_FadeInDown {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_FadeInDown", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_FadeInLeft {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_FadeInLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_FadeInRight {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_FadeInRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_FadeInUp {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_FadeInUp", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_FlipInX {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_FlipInX", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_FlipInY {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_FlipInY", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_RotateInLeft {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_RotateInLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_RotateInRight {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_RotateInRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_MainEffect_ZoomIn {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_MainEffect_ZoomIn", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_msgCategoryAlreadyExist {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_msgCategoryAlreadyExist", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_AppearBottom {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_AppearBottom", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_AppearCentral {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_AppearCentral", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_AppearCentralHorizontal {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_AppearCentralHorizontal", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_AppearCentralVertical {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_AppearCentralVertical", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_AppearLeft {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_AppearLeft", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_AppearRight {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_AppearRight", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_AppearTop {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_AppearTop", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_Fade {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_Fade", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_Follow {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_Follow", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_OverlayEffect_None {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_OverlayEffect_None", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_sampleData_button1 {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_sampleData_button1", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_tabPanel1 {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_tabPanel1", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_tabPanel2 {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_tabPanel2", resourceCulture);
            }
        }
        
        internal static string s4_ObjPortfolio_tabPanel3 {
            get {
                return ResourceManager.GetString("s4_ObjPortfolio_tabPanel3", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_btnOrder {
            get {
                return ResourceManager.GetString("s4_ObjProductList_btnOrder", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_ButtonType_Image {
            get {
                return ResourceManager.GetString("s4_ObjProductList_ButtonType_Image", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_ButtonType_Text {
            get {
                return ResourceManager.GetString("s4_ObjProductList_ButtonType_Text", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_CardType_LeftContentsRightCover {
            get {
                return ResourceManager.GetString("s4_ObjProductList_CardType_LeftContentsRightCover", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_CardType_LeftCoverRightContents {
            get {
                return ResourceManager.GetString("s4_ObjProductList_CardType_LeftCoverRightContents", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_CardType_TopContentsBottomCover {
            get {
                return ResourceManager.GetString("s4_ObjProductList_CardType_TopContentsBottomCover", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_CardType_TopCoverBottomContents {
            get {
                return ResourceManager.GetString("s4_ObjProductList_CardType_TopCoverBottomContents", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_cboRibbonType_New {
            get {
                return ResourceManager.GetString("s4_ObjProductList_cboRibbonType_New", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_cboRibbonType_Sale {
            get {
                return ResourceManager.GetString("s4_ObjProductList_cboRibbonType_Sale", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_chkCoverFill {
            get {
                return ResourceManager.GetString("s4_ObjProductList_chkCoverFill", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_chkShowVAT {
            get {
                return ResourceManager.GetString("s4_ObjProductList_chkShowVAT", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imcElements_Button {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imcElements_Button", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imcElements_Card {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imcElements_Card", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imcElements_Cover {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imcElements_Cover", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imcElements_Description {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imcElements_Description", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imcElements_Details {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imcElements_Details", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imcElements_Name {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imcElements_Name", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imcElements_Wishlist {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imcElements_Wishlist", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtCardLayout {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtCardLayout", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtCardStyle {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtCardStyle", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtElements {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtElements", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtList {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtList", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtNote {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtNote", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtOptions {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtOptions", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtPreview {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtPreview", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_imtRibbon {
            get {
                return ResourceManager.GetString("s4_ObjProductList_imtRibbon", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblAddProductOnly {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblAddProductOnly", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblAddToWishlistOnly {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblAddToWishlistOnly", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblAvailabilityVisible {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblAvailabilityVisible", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblBackColor {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblBackColor", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblBorder {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblBorder", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblBorderColor {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblBorderColor", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblBorderRadius {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblBorderRadius", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblBorderShadow {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblBorderShadow", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblBorderWidth {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblBorderWidth", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblButtonImage {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblButtonImage", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblButtonType {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblButtonType", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblCardHeight {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblCardHeight", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblCardsByRow {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblCardsByRow", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblCardsMargin {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblCardsMargin", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblCategoryVisible {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblCategoryVisible", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblColor {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblColor", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblContentMargins {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblContentMargins", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblCoverMargins {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblCoverMargins", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblCoverSize {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblCoverSize", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblDescription {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblDescription", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblDisplayMode {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblDisplayMode", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblEnableLink {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblEnableLink", resourceCulture);
            }
        }
        
        internal static string s4_ObjProductList_lblFont {
            get {
                return ResourceManager.GetString("s4_ObjProductList_lblFont", resourceCulture);
            }
        }
    }
}
