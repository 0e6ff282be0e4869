namespace NorroTor.Localization.Implementation.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Resources {
        internal static string s1_Blog_frmPost_imtSlideShow {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_imtSlideShow", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_imtSources {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_imtSources", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_imtVideoSound {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_imtVideoSound", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblAuthor {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblAuthor", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblBriefDescription {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblBriefDescription", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblCategory {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblCategory", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblCover {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblCover", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblDate {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblDate", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblEffect {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblEffect", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblInternetUrl {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblInternetUrl", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblMaxSize {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblMaxSize", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblPageDescription {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblPageDescription", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblPageKeywords {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblPageKeywords", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblSlug {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblSlug", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblTag {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblTag", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblTagTitle {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblTagTitle", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblTitle {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblTitle", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_lblVideoSound {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_lblVideoSound", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_MsgSameSlugFound {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_MsgSameSlugFound", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_tabContent {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_tabContent", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_tabGeneral {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_tabGeneral", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_tabResources {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_tabResources", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_tabSEO {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_tabSEO", resourceCulture);
            }
        }
        internal static string s1_Blog_frmPost_Title {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_Title", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_btnAdd {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_btnAdd", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_btnCancel {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_btnCancel", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_btnEdit {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_btnEdit", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_btnOK {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_btnOK", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_btnRemove {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_btnRemove", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_chkFBConnections {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_chkFBConnections", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_chkFBShowHeader {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_chkFBShowHeader", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_chkFBShowStream {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_chkFBShowStream", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_imtBackground {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_imtBackground", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_imtBorder {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_imtBorder", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_imtContent {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_imtContent", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_imtPreview {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_imtPreview", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblAdSense {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblAdSense", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblAlign {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblAlign", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblBackColor {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblBackColor", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblBackgImage {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblBackgImage", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblBorder {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblBorder", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblCode {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblCode", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblFacebookURL {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblFacebookURL", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblFBColor {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblFBColor", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblFBColor_Dark {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblFBColor_Dark", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblFBColor_Light {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblFBColor_Light", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblFBHeight {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblFBHeight", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblFont {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblFont", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblFriends {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblFriends", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblHeight {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblHeight", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblImage {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblImage", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblImageLayout {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblImageLayout", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblLink {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblLink", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblMargin {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblMargin", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblMaxItems {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblMaxItems", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblTextColor {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblTextColor", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblTitle {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblTitle", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_lblWidth {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_lblWidth", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_optShowCategories {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_optShowCategories", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_optShowTags {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_optShowTags", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_picPreviewText {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_picPreviewText", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_tabPage1 {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_tabPage1", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_tabPage2 {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_tabPage2", resourceCulture);
            }
        }
        internal static string s1_Blog_frmSideBlock_Title {
            get {
                return ResourceManager.GetString("s1_Blog_frmSideBlock_Title", resourceCulture);
            }
        }
        internal static string s1_Blog_imtGeneralOption {
            get {
                return ResourceManager.GetString("s1_Blog_imtGeneralOption", resourceCulture);
            }
        }
        internal static string s1_Blog_lblAuthorVisible {
            get {
                return ResourceManager.GetString("s1_Blog_lblAuthorVisible", resourceCulture);
            }
        }
        internal static string s1_Blog_lblCategoryVisible {
            get {
                return ResourceManager.GetString("s1_Blog_lblCategoryVisible", resourceCulture);
            }
        }
        internal static string s1_Blog_lblCommentPerPage {
            get {
                return ResourceManager.GetString("s1_Blog_lblCommentPerPage", resourceCulture);
            }
        }
        internal static string s1_Blog_lblDateVisible {
            get {
                return ResourceManager.GetString("s1_Blog_lblDateVisible", resourceCulture);
            }
        }
        internal static string s1_Blog_lblDescription {
            get {
                return ResourceManager.GetString("s1_Blog_lblDescription", resourceCulture);
            }
        }
        internal static string s1_Blog_lblFeedRSSDescription {
            get {
                return ResourceManager.GetString("s1_Blog_lblFeedRSSDescription", resourceCulture);
            }
        }
        internal static string s1_Blog_lblFill {
            get {
                return ResourceManager.GetString("s1_Blog_lblFill", resourceCulture);
            }
        }
        internal static string s1_Blog_lblInformation1 {
            get {
                return ResourceManager.GetString("s1_Blog_lblInformation1", resourceCulture);
            }
        }
        internal static string s1_Blog_lblInformation2 {
            get {
                return ResourceManager.GetString("s1_Blog_lblInformation2", resourceCulture);
            }
        }
        internal static string s1_Blog_lblMouseoverEffect {
            get {
                return ResourceManager.GetString("s1_Blog_lblMouseoverEffect", resourceCulture);
            }
        }
        internal static string s1_Blog_lblPassword {
            get {
                return ResourceManager.GetString("s1_Blog_lblPassword", resourceCulture);
            }
        }
        internal static string s1_Blog_lblUsername {
            get {
                return ResourceManager.GetString("s1_Blog_lblUsername", resourceCulture);
            }
        }
        internal static string s1_Blog_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_Blog_lblWizTitle", resourceCulture);
            }
        }
        internal static string s1_Blog_lvcAuthor {
            get {
                return ResourceManager.GetString("s1_Blog_lvcAuthor", resourceCulture);
            }
        }
        internal static string s1_Blog_lvcCategory {
            get {
                return ResourceManager.GetString("s1_Blog_lvcCategory", resourceCulture);
            }
        }
        internal static string s1_Blog_lvcDate {
            get {
                return ResourceManager.GetString("s1_Blog_lvcDate", resourceCulture);
            }
        }
        internal static string s1_Blog_lvcDescription {
            get {
                return ResourceManager.GetString("s1_Blog_lvcDescription", resourceCulture);
            }
        }
        internal static string s1_Blog_lvcTitle {
            get {
                return ResourceManager.GetString("s1_Blog_lvcTitle", resourceCulture);
            }
        }
        internal static string s1_Blog_lvcType {
            get {
                return ResourceManager.GetString("s1_Blog_lvcType", resourceCulture);
            }
        }
        internal static string s1_Blog_lvcWidth {
            get {
                return ResourceManager.GetString("s1_Blog_lvcWidth", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_AdSense {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_AdSense", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Author {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Author", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Categories {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Categories", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Clouds {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Clouds", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Custom {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Custom", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Facebook {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Facebook", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Friends {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Friends", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Image {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Image", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Month {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Month", resourceCulture);
            }
        }
        internal static string s1_Blog_SideBlock_Recent {
            get {
                return ResourceManager.GetString("s1_Blog_SideBlock_Recent", resourceCulture);
            }
        }
        internal static string s1_Blog_tabPanel1 {
            get {
                return ResourceManager.GetString("s1_Blog_tabPanel1", resourceCulture);
            }
        }
        internal static string s1_Blog_tabPanel2 {
            get {
                return ResourceManager.GetString("s1_Blog_tabPanel2", resourceCulture);
            }
        }
        internal static string s1_Cart_btnAdd {
            get {
                return ResourceManager.GetString("s1_Cart_btnAdd", resourceCulture);
            }
        }
        internal static string s1_Cart_btnCollapse {
            get {
                return ResourceManager.GetString("s1_Cart_btnCollapse", resourceCulture);
            }
        }
        internal static string s1_Cart_btnCopy {
            get {
                return ResourceManager.GetString("s1_Cart_btnCopy", resourceCulture);
            }
        }
        internal static string s1_Cart_btnCut {
            get {
                return ResourceManager.GetString("s1_Cart_btnCut", resourceCulture);
            }
        }
        internal static string s1_Cart_btnDuplicate {
            get {
                return ResourceManager.GetString("s1_Cart_btnDuplicate", resourceCulture);
            }
        }
        internal static string s1_Cart_btnEdit {
            get {
                return ResourceManager.GetString("s1_Cart_btnEdit", resourceCulture);
            }
        }
        internal static string s1_Cart_btnExpand {
            get {
                return ResourceManager.GetString("s1_Cart_btnExpand", resourceCulture);
            }
        }
        internal static string s1_Cart_btnExport {
            get {
                return ResourceManager.GetString("s1_Cart_btnExport", resourceCulture);
            }
        }
        internal static string s1_Cart_btnFieldHidden {
            get {
                return ResourceManager.GetString("s1_Cart_btnFieldHidden", resourceCulture);
            }
        }
        internal static string s1_Cart_btnFieldMandatory {
            get {
                return ResourceManager.GetString("s1_Cart_btnFieldMandatory", resourceCulture);
            }
        }
        internal static string s1_Cart_btnFieldRemove {
            get {
                return ResourceManager.GetString("s1_Cart_btnFieldRemove", resourceCulture);
            }
        }
        internal static string s1_Cart_btnFieldRename {
            get {
                return ResourceManager.GetString("s1_Cart_btnFieldRename", resourceCulture);
            }
        }
        internal static string s1_Cart_btnHideProduct {
            get {
                return ResourceManager.GetString("s1_Cart_btnHideProduct", resourceCulture);
            }
        }
        internal static string s1_Cart_btnImport {
            get {
                return ResourceManager.GetString("s1_Cart_btnImport", resourceCulture);
            }
        }
        internal static string s1_Cart_btnNewCategory {
            get {
                return ResourceManager.GetString("s1_Cart_btnNewCategory", resourceCulture);
            }
        }
        internal static string s1_Cart_btnNewField {
            get {
                return ResourceManager.GetString("s1_Cart_btnNewField", resourceCulture);
            }
        }
        internal static string s1_Cart_btnNewProduct {
            get {
                return ResourceManager.GetString("s1_Cart_btnNewProduct", resourceCulture);
            }
        }
        internal static string s1_Cart_btnPaste {
            get {
                return ResourceManager.GetString("s1_Cart_btnPaste", resourceCulture);
            }
        }
        internal static string s1_Cart_btnRemove {
            get {
                return ResourceManager.GetString("s1_Cart_btnRemove", resourceCulture);
            }
        }
        internal static string s1_Cart_btnUpdate {
            get {
                return ResourceManager.GetString("s1_Cart_btnUpdate", resourceCulture);
            }
        }
        internal static string s1_Cart_CategoryName {
            get {
                return ResourceManager.GetString("s1_Cart_CategoryName", resourceCulture);
            }
        }
        internal static string s1_Cart_cboVATExcluded {
            get {
                return ResourceManager.GetString("s1_Cart_cboVATExcluded", resourceCulture);
            }
        }
        internal static string s1_Cart_cboVATIncluded {
            get {
                return ResourceManager.GetString("s1_Cart_cboVATIncluded", resourceCulture);
            }
        }
        internal static string s1_Cart_cboVATNone {
            get {
                return ResourceManager.GetString("s1_Cart_cboVATNone", resourceCulture);
            }
        }
        internal static string s1_Cart_chkAvailabilityReductionOnSetOrder {
            get {
                return ResourceManager.GetString("s1_Cart_chkAvailabilityReductionOnSetOrder", resourceCulture);
            }
        }
        internal static string s1_Cart_chkCoupon {
            get {
                return ResourceManager.GetString("s1_Cart_chkCoupon", resourceCulture);
            }
        }
        internal static string s1_Cart_chkDBSendNotifyEmail {
            get {
                return ResourceManager.GetString("s1_Cart_chkDBSendNotifyEmail", resourceCulture);
            }
        }
        internal static string s1_Cart_chkIncludeCSV {
            get {
                return ResourceManager.GetString("s1_Cart_chkIncludeCSV", resourceCulture);
            }
        }
        internal static string s1_Cart_chkMinimumOrder {
            get {
                return ResourceManager.GetString("s1_Cart_chkMinimumOrder", resourceCulture);
            }
        }
        internal static string s1_Cart_chkShowAgreement {
            get {
                return ResourceManager.GetString("s1_Cart_chkShowAgreement", resourceCulture);
            }
        }
        internal static string s1_Cart_chkShowShipmentFields {
            get {
                return ResourceManager.GetString("s1_Cart_chkShowShipmentFields", resourceCulture);
            }
        }
        internal static string s1_Cart_chkSocialCartURL {
            get {
                return ResourceManager.GetString("s1_Cart_chkSocialCartURL", resourceCulture);
            }
        }
        internal static string s1_Cart_colProducts {
            get {
                return ResourceManager.GetString("s1_Cart_colProducts", resourceCulture);
            }
        }
        internal static string s1_Cart_colType {
            get {
                return ResourceManager.GetString("s1_Cart_colType", resourceCulture);
            }
        }
        internal static string s1_Cart_CustomerRegistration_Always {
            get {
                return ResourceManager.GetString("s1_Cart_CustomerRegistration_Always", resourceCulture);
            }
        }
        internal static string s1_Cart_CustomerRegistration_Never {
            get {
                return ResourceManager.GetString("s1_Cart_CustomerRegistration_Never", resourceCulture);
            }
        }
        internal static string s1_Cart_CustomerRegistration_UserChoice {
            get {
                return ResourceManager.GetString("s1_Cart_CustomerRegistration_UserChoice", resourceCulture);
            }
        }
        internal static string s1_Cart_DigitalShippingEmail {
            get {
                return ResourceManager.GetString("s1_Cart_DigitalShippingEmail", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Address1 {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Address1", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Address2 {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Address2", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Adverts {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Adverts", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Attachment {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Attachment", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_City {
            get {
                return ResourceManager.GetString("s1_Cart_Field_City", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Company {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Company", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Country {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Country", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_CustomerID {
            get {
                return ResourceManager.GetString("s1_Cart_Field_CustomerID", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Email {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Email", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Fax {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Fax", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_LastName {
            get {
                return ResourceManager.GetString("s1_Cart_Field_LastName", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Mobile {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Mobile", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Name {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Name", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Note {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Note", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_Phone {
            get {
                return ResourceManager.GetString("s1_Cart_Field_Phone", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_StateRegion {
            get {
                return ResourceManager.GetString("s1_Cart_Field_StateRegion", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_VAT {
            get {
                return ResourceManager.GetString("s1_Cart_Field_VAT", resourceCulture);
            }
        }
        internal static string s1_Cart_Field_ZipPostalCode {
            get {
                return ResourceManager.GetString("s1_Cart_Field_ZipPostalCode", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCountriesSelection_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmCountriesSelection_btnCancel", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCountriesSelection_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmCountriesSelection_btnOK", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCountriesSelection_lblCountries {
            get {
                return ResourceManager.GetString("s1_Cart_frmCountriesSelection_lblCountries", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCountriesSelection_lblDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmCountriesSelection_lblDescription", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCountriesSelection_lblSelCountries {
            get {
                return ResourceManager.GetString("s1_Cart_frmCountriesSelection_lblSelCountries", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCountriesSelection_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmCountriesSelection_Title", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_btnAdd {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_btnAdd", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_btnCancel", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_btnOK", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_btnOrder {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_btnOrder", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_btnRemove {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_btnRemove", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_chkDiscountEndDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_chkDiscountEndDate", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_chkDiscountStartDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_chkDiscountStartDate", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_chkIncludeShippingAndPaymentCost {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_chkIncludeShippingAndPaymentCost", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_imtCouponProp {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_imtCouponProp", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_lblName {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_lblName", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_lblOptions {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_lblOptions", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_lvcDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_lvcDiscount", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_lvcEndDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_lvcEndDate", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_lvcName {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_lvcName", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_lvcStartDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_lvcStartDate", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_optFixedDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_optFixedDiscount", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_optPercDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_optPercDiscount", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_Title", resourceCulture);
            }
        }
        internal static string s1_Cart_frmCouponCodes_tlmFixedDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_tlmFixedDiscount", resourceCulture);
            }
        }
    }
}
