#pragma warning disable 1591

namespace NorroTor.Localization.Implementation.Properties {
    
    
    internal partial class Resources {
        
        internal static string s2_RespSet_btnRemove {
            get {
                return ResourceManager.GetString("s2_RespSet_btnRemove", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_chkResponsiveMode {
            get {
                return ResourceManager.GetString("s2_RespSet_chkResponsiveMode", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_imcDesktopBreakPoint {
            get {
                return ResourceManager.GetString("s2_RespSet_imcDesktopBreakPoint", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lblBreakpoints {
            get {
                return ResourceManager.GetString("s2_RespSet_lblBreakpoints", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lblDescription {
            get {
                return ResourceManager.GetString("s2_RespSet_lblDescription", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lblDesktop {
            get {
                return ResourceManager.GetString("s2_RespSet_lblDesktop", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lblMobileBreakpoint {
            get {
                return ResourceManager.GetString("s2_RespSet_lblMobileBreakpoint", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lblProjectBp {
            get {
                return ResourceManager.GetString("s2_RespSet_lblProjectBp", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lblResponsive {
            get {
                return ResourceManager.GetString("s2_RespSet_lblResponsive", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lblSuggestedBp {
            get {
                return ResourceManager.GetString("s2_RespSet_lblSuggestedBp", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lvcBreakpoint {
            get {
                return ResourceManager.GetString("s2_RespSet_lvcBreakpoint", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lvcResolution {
            get {
                return ResourceManager.GetString("s2_RespSet_lvcResolution", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_lvcView {
            get {
                return ResourceManager.GetString("s2_RespSet_lvcView", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_msgAskBreakpointValue {
            get {
                return ResourceManager.GetString("s2_RespSet_msgAskBreakpointValue", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_msgAskDeleteBreakpoint {
            get {
                return ResourceManager.GetString("s2_RespSet_msgAskDeleteBreakpoint", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_msgBreakpointAlreadyExist {
            get {
                return ResourceManager.GetString("s2_RespSet_msgBreakpointAlreadyExist", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_msgDeleteBreakpoint {
            get {
                return ResourceManager.GetString("s2_RespSet_msgDeleteBreakpoint", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_msgDuplicateBreakpoint {
            get {
                return ResourceManager.GetString("s2_RespSet_msgDuplicateBreakpoint", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_optDesktop {
            get {
                return ResourceManager.GetString("s2_RespSet_optDesktop", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_optResponsive {
            get {
                return ResourceManager.GetString("s2_RespSet_optResponsive", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_chkEnabled {
            get {
                return ResourceManager.GetString("s2_Sticky_chkEnabled", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_chkFullWidth {
            get {
                return ResourceManager.GetString("s2_Sticky_chkFullWidth", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_imtPreview {
            get {
                return ResourceManager.GetString("s2_Sticky_imtPreview", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_imtStyle {
            get {
                return ResourceManager.GetString("s2_Sticky_imtStyle", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_lblAlign {
            get {
                return ResourceManager.GetString("s2_Sticky_lblAlign", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_lblBackColor {
            get {
                return ResourceManager.GetString("s2_Sticky_lblBackColor", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_lblBackImage {
            get {
                return ResourceManager.GetString("s2_Sticky_lblBackImage", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_lblEnabledDescr {
            get {
                return ResourceManager.GetString("s2_Sticky_lblEnabledDescr", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_lblHeight {
            get {
                return ResourceManager.GetString("s2_Sticky_lblHeight", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_lblImageLayout {
            get {
                return ResourceManager.GetString("s2_Sticky_lblImageLayout", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_tabContents {
            get {
                return ResourceManager.GetString("s2_Sticky_tabContents", resourceCulture);
            }
        }
        
        internal static string s2_Sticky_tabGeneral {
            get {
                return ResourceManager.GetString("s2_Sticky_tabGeneral", resourceCulture);
            }
        }
        
        internal static string s2_Styles_chkFieldShadow {
            get {
                return ResourceManager.GetString("s2_Styles_chkFieldShadow", resourceCulture);
            }
        }
        
        internal static string s2_Styles_chkPageVisible {
            get {
                return ResourceManager.GetString("s2_Styles_chkPageVisible", resourceCulture);
            }
        }
        
        internal static string s2_Styles_chkTipShowTile {
            get {
                return ResourceManager.GetString("s2_Styles_chkTipShowTile", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imcPageToTopStyle {
            get {
                return ResourceManager.GetString("s2_Styles_imcPageToTopStyle", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtCurElement {
            get {
                return ResourceManager.GetString("s2_Styles_imtCurElement", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtMailItems {
            get {
                return ResourceManager.GetString("s2_Styles_imtMailItems", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtPageItems {
            get {
                return ResourceManager.GetString("s2_Styles_imtPageItems", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtPreview {
            get {
                return ResourceManager.GetString("s2_Styles_imtPreview", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtSBBorder {
            get {
                return ResourceManager.GetString("s2_Styles_imtSBBorder", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtSBEffect {
            get {
                return ResourceManager.GetString("s2_Styles_imtSBEffect", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtSBFrame {
            get {
                return ResourceManager.GetString("s2_Styles_imtSBFrame", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtSBOptions {
            get {
                return ResourceManager.GetString("s2_Styles_imtSBOptions", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtSBStyle {
            get {
                return ResourceManager.GetString("s2_Styles_imtSBStyle", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtSBText {
            get {
                return ResourceManager.GetString("s2_Styles_imtSBText", resourceCulture);
            }
        }
        
        internal static string s2_Styles_imtTipEffect {
            get {
                return ResourceManager.GetString("s2_Styles_imtTipEffect", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblBackColor {
            get {
                return ResourceManager.GetString("s2_Styles_lblBackColor", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblBorder {
            get {
                return ResourceManager.GetString("s2_Styles_lblBorder", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblBorderShadow {
            get {
                return ResourceManager.GetString("s2_Styles_lblBorderShadow", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblButtonsStyle {
            get {
                return ResourceManager.GetString("s2_Styles_lblButtonsStyle", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblDefaultNote {
            get {
                return ResourceManager.GetString("s2_Styles_lblDefaultNote", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblDescription {
            get {
                return ResourceManager.GetString("s2_Styles_lblDescription", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblDescription_Email {
            get {
                return ResourceManager.GetString("s2_Styles_lblDescription_Email", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblDescription_ShowBox {
            get {
                return ResourceManager.GetString("s2_Styles_lblDescription_ShowBox", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblDescription_Tooltip {
            get {
                return ResourceManager.GetString("s2_Styles_lblDescription_Tooltip", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblFont {
            get {
                return ResourceManager.GetString("s2_Styles_lblFont", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblFontAlign {
            get {
                return ResourceManager.GetString("s2_Styles_lblFontAlign", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblFontDecoration {
            get {
                return ResourceManager.GetString("s2_Styles_lblFontDecoration", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblForeColor {
            get {
                return ResourceManager.GetString("s2_Styles_lblForeColor", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMailFooterText {
            get {
                return ResourceManager.GetString("s2_Styles_lblMailFooterText", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMailImage {
            get {
                return ResourceManager.GetString("s2_Styles_lblMailImage", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMailLogoWidth {
            get {
                return ResourceManager.GetString("s2_Styles_lblMailLogoWidth", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMailPosition {
            get {
                return ResourceManager.GetString("s2_Styles_lblMailPosition", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMailPosition_In {
            get {
                return ResourceManager.GetString("s2_Styles_lblMailPosition_In", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMailPosition_Out {
            get {
                return ResourceManager.GetString("s2_Styles_lblMailPosition_Out", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMarginHor {
            get {
                return ResourceManager.GetString("s2_Styles_lblMarginHor", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblMargins {
            get {
                return ResourceManager.GetString("s2_Styles_lblMargins", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblPageBorders {
            get {
                return ResourceManager.GetString("s2_Styles_lblPageBorders", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblPageCursor {
            get {
                return ResourceManager.GetString("s2_Styles_lblPageCursor", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblPageToTopDescription {
            get {
                return ResourceManager.GetString("s2_Styles_lblPageToTopDescription", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblRoundCorners {
            get {
                return ResourceManager.GetString("s2_Styles_lblRoundCorners", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBBlurEffect {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBBlurEffect", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBBorderColor {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBBorderColor", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBBorderWidth {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBBorderWidth", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBEffect {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBEffect", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBEnableFullscreen {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBEnableFullscreen", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBEnableZoom {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBEnableZoom", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBShowProgress {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBShowProgress", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblSBTransition {
            get {
                return ResourceManager.GetString("s2_Styles_lblSBTransition", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblTextDescription {
            get {
                return ResourceManager.GetString("s2_Styles_lblTextDescription", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblTipBorder {
            get {
                return ResourceManager.GetString("s2_Styles_lblTipBorder", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblTipBorderColor {
            get {
                return ResourceManager.GetString("s2_Styles_lblTipBorderColor", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblTipEffect {
            get {
                return ResourceManager.GetString("s2_Styles_lblTipEffect", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblTipPosition {
            get {
                return ResourceManager.GetString("s2_Styles_lblTipPosition", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblTipShape {
            get {
                return ResourceManager.GetString("s2_Styles_lblTipShape", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblTipTextColor {
            get {
                return ResourceManager.GetString("s2_Styles_lblTipTextColor", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblWizTitle_DefaultTexts {
            get {
                return ResourceManager.GetString("s2_Styles_lblWizTitle_DefaultTexts", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblWizTitle_Email {
            get {
                return ResourceManager.GetString("s2_Styles_lblWizTitle_Email", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblWizTitle_RespSet {
            get {
                return ResourceManager.GetString("s2_Styles_lblWizTitle_RespSet", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblWizTitle_ShowBox {
            get {
                return ResourceManager.GetString("s2_Styles_lblWizTitle_ShowBox", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblWizTitle_StickyBar {
            get {
                return ResourceManager.GetString("s2_Styles_lblWizTitle_StickyBar", resourceCulture);
            }
        }
        
        internal static string s2_Styles_lblWizTitle_Tooltip {
            get {
                return ResourceManager.GetString("s2_Styles_lblWizTitle_Tooltip", resourceCulture);
            }
        }
        
        internal static string s2_Styles_Mail_Content {
            get {
                return ResourceManager.GetString("s2_Styles_Mail_Content", resourceCulture);
            }
        }
        
        internal static string s2_Styles_Mail_Footer {
            get {
                return ResourceManager.GetString("s2_Styles_Mail_Footer", resourceCulture);
            }
        }
        
        internal static string s2_Styles_Mail_ImageLogo {
            get {
                return ResourceManager.GetString("s2_Styles_Mail_ImageLogo", resourceCulture);
            }
        }
        
        internal static string s2_Styles_Mail_Layout {
            get {
                return ResourceManager.GetString("s2_Styles_Mail_Layout", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_ActiveLink {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_ActiveLink", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_Button {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_Button", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_Content {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_Content", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_DateFormat {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_DateFormat", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_Field {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_Field", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_FooterMenu {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_FooterMenu", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_Headings {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_Headings", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_Link {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_Link", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_MouseOverLink {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_MouseOverLink", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_PageToTop {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_PageToTop", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_Path {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_Path", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_Title {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_Title", resourceCulture);
            }
        }
        
        internal static string s2_Styles_PageItem_VisitedLink {
            get {
                return ResourceManager.GetString("s2_Styles_PageItem_VisitedLink", resourceCulture);
            }
        }
        
        internal static string s2_Styles_SBEffect_Fade {
            get {
                return ResourceManager.GetString("s2_Styles_SBEffect_Fade", resourceCulture);
            }
        }
        
        internal static string s2_Styles_SBEffect_Hide {
            get {
                return ResourceManager.GetString("s2_Styles_SBEffect_Hide", resourceCulture);
            }
        }
        
        internal static string s2_Styles_SBEffect_Move {
            get {
                return ResourceManager.GetString("s2_Styles_SBEffect_Move", resourceCulture);
            }
        }
        
        internal static string s2_Styles_SBEffect_None {
            get {
                return ResourceManager.GetString("s2_Styles_SBEffect_None", resourceCulture);
            }
        }
        
        internal static string s2_Styles_SBEffect_Zoom {
            get {
                return ResourceManager.GetString("s2_Styles_SBEffect_Zoom", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TabMail {
            get {
                return ResourceManager.GetString("s2_Styles_TabMail", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TabShowBox {
            get {
                return ResourceManager.GetString("s2_Styles_TabShowBox", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TabTooltip {
            get {
                return ResourceManager.GetString("s2_Styles_TabTooltip", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_Attach {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_Attach", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_Bounce {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_Bounce", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_Fade {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_Fade", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_FlipIn {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_FlipIn", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_FlipInX {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_FlipInX", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_FlipInY {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_FlipInY", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_None {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_None", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_RotateIn {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_RotateIn", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_Slide {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_Slide", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipEffect_ZoomIn {
            get {
                return ResourceManager.GetString("s2_Styles_TipEffect_ZoomIn", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipShape_Baloon {
            get {
                return ResourceManager.GetString("s2_Styles_TipShape_Baloon", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipShape_Bloated {
            get {
                return ResourceManager.GetString("s2_Styles_TipShape_Bloated", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipShape_Classic {
            get {
                return ResourceManager.GetString("s2_Styles_TipShape_Classic", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipShape_Polygon {
            get {
                return ResourceManager.GetString("s2_Styles_TipShape_Polygon", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipShape_Round {
            get {
                return ResourceManager.GetString("s2_Styles_TipShape_Round", resourceCulture);
            }
        }
        
        internal static string s2_Styles_TipShape_Sharp {
            get {
                return ResourceManager.GetString("s2_Styles_TipShape_Sharp", resourceCulture);
            }
        }
        
        internal static string s2_Styles_txtMailFooterText {
            get {
                return ResourceManager.GetString("s2_Styles_txtMailFooterText", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_bgError {
            get {
                return ResourceManager.GetString("s2_TempEditor_bgError", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeHor {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeHor", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeHorCenter {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeHorCenter", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeHorLeft {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeHorLeft", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeHorRight {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeHorRight", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeVer {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeVer", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeVerBottom {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeVerBottom", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeVerCenter {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeVerCenter", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnArrangeVerTop {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnArrangeVerTop", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnCopy {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnCopy", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnCut {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnCut", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnDistribute {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnDistribute", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnDistributeHor {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnDistributeHor", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnDistributeVer {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnDistributeVer", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnEditObject {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnEditObject", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnEditObjectLabel {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnEditObjectLabel", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnHideHere {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnHideHere", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnHideHereNext {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnHideHereNext", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnManageVisibility {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnManageVisibility", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnPaste {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnPaste", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnPlacement {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnPlacement", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnPositionSize {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnPositionSize", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnPositionSizeLabel {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnPositionSizeLabel", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnRedo {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnRedo", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnToBack {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnToBack", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnToFront {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnToFront", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnUndo {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnUndo", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnVisibility {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnVisibility", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnVisibilityLabel {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnVisibilityLabel", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_btnWorkingArea {
            get {
                return ResourceManager.GetString("s2_TempEditor_btnWorkingArea", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_disabledSideBar {
            get {
                return ResourceManager.GetString("s2_TempEditor_disabledSideBar", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_disabledStickyBar {
            get {
                return ResourceManager.GetString("s2_TempEditor_disabledStickyBar", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_btnCancel {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_btnCancel", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_btnOK {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_btnOK", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_imtPosition {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_imtPosition", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_imtSize {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_imtSize", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_lblHeight {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_lblHeight", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_lblLeft {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_lblLeft", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_lblTop {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_lblTop", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_lblWidth {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_lblWidth", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_frmObjectSize_Title {
            get {
                return ResourceManager.GetString("s2_TempEditor_frmObjectSize_Title", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_lblDescription {
            get {
                return ResourceManager.GetString("s2_TempEditor_lblDescription", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_lblMainObjects {
            get {
                return ResourceManager.GetString("s2_TempEditor_lblMainObjects", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_lblObjNotConfirmed {
            get {
                return ResourceManager.GetString("s2_TempEditor_lblObjNotConfirmed", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_lblPointerAlign {
            get {
                return ResourceManager.GetString("s2_TempEditor_lblPointerAlign", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_lblWizTitle {
            get {
                return ResourceManager.GetString("s2_TempEditor_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_msgDelete {
            get {
                return ResourceManager.GetString("s2_TempEditor_msgDelete", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_msgDeleteResponsive {
            get {
                return ResourceManager.GetString("s2_TempEditor_msgDeleteResponsive", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_objTooSmall {
            get {
                return ResourceManager.GetString("s2_TempEditor_objTooSmall", resourceCulture);
            }
        }
        
        internal static string s2_TempEditor_tabBody {
            get {
                return ResourceManager.GetString("s2_TempEditor_tabBody", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
