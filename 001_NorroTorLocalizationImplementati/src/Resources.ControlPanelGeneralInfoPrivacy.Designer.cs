namespace NorroTor.Localization.Implementation.Properties
{
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Resources {
        
        internal static string s1_Cart_msgAutoRegReminder_MainAlert {
            get {
                return ResourceManager.GetString("s1_Cart_msgAutoRegReminder_MainAlert", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgCategoryAlreadyExist {
            get {
                return ResourceManager.GetString("s1_Cart_msgCategoryAlreadyExist", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgExportCompleted {
            get {
                return ResourceManager.GetString("s1_Cart_msgExportCompleted", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgExportError {
            get {
                return ResourceManager.GetString("s1_Cart_msgExportError", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgImportCompleted {
            get {
                return ResourceManager.GetString("s1_Cart_msgImportCompleted", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgImportError {
            get {
                return ResourceManager.GetString("s1_Cart_msgImportError", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgImportUpdateAlert {
            get {
                return ResourceManager.GetString("s1_Cart_msgImportUpdateAlert", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgMandatoryDatabase {
            get {
                return ResourceManager.GetString("s1_Cart_msgMandatoryDatabase", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgMandatoryFieldsMissing {
            get {
                return ResourceManager.GetString("s1_Cart_msgMandatoryFieldsMissing", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgMandatoryPrivateArea {
            get {
                return ResourceManager.GetString("s1_Cart_msgMandatoryPrivateArea", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgMandatoryShippingFieldsMissing {
            get {
                return ResourceManager.GetString("s1_Cart_msgMandatoryShippingFieldsMissing", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgProductAlreadyExist {
            get {
                return ResourceManager.GetString("s1_Cart_msgProductAlreadyExist", resourceCulture);
            }
        }
        
        internal static string s1_Cart_MsgProductsQuantityAlert {
            get {
                return ResourceManager.GetString("s1_Cart_MsgProductsQuantityAlert", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgRemoveAvaiabilityQuestion {
            get {
                return ResourceManager.GetString("s1_Cart_msgRemoveAvaiabilityQuestion", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgRemoveCategory {
            get {
                return ResourceManager.GetString("s1_Cart_msgRemoveCategory", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgRemoveDigitalProductsQuestion {
            get {
                return ResourceManager.GetString("s1_Cart_msgRemoveDigitalProductsQuestion", resourceCulture);
            }
        }
        
        internal static string s1_Cart_msgRenameField {
            get {
                return ResourceManager.GetString("s1_Cart_msgRenameField", resourceCulture);
            }
        }
        
        internal static string s1_Cart_NotifyModeEmailAfterPay {
            get {
                return ResourceManager.GetString("s1_Cart_NotifyModeEmailAfterPay", resourceCulture);
            }
        }
        
        internal static string s1_Cart_NotifyModeEmailBeforePay {
            get {
                return ResourceManager.GetString("s1_Cart_NotifyModeEmailBeforePay", resourceCulture);
            }
        }
        
        internal static string s1_Cart_OrderConfirmationEmail {
            get {
                return ResourceManager.GetString("s1_Cart_OrderConfirmationEmail", resourceCulture);
            }
        }
        
        internal static string s1_Cart_OrderConfirmationEmailAfterPay {
            get {
                return ResourceManager.GetString("s1_Cart_OrderConfirmationEmailAfterPay", resourceCulture);
            }
        }
        
        internal static string s1_Cart_PaymentExample_Description {
            get {
                return ResourceManager.GetString("s1_Cart_PaymentExample_Description", resourceCulture);
            }
        }
        
        internal static string s1_Cart_PaymentExample_EmailMessage {
            get {
                return ResourceManager.GetString("s1_Cart_PaymentExample_EmailMessage", resourceCulture);
            }
        }
        
        internal static string s1_Cart_PaymentExample_Name {
            get {
                return ResourceManager.GetString("s1_Cart_PaymentExample_Name", resourceCulture);
            }
        }
        
        internal static string s1_Cart_PhysicalShippingEmail {
            get {
                return ResourceManager.GetString("s1_Cart_PhysicalShippingEmail", resourceCulture);
            }
        }
        
        internal static string s1_Cart_ProductName {
            get {
                return ResourceManager.GetString("s1_Cart_ProductName", resourceCulture);
            }
        }
        
        internal static string s1_Cart_ShipmentExample_Description {
            get {
                return ResourceManager.GetString("s1_Cart_ShipmentExample_Description", resourceCulture);
            }
        }
        
        internal static string s1_Cart_ShipmentExample_EmailMessage {
            get {
                return ResourceManager.GetString("s1_Cart_ShipmentExample_EmailMessage", resourceCulture);
            }
        }
        
        internal static string s1_Cart_ShipmentExample1_Name {
            get {
                return ResourceManager.GetString("s1_Cart_ShipmentExample1_Name", resourceCulture);
            }
        }
        
        internal static string s1_Cart_ShipmentExample2_Name {
            get {
                return ResourceManager.GetString("s1_Cart_ShipmentExample2_Name", resourceCulture);
            }
        }
        
        internal static string s1_Cart_tabPanel1 {
            get {
                return ResourceManager.GetString("s1_Cart_tabPanel1", resourceCulture);
            }
        }
        
        internal static string s1_Cart_tabPanel2 {
            get {
                return ResourceManager.GetString("s1_Cart_tabPanel2", resourceCulture);
            }
        }
        
        internal static string s1_Cart_tabPanel3 {
            get {
                return ResourceManager.GetString("s1_Cart_tabPanel3", resourceCulture);
            }
        }
        
        internal static string s1_Cart_tabPanel4 {
            get {
                return ResourceManager.GetString("s1_Cart_tabPanel4", resourceCulture);
            }
        }
        
        internal static string s1_Cart_tabPanel5 {
            get {
                return ResourceManager.GetString("s1_Cart_tabPanel5", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtDigitalShipmentEmailMessageFoot {
            get {
                return ResourceManager.GetString("s1_Cart_txtDigitalShipmentEmailMessageFoot", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtDigitalShipmentEmailMessageHead {
            get {
                return ResourceManager.GetString("s1_Cart_txtDigitalShipmentEmailMessageHead", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtEmailMessageFoot {
            get {
                return ResourceManager.GetString("s1_Cart_txtEmailMessageFoot", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtEmailMessageHead {
            get {
                return ResourceManager.GetString("s1_Cart_txtEmailMessageHead", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtPaymentCompletedEmailMessageFoot {
            get {
                return ResourceManager.GetString("s1_Cart_txtPaymentCompletedEmailMessageFoot", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtPaymentCompletedEmailMessageHead {
            get {
                return ResourceManager.GetString("s1_Cart_txtPaymentCompletedEmailMessageHead", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtPhysicalShipmentEmailMessageFoot {
            get {
                return ResourceManager.GetString("s1_Cart_txtPhysicalShipmentEmailMessageFoot", resourceCulture);
            }
        }
        
        internal static string s1_Cart_txtPhysicalShipmentEmailMessageHead {
            get {
                return ResourceManager.GetString("s1_Cart_txtPhysicalShipmentEmailMessageHead", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_chkAppNotification {
            get {
                return ResourceManager.GetString("s1_ControlPanel_chkAppNotification", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_imtInformation {
            get {
                return ResourceManager.GetString("s1_ControlPanel_imtInformation", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_imtPreview {
            get {
                return ResourceManager.GetString("s1_ControlPanel_imtPreview", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_imtSettings {
            get {
                return ResourceManager.GetString("s1_ControlPanel_imtSettings", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_imtStyle {
            get {
                return ResourceManager.GetString("s1_ControlPanel_imtStyle", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_lblControlPanelDescription1 {
            get {
                return ResourceManager.GetString("s1_ControlPanel_lblControlPanelDescription1", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_lblControlPanelDescription2 {
            get {
                return ResourceManager.GetString("s1_ControlPanel_lblControlPanelDescription2", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_lblEnableNotificationInfo {
            get {
                return ResourceManager.GetString("s1_ControlPanel_lblEnableNotificationInfo", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_lblLoginUrl {
            get {
                return ResourceManager.GetString("s1_ControlPanel_lblLoginUrl", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_lblLogo {
            get {
                return ResourceManager.GetString("s1_ControlPanel_lblLogo", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_lblTheme {
            get {
                return ResourceManager.GetString("s1_ControlPanel_lblTheme", resourceCulture);
            }
        }
        
        internal static string s1_ControlPanel_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_ControlPanel_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_btnAdd {
            get {
                return ResourceManager.GetString("s1_CustomCode_btnAdd", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_btnDelete {
            get {
                return ResourceManager.GetString("s1_CustomCode_btnDelete", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_btnEdit {
            get {
                return ResourceManager.GetString("s1_CustomCode_btnEdit", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_chkAnalyticsIPAnonymization {
            get {
                return ResourceManager.GetString("s1_CustomCode_chkAnalyticsIPAnonymization", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_imcAnalyticsType {
            get {
                return ResourceManager.GetString("s1_CustomCode_imcAnalyticsType", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_imChkEnableAnalytics {
            get {
                return ResourceManager.GetString("s1_CustomCode_imChkEnableAnalytics", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_imtAttachment {
            get {
                return ResourceManager.GetString("s1_CustomCode_imtAttachment", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_imTxtAnalyticsTrackingId {
            get {
                return ResourceManager.GetString("s1_CustomCode_imTxtAnalyticsTrackingId", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_lblAnalytics {
            get {
                return ResourceManager.GetString("s1_CustomCode_lblAnalytics", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_lblAnalyticsDescription {
            get {
                return ResourceManager.GetString("s1_CustomCode_lblAnalyticsDescription", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_lblDescription {
            get {
                return ResourceManager.GetString("s1_CustomCode_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_lblHTMLCode {
            get {
                return ResourceManager.GetString("s1_CustomCode_lblHTMLCode", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_CustomCode_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_lvcFile {
            get {
                return ResourceManager.GetString("s1_CustomCode_lvcFile", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_lvcServerPath {
            get {
                return ResourceManager.GetString("s1_CustomCode_lvcServerPath", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_msgNoDatabasePresent {
            get {
                return ResourceManager.GetString("s1_CustomCode_msgNoDatabasePresent", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_tabPanel1 {
            get {
                return ResourceManager.GetString("s1_CustomCode_tabPanel1", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_tabPanel2 {
            get {
                return ResourceManager.GetString("s1_CustomCode_tabPanel2", resourceCulture);
            }
        }
        
        internal static string s1_CustomCode_tipGoToURL {
            get {
                return ResourceManager.GetString("s1_CustomCode_tipGoToURL", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_btnAddLanguage {
            get {
                return ResourceManager.GetString("s1_frmLanguage_btnAddLanguage", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_btnClose {
            get {
                return ResourceManager.GetString("s1_frmLanguage_btnClose", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_btnExportLanguage {
            get {
                return ResourceManager.GetString("s1_frmLanguage_btnExportLanguage", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_btnImportLanguage {
            get {
                return ResourceManager.GetString("s1_frmLanguage_btnImportLanguage", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_btnRemoveLanguage {
            get {
                return ResourceManager.GetString("s1_frmLanguage_btnRemoveLanguage", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_clmnCode {
            get {
                return ResourceManager.GetString("s1_frmLanguage_clmnCode", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_lblFind {
            get {
                return ResourceManager.GetString("s1_frmLanguage_lblFind", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_lblInfo {
            get {
                return ResourceManager.GetString("s1_frmLanguage_lblInfo", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_lblNewLanguage {
            get {
                return ResourceManager.GetString("s1_frmLanguage_lblNewLanguage", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_msgDeleteLanguage {
            get {
                return ResourceManager.GetString("s1_frmLanguage_msgDeleteLanguage", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_msgImportCompleted {
            get {
                return ResourceManager.GetString("s1_frmLanguage_msgImportCompleted", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_msgLanguageAlreadyExist {
            get {
                return ResourceManager.GetString("s1_frmLanguage_msgLanguageAlreadyExist", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_msgLanguageNameError {
            get {
                return ResourceManager.GetString("s1_frmLanguage_msgLanguageNameError", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_msgNoLanguageSelected {
            get {
                return ResourceManager.GetString("s1_frmLanguage_msgNoLanguageSelected", resourceCulture);
            }
        }
        
        internal static string s1_frmLanguage_Title {
            get {
                return ResourceManager.GetString("s1_frmLanguage_Title", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_1 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_1", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_10 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_10", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_11 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_11", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_12 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_12", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_13 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_13", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_14 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_14", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_15 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_15", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_16 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_16", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_17 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_17", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_18 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_18", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_19 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_19", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_2 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_2", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_20 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_20", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_21 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_21", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_22 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_22", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_23 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_23", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_24 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_24", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_25 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_25", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_26 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_26", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_27 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_27", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_28 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_28", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_29 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_29", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_3 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_3", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_4 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_4", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_5 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_5", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_6 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_6", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_7 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_7", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_8 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_8", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_Category_9 {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_Category_9", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_imtDetails {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_imtDetails", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_imtInformation {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_imtInformation", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblContentLanguage {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblContentLanguage", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblDescription {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblWebsiteAuthor {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblWebsiteAuthor", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblWebsiteCategory {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblWebsiteCategory", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblWebsiteDescription {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblWebsiteDescription", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblWebsiteIcon {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblWebsiteIcon", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblWebsiteImage {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblWebsiteImage", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblWebsiteTitle {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblWebsiteTitle", resourceCulture);
            }
        }
        
        internal static string s1_GeneralInfo_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_GeneralInfo_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnAccessManagement {
            get {
                return ResourceManager.GetString("s1_GenSet_btnAccessManagement", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnAccessManagement_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnAccessManagement_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnAdvertisingCorner {
            get {
                return ResourceManager.GetString("s1_GenSet_btnAdvertisingCorner", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnAdvertisingCorner_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnAdvertisingCorner_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnBlog {
            get {
                return ResourceManager.GetString("s1_GenSet_btnBlog", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnBlog_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnBlog_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnControlPanel {
            get {
                return ResourceManager.GetString("s1_GenSet_btnControlPanel", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnControlPanel_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnControlPanel_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnCustomCode {
            get {
                return ResourceManager.GetString("s1_GenSet_btnCustomCode", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnCustomCode_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnCustomCode_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnGeneralInfo {
            get {
                return ResourceManager.GetString("s1_GenSet_btnGeneralInfo", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnGeneralInfo_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnGeneralInfo_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnPrivacy {
            get {
                return ResourceManager.GetString("s1_GenSet_btnPrivacy", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnPrivacySecurity {
            get {
                return ResourceManager.GetString("s1_GenSet_btnPrivacySecurity", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnPrivacySecurity_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnPrivacySecurity_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnRSSFeed {
            get {
                return ResourceManager.GetString("s1_GenSet_btnRSSFeed", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnRSSFeed_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnRSSFeed_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnSEO {
            get {
                return ResourceManager.GetString("s1_GenSet_btnSEO", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnSEO_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnSEO_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnShoppingCart {
            get {
                return ResourceManager.GetString("s1_GenSet_btnShoppingCart", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnShoppingCart_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnShoppingCart_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnWelcomePage {
            get {
                return ResourceManager.GetString("s1_GenSet_btnWelcomePage", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_btnWelcomePage_Descr {
            get {
                return ResourceManager.GetString("s1_GenSet_btnWelcomePage_Descr", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_lblDescription {
            get {
                return ResourceManager.GetString("s1_GenSet_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_GenSet_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_GenSet_lblWizTitle", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_Captcha_Google {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_Captcha_Google", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_Captcha_NorroTor {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_Captcha_NorroTor", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_chkEnableAcceptButton {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_chkEnableAcceptButton", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_chkEnablePopup {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_chkEnablePopup", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_chkHTMLCodeProtection {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_chkHTMLCodeProtection", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_chkPasswordRules {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_chkPasswordRules", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_imcStyleBannerBar {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_imcStyleBannerBar", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_imcStyleBannerBox {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_imcStyleBannerBox", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_imtCaptcha {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_imtCaptcha", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_imtGeneral {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_imtGeneral", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_imtMessage {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_imtMessage", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_imtStyle {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_imtStyle", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_imtStyleBanner {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_imtStyleBanner", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblBackColor {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblBackColor", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblCaptchaType {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblCaptchaType", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblFeatureDescription {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblFeatureDescription", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblFont {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblFont", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblForeColor {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblForeColor", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblHTMLCodeProtection {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblHTMLCodeProtection", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblMandatoryChars {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblMandatoryChars", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblMinChars {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblMinChars", resourceCulture);
            }
        }
        
        internal static string s1_PrivacySecurity_lblPopupText {
            get {
                return ResourceManager.GetString("s1_PrivacySecurity_lblPopupText", resourceCulture);
            }
        }
    }
}
