namespace NorroTor.Localization.Implementation.Properties {
    
    
    internal partial class Resources {
        
        internal static string s1_PrivacySecurity_lblPosition {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblPosition", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblSecretKey {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblSecretKey", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblSiteKey {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblSiteKey", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_tabPanel1 {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_tabPanel1", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_tabPanel2 {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_tabPanel2", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_terPopupText {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_terPopupText", resourceCulture);
            }
        }
        
        internal static string s1_Rss_btnAdd {
            get {
                return ResourceManager.GetString("s1_Rss_btnAdd", resourceCulture);
            }
        }
        
        internal static string s1_Rss_btnEdit {
            get {
                return ResourceManager.GetString("s1_Rss_btnEdit", resourceCulture);
            }
        }
        
        internal static string s1_Rss_btnRemove {
            get {
                return ResourceManager.GetString("s1_Rss_btnRemove", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_btnAdd {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_btnAdd", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_btnCancel {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_btnCancel", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_btnEdit {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_btnEdit", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_btnOK {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_btnOK", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_btnRemove {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_btnRemove", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_imtSlideShow {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_imtSlideShow", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_imtVideoSound {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_imtVideoSound", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_lblDate {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_lblDate", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_lblMaxSize {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_lblMaxSize", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_lblPage {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_lblPage", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_lblTitle {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_lblTitle", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_lblVideoSound {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_lblVideoSound", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_tabBase {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_tabBase", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_tabExpert {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_tabExpert", resourceCulture);
            }
        }
        
        internal static string s1_Rss_frmPost_Title {
            get {
                return ResourceManager.GetString("s1_Rss_frmPost_Title", resourceCulture);
            }
        }
        
        internal static string s1_Rss_imtList {
            get {
                return ResourceManager.GetString("s1_Rss_imtList", resourceCulture);
            }
        }
        
        internal static string s1_Rss_imtRssOption {
            get {
                return ResourceManager.GetString("s1_Rss_imtRssOption", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lblDescription {
            get {
                return ResourceManager.GetString("s1_Rss_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lblRssDescription {
            get {
                return ResourceManager.GetString("s1_Rss_lblRssDescription", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lblRssImage {
            get {
                return ResourceManager.GetString("s1_Rss_lblRssImage", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lblRssTitle {
            get {
                return ResourceManager.GetString("s1_Rss_lblRssTitle", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_Rss_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lvcDate {
            get {
                return ResourceManager.GetString("s1_Rss_lvcDate", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lvcDescription {
            get {
                return ResourceManager.GetString("s1_Rss_lvcDescription", resourceCulture);
            }
        }
        
        internal static string s1_Rss_lvcTitle {
            get {
                return ResourceManager.GetString("s1_Rss_lvcTitle", resourceCulture);
            }
        }
        
        internal static string s1_SEO_btnAdd {
            get {
                return ResourceManager.GetString("s1_SEO_btnAdd", resourceCulture);
            }
        }
        
        internal static string s1_SEO_btnEdit {
            get {
                return ResourceManager.GetString("s1_SEO_btnEdit", resourceCulture);
            }
        }
        
        internal static string s1_SEO_btnRemove {
            get {
                return ResourceManager.GetString("s1_SEO_btnRemove", resourceCulture);
            }
        }
        
        internal static string s1_SEO_cboBlogTitle {
            get {
                return ResourceManager.GetString("s1_SEO_cboBlogTitle", resourceCulture);
            }
        }
        
        internal static string s1_SEO_cboSiteTitle {
            get {
                return ResourceManager.GetString("s1_SEO_cboSiteTitle", resourceCulture);
            }
        }
        
        internal static string s1_SEO_cboTagTitlePage {
            get {
                return ResourceManager.GetString("s1_SEO_cboTagTitlePage", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkCreateSiteMap {
            get {
                return ResourceManager.GetString("s1_SEO_chkCreateSiteMap", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkEnabled {
            get {
                return ResourceManager.GetString("s1_SEO_chkEnabled", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkGZip {
            get {
                return ResourceManager.GetString("s1_SEO_chkGZip", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkMinification {
            get {
                return ResourceManager.GetString("s1_SEO_chkMinification", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkOpenDays {
            get {
                return ResourceManager.GetString("s1_SEO_chkOpenDays", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkOptimizeWebP {
            get {
                return ResourceManager.GetString("s1_SEO_chkOptimizeWebP", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkRobot {
            get {
                return ResourceManager.GetString("s1_SEO_chkRobot", resourceCulture);
            }
        }
        
        internal static string s1_SEO_chkSetHTagsForHeadings {
            get {
                return ResourceManager.GetString("s1_SEO_chkSetHTagsForHeadings", resourceCulture);
            }
        }
        
        internal static string s1_SEO_imtExpert {
            get {
                return ResourceManager.GetString("s1_SEO_imtExpert", resourceCulture);
            }
        }
        
        internal static string s1_SEO_imtFileSize {
            get {
                return ResourceManager.GetString("s1_SEO_imtFileSize", resourceCulture);
            }
        }
        
        internal static string s1_SEO_imtOrganization {
            get {
                return ResourceManager.GetString("s1_SEO_imtOrganization", resourceCulture);
            }
        }
        
        internal static string s1_SEO_imtSuggested {
            get {
                return ResourceManager.GetString("s1_SEO_imtSuggested", resourceCulture);
            }
        }
        
        internal static string s1_SEO_imtTagH1H6 {
            get {
                return ResourceManager.GetString("s1_SEO_imtTagH1H6", resourceCulture);
            }
        }
        
        internal static string s1_SEO_imtTagTitle {
            get {
                return ResourceManager.GetString("s1_SEO_imtTagTitle", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblAddress {
            get {
                return ResourceManager.GetString("s1_SEO_lblAddress", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCAP {
            get {
                return ResourceManager.GetString("s1_SEO_lblCAP", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCity {
            get {
                return ResourceManager.GetString("s1_SEO_lblCity", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCompression_Maximum {
            get {
                return ResourceManager.GetString("s1_SEO_lblCompression_Maximum", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCompression_Medium {
            get {
                return ResourceManager.GetString("s1_SEO_lblCompression_Medium", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCompression_Minimum {
            get {
                return ResourceManager.GetString("s1_SEO_lblCompression_Minimum", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCompression_None {
            get {
                return ResourceManager.GetString("s1_SEO_lblCompression_None", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCountry {
            get {
                return ResourceManager.GetString("s1_SEO_lblCountry", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblCreateSiteMap {
            get {
                return ResourceManager.GetString("s1_SEO_lblCreateSiteMap", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblEmail {
            get {
                return ResourceManager.GetString("s1_SEO_lblEmail", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblFeatureDescription {
            get {
                return ResourceManager.GetString("s1_SEO_lblFeatureDescription", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblGzip {
            get {
                return ResourceManager.GetString("s1_SEO_lblGzip", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblHeadingMode {
            get {
                return ResourceManager.GetString("s1_SEO_lblHeadingMode", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblHeadingMode_H1 {
            get {
                return ResourceManager.GetString("s1_SEO_lblHeadingMode_H1", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblHeadingMode_H1andH2 {
            get {
                return ResourceManager.GetString("s1_SEO_lblHeadingMode_H1andH2", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblHeadingMode_None {
            get {
                return ResourceManager.GetString("s1_SEO_lblHeadingMode_None", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblImageCompression {
            get {
                return ResourceManager.GetString("s1_SEO_lblImageCompression", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblImages {
            get {
                return ResourceManager.GetString("s1_SEO_lblImages", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblLogo {
            get {
                return ResourceManager.GetString("s1_SEO_lblLogo", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblMinification {
            get {
                return ResourceManager.GetString("s1_SEO_lblMinification", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblName {
            get {
                return ResourceManager.GetString("s1_SEO_lblName", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblProvince {
            get {
                return ResourceManager.GetString("s1_SEO_lblProvince", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblRobotDescription {
            get {
                return ResourceManager.GetString("s1_SEO_lblRobotDescription", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblTagTitlePageFormat {
            get {
                return ResourceManager.GetString("s1_SEO_lblTagTitlePageFormat", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblTagTitlePostFormat {
            get {
                return ResourceManager.GetString("s1_SEO_lblTagTitlePostFormat", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblTelephone {
            get {
                return ResourceManager.GetString("s1_SEO_lblTelephone", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblWebmasterTools {
            get {
                return ResourceManager.GetString("s1_SEO_lblWebmasterTools", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_SEO_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lvcDay {
            get {
                return ResourceManager.GetString("s1_SEO_lvcDay", resourceCulture);
            }
        }
        
        internal static string s1_SEO_lvcHour {
            get {
                return ResourceManager.GetString("s1_SEO_lvcHour", resourceCulture);
            }
        }
        
        internal static string s1_SEO_tabPanel1 {
            get {
                return ResourceManager.GetString("s1_SEO_tabPanel1", resourceCulture);
            }
        }
        
        internal static string s1_SEO_tabPanel2 {
            get {
                return ResourceManager.GetString("s1_SEO_tabPanel2", resourceCulture);
            }
        }
        
        internal static string s1_SEO_tabPanel3 {
            get {
                return ResourceManager.GetString("s1_SEO_tabPanel3", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_btnAdd {
            get {
                return ResourceManager.GetString("s1_WelcomePg_btnAdd", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_btnDefault {
            get {
                return ResourceManager.GetString("s1_WelcomePg_btnDefault", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_btnDelete {
            get {
                return ResourceManager.GetString("s1_WelcomePg_btnDelete", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_btnEdit {
            get {
                return ResourceManager.GetString("s1_WelcomePg_btnEdit", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_btnRemove {
            get {
                return ResourceManager.GetString("s1_WelcomePg_btnRemove", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_cboPageMode_GetLanguage {
            get {
                return ResourceManager.GetString("s1_WelcomePg_cboPageMode_GetLanguage", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_cboPageMode_GetResolution {
            get {
                return ResourceManager.GetString("s1_WelcomePg_cboPageMode_GetResolution", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_cboPageMode_ShowPage {
            get {
                return ResourceManager.GetString("s1_WelcomePg_cboPageMode_ShowPage", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_cboPageMode_ShowPageAndLanguages {
            get {
                return ResourceManager.GetString("s1_WelcomePg_cboPageMode_ShowPageAndLanguages", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_chkEnabled {
            get {
                return ResourceManager.GetString("s1_WelcomePg_chkEnabled", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_chkEnableLanguages {
            get {
                return ResourceManager.GetString("s1_WelcomePg_chkEnableLanguages", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_chkGoToHome {
            get {
                return ResourceManager.GetString("s1_WelcomePg_chkGoToHome", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_ContentType_Flash {
            get {
                return ResourceManager.GetString("s1_WelcomePg_ContentType_Flash", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_ContentType_HTML {
            get {
                return ResourceManager.GetString("s1_WelcomePg_ContentType_HTML", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_ContentType_Image {
            get {
                return ResourceManager.GetString("s1_WelcomePg_ContentType_Image", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_ContentType_Video {
            get {
                return ResourceManager.GetString("s1_WelcomePg_ContentType_Video", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_imtBreakpoints {
            get {
                return ResourceManager.GetString("s1_WelcomePg_imtBreakpoints", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_imtContent {
            get {
                return ResourceManager.GetString("s1_WelcomePg_imtContent", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_imtLanguages {
            get {
                return ResourceManager.GetString("s1_WelcomePg_imtLanguages", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_imtPageStyle {
            get {
                return ResourceManager.GetString("s1_WelcomePg_imtPageStyle", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_imtSound {
            get {
                return ResourceManager.GetString("s1_WelcomePg_imtSound", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblAlign {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblAlign", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblAnimationFile {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblAnimationFile", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblBackColor {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblBackColor", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblBackImage {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblBackImage", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblBreakpoints {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblBreakpoints", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblContentFile {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblContentFile", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblDescription {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblFeatureDescription {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblFeatureDescription", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblHTML {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblHTML", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblImageLayout {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblImageLayout", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblLanguageInfo {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblLanguageInfo", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblSize {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblSize", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblSound {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblSound", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblVideo {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblVideo", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lvcBreakpoint {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lvcBreakpoint", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lvcLanguage {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lvcLanguage", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lvcLink {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lvcLink", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lvcResolution {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lvcResolution", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lvcURL {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lvcURL", resourceCulture);
            }
        }
        
        internal static string s1_WelcomePg_lvcView {
            get {
                return ResourceManager.GetString("s1_WelcomePg_lvcView", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_Area_Background {
            get {
                return ResourceManager.GetString("s2_CustTemplate_Area_Background", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_Area_Content {
            get {
                return ResourceManager.GetString("s2_CustTemplate_Area_Content", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_Area_Footer {
            get {
                return ResourceManager.GetString("s2_CustTemplate_Area_Footer", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_Area_FooterBackground {
            get {
                return ResourceManager.GetString("s2_CustTemplate_Area_FooterBackground", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_Area_Header {
            get {
                return ResourceManager.GetString("s2_CustTemplate_Area_Header", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_Area_HeaderBackground {
            get {
                return ResourceManager.GetString("s2_CustTemplate_Area_HeaderBackground", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_Area_SideBar {
            get {
                return ResourceManager.GetString("s2_CustTemplate_Area_SideBar", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_chkBackgroundImageFixed {
            get {
                return ResourceManager.GetString("s2_CustTemplate_chkBackgroundImageFixed", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_chkFullWidth {
            get {
                return ResourceManager.GetString("s2_CustTemplate_chkFullWidth", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_chkKeepAlwaysVisible {
            get {
                return ResourceManager.GetString("s2_CustTemplate_chkKeepAlwaysVisible", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_chkSideBarSticky {
            get {
                return ResourceManager.GetString("s2_CustTemplate_chkSideBarSticky", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_chkSlideEffect {
            get {
                return ResourceManager.GetString("s2_CustTemplate_chkSlideEffect", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_imtArea {
            get {
                return ResourceManager.GetString("s2_CustTemplate_imtArea", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_imtContentProp {
            get {
                return ResourceManager.GetString("s2_CustTemplate_imtContentProp", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_imtPreview {
            get {
                return ResourceManager.GetString("s2_CustTemplate_imtPreview", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_imtProp {
            get {
                return ResourceManager.GetString("s2_CustTemplate_imtProp", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_imtSize {
            get {
                return ResourceManager.GetString("s2_CustTemplate_imtSize", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_imtStructureType {
            get {
                return ResourceManager.GetString("s2_CustTemplate_imtStructureType", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblAlign {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblAlign", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblBackColor {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblBackColor", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblBackImage {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblBackImage", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblDescription {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblDescription", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblHeight {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblHeight", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblImageLayout {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblImageLayout", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblLeft {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblLeft", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblMargins {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblMargins", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblMinimumHeight {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblMinimumHeight", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblTop {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblTop", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblWidth {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblWidth", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_lblWizTitle {
            get {
                return ResourceManager.GetString("s2_CustTemplate_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_LeftSideBar {
            get {
                return ResourceManager.GetString("s2_CustTemplate_LeftSideBar", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_MenuTypeHorBottom {
            get {
                return ResourceManager.GetString("s2_CustTemplate_MenuTypeHorBottom", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_MenuTypeHorInner {
            get {
                return ResourceManager.GetString("s2_CustTemplate_MenuTypeHorInner", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_MenuTypeHorTop {
            get {
                return ResourceManager.GetString("s2_CustTemplate_MenuTypeHorTop", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_MenuTypeVerLeft {
            get {
                return ResourceManager.GetString("s2_CustTemplate_MenuTypeVerLeft", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_MenuTypeVerRight {
            get {
                return ResourceManager.GetString("s2_CustTemplate_MenuTypeVerRight", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_NoSideBar {
            get {
                return ResourceManager.GetString("s2_CustTemplate_NoSideBar", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_RightSideBar {
            get {
                return ResourceManager.GetString("s2_CustTemplate_RightSideBar", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_tsmCopyAll {
            get {
                return ResourceManager.GetString("s2_CustTemplate_tsmCopyAll", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_tsmCopySection {
            get {
                return ResourceManager.GetString("s2_CustTemplate_tsmCopySection", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_tsmPasteAll {
            get {
                return ResourceManager.GetString("s2_CustTemplate_tsmPasteAll", resourceCulture);
            }
        }
        
        internal static string s2_CustTemplate_tsmPasteSection {
            get {
                return ResourceManager.GetString("s2_CustTemplate_tsmPasteSection", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_btnCancel {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_btnCancel", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_btnOK {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_btnOK", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_colorDark {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_colorDark", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_colorLight {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_colorLight", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_lblBackgroundColor {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_lblBackgroundColor", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_lblEnableGrid {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_lblEnableGrid", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_lblGridSize {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_lblGridSize", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_lblObjectsPlacement {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_lblObjectsPlacement", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_lblWorkingArea {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_lblWorkingArea", resourceCulture);
            }
        }
        
        internal static string s2_frmTemplateWorkingArea_Title {
            get {
                return ResourceManager.GetString("s2_frmTemplateWorkingArea_Title", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_btnAdd {
            get {
                return ResourceManager.GetString("s2_RespSet_btnAdd", resourceCulture);
            }
        }
        
        internal static string s2_RespSet_btnEdit {
            get {
                return ResourceManager.GetString("s2_RespSet_btnEdit", resourceCulture);
            }
        }
    }
}
