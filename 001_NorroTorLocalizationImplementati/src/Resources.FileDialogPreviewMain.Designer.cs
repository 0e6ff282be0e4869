namespace NorroTor.Localization.Implementation.Properties {
    internal partial class Resources {

        internal static string frmSettings_UILanguage_RU {
            get {
                return ResourceManager.GetString("frmSettings_UILanguage_RU", resourceCulture);
            }
        }
        
        internal static string frmSettings_UILanguage_SI {
            get {
                return ResourceManager.GetString("frmSettings_UILanguage_SI", resourceCulture);
            }
        }
        
        internal static string frmSettings_UILanguage_SK {
            get {
                return ResourceManager.GetString("frmSettings_UILanguage_SK", resourceCulture);
            }
        }
        
        internal static string frmSettings_UILanguage_TR {
            get {
                return ResourceManager.GetString("frmSettings_UILanguage_TR", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_BrowseForFolder {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_BrowseForFolder", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileSave {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileSave", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileSelection {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileSelection", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeAllFiles {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeAllFiles", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeAllFormat {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeAllFormat", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtAIF {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtAIF", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtAVI {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtAVI", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtBMP {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtBMP", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtCSV {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtCSV", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtCUR {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtCUR", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtDIB {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtDIB", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtFLV {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtFLV", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtGIF {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtGIF", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtICO {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtICO", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtINI {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtINI", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtIWAX5 {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtIWAX5", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtIWCF {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtIWCF", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtIWTPL {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtIWTPL", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtIWZIP {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtIWZIP", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtJPG {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtJPG", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtM4A {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtM4A", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtMID {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtMID", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtMOV {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtMOV", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtMP3 {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtMP3", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtMP4 {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtMP4", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtMPG {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtMPG", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtOGG {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtOGG", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtPCX {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtPCX", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtPNG {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtPNG", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtPSD {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtPSD", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtRLE {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtRLE", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtSWF {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtSWF", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtTGA {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtTGA", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtTIF {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtTIF", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtTXT {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtTXT", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtWAV {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtWAV", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtWAX5 {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtWAX5", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtWEBM {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtWEBM", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtWMA {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtWMA", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtWMF {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtWMF", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtWMV {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtWMV", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_FileTypeExtXML {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_FileTypeExtXML", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_MenuProperties {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_MenuProperties", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_MenuRefresh {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_MenuRefresh", resourceCulture);
            }
        }
        
        internal static string Helpers_FileDlg_MenuSelectInExplorer {
            get {
                return ResourceManager.GetString("Helpers_FileDlg_MenuSelectInExplorer", resourceCulture);
            }
        }
        
        internal static string Helpers_OpenURL_CannotOpenURL {
            get {
                return ResourceManager.GetString("Helpers_OpenURL_CannotOpenURL", resourceCulture);
            }
        }
        
        internal static string imPreview_btnBack {
            get {
                return ResourceManager.GetString("imPreview_btnBack", resourceCulture);
            }
        }
        
        internal static string imPreview_btnBackToPage {
            get {
                return ResourceManager.GetString("imPreview_btnBackToPage", resourceCulture);
            }
        }
        
        internal static string imPreview_btnBrowsersTest {
            get {
                return ResourceManager.GetString("imPreview_btnBrowsersTest", resourceCulture);
            }
        }
        
        internal static string imPreview_btnGo {
            get {
                return ResourceManager.GetString("imPreview_btnGo", resourceCulture);
            }
        }
        
        internal static string imPreview_btnHome {
            get {
                return ResourceManager.GetString("imPreview_btnHome", resourceCulture);
            }
        }
        
        internal static string imPreview_btnNext {
            get {
                return ResourceManager.GetString("imPreview_btnNext", resourceCulture);
            }
        }
        
        internal static string imPreview_btnQrCode {
            get {
                return ResourceManager.GetString("imPreview_btnQrCode", resourceCulture);
            }
        }
        
        internal static string imPreview_btnRefresh {
            get {
                return ResourceManager.GetString("imPreview_btnRefresh", resourceCulture);
            }
        }
        
        internal static string imPreview_btnShowOverlayBoxes {
            get {
                return ResourceManager.GetString("imPreview_btnShowOverlayBoxes", resourceCulture);
            }
        }
        
        internal static string imPreview_btnSource {
            get {
                return ResourceManager.GetString("imPreview_btnSource", resourceCulture);
            }
        }
        
        internal static string imPreview_FuturePosts {
            get {
                return ResourceManager.GetString("imPreview_FuturePosts", resourceCulture);
            }
        }
        
        internal static string imPreview_LockedPage {
            get {
                return ResourceManager.GetString("imPreview_LockedPage", resourceCulture);
            }
        }
        
        internal static string imPreview_msgNoObjects {
            get {
                return ResourceManager.GetString("imPreview_msgNoObjects", resourceCulture);
            }
        }
        
        internal static string imPreview_msgObjInteraction {
            get {
                return ResourceManager.GetString("imPreview_msgObjInteraction", resourceCulture);
            }
        }
        
        internal static string imPreview_tlbShowOrderingNumbers {
            get {
                return ResourceManager.GetString("imPreview_tlbShowOrderingNumbers", resourceCulture);
            }
        }
        
        internal static string imPreview_WorkingPage {
            get {
                return ResourceManager.GetString("imPreview_WorkingPage", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_btnBackup {
            get {
                return ResourceManager.GetString("s0_frmBackup_btnBackup", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_btnClose {
            get {
                return ResourceManager.GetString("s0_frmBackup_btnClose", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_btnRemove {
            get {
                return ResourceManager.GetString("s0_frmBackup_btnRemove", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_btnRename {
            get {
                return ResourceManager.GetString("s0_frmBackup_btnRename", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_btnRestore {
            get {
                return ResourceManager.GetString("s0_frmBackup_btnRestore", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_chkAutomaticBackupRemoval {
            get {
                return ResourceManager.GetString("s0_frmBackup_chkAutomaticBackupRemoval", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_chkBackupBeforeRestore {
            get {
                return ResourceManager.GetString("s0_frmBackup_chkBackupBeforeRestore", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_imcBackupToKeepAtLeast {
            get {
                return ResourceManager.GetString("s0_frmBackup_imcBackupToKeepAtLeast", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_imtBackupList {
            get {
                return ResourceManager.GetString("s0_frmBackup_imtBackupList", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_imtOptions {
            get {
                return ResourceManager.GetString("s0_frmBackup_imtOptions", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_lblInfo {
            get {
                return ResourceManager.GetString("s0_frmBackup_lblInfo", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_lvcDate {
            get {
                return ResourceManager.GetString("s0_frmBackup_lvcDate", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_lvcDescription {
            get {
                return ResourceManager.GetString("s0_frmBackup_lvcDescription", resourceCulture);
            }
        }
        
        internal static string s0_frmBackup_Title {
            get {
                return ResourceManager.GetString("s0_frmBackup_Title", resourceCulture);
            }
        }
        
        internal static string s0_frmInitDocument_lblCreatingFiles {
            get {
                return ResourceManager.GetString("s0_frmInitDocument_lblCreatingFiles", resourceCulture);
            }
        }
        
        internal static string s0_frmInitDocument_lblInitialising {
            get {
                return ResourceManager.GetString("s0_frmInitDocument_lblInitialising", resourceCulture);
            }
        }
        
        internal static string s0_frmInitDocument_lblSaving {
            get {
                return ResourceManager.GetString("s0_frmInitDocument_lblSaving", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionDBMessageBox_btnCancel {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionDBMessageBox_btnCancel", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionDBMessageBox_btnOK {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionDBMessageBox_btnOK", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionDBMessageBox_lblChooseMainDatabase {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionDBMessageBox_lblChooseMainDatabase", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionDBMessageBox_lblDatabase {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionDBMessageBox_lblDatabase", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionDBMessageBox_lblMessage {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionDBMessageBox_lblMessage", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionDBMessageBox_lblMoreInfo {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionDBMessageBox_lblMoreInfo", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_btnCancel {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_btnCancel", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_btnOK {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_btnOK", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_chkDuplicate {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_chkDuplicate", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_lblAdvice {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_lblAdvice", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_lblAdvicePreview {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_lblAdvicePreview", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_lblMessage {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_lblMessage", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_lblMessagePreview {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_lblMessagePreview", resourceCulture);
            }
        }
        
        internal static string s0_frmProjectConversionMessageBox_lblMoreInfo {
            get {
                return ResourceManager.GetString("s0_frmProjectConversionMessageBox_lblMoreInfo", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnAdvancedSettings {
            get {
                return ResourceManager.GetString("s0_Main_btnAdvancedSettings", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnBack {
            get {
                return ResourceManager.GetString("s0_Main_btnBack", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnCancel {
            get {
                return ResourceManager.GetString("s0_Main_btnCancel", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnCreatePages {
            get {
                return ResourceManager.GetString("s0_Main_btnCreatePages", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnExport {
            get {
                return ResourceManager.GetString("s0_Main_btnExport", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnHelp {
            get {
                return ResourceManager.GetString("s0_Main_btnHelp", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnHome {
            get {
                return ResourceManager.GetString("s0_Main_btnHome", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnNext {
            get {
                return ResourceManager.GetString("s0_Main_btnNext", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnOK {
            get {
                return ResourceManager.GetString("s0_Main_btnOK", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnPlanWebsite {
            get {
                return ResourceManager.GetString("s0_Main_btnPlanWebsite", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnPreview {
            get {
                return ResourceManager.GetString("s0_Main_btnPreview", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnSave {
            get {
                return ResourceManager.GetString("s0_Main_btnSave", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnSave_BackupEveryUpload {
            get {
                return ResourceManager.GetString("s0_Main_btnSave_BackupEveryUpload", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnSave_BackupOnFirstSave {
            get {
                return ResourceManager.GetString("s0_Main_btnSave_BackupOnFirstSave", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnSave_DoBackup {
            get {
                return ResourceManager.GetString("s0_Main_btnSave_DoBackup", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnSave_SaveEveryTest {
            get {
                return ResourceManager.GetString("s0_Main_btnSave_SaveEveryTest", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnSiteSettings {
            get {
                return ResourceManager.GetString("s0_Main_btnSiteSettings", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnStart {
            get {
                return ResourceManager.GetString("s0_Main_btnStart", resourceCulture);
            }
        }
        
        internal static string s0_Main_btnTemplateSettings {
            get {
                return ResourceManager.GetString("s0_Main_btnTemplateSettings", resourceCulture);
            }
        }
        
        internal static string s0_Main_ConfigError {
            get {
                return ResourceManager.GetString("s0_Main_ConfigError", resourceCulture);
            }
        }
        
        internal static string s0_Main_ConfirmEmail {
            get {
                return ResourceManager.GetString("s0_Main_ConfirmEmail", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_AutoScrollObject {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_AutoScrollObject", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_btnCancel {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_btnCancel", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_btnOK {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_btnOK", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_chkAsyncWebSiteGenerationEngine {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_chkAsyncWebSiteGenerationEngine", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_chkCheckForUpdate {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_chkCheckForUpdate", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_chkMetaGenerator {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_chkMetaGenerator", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_chkShowInfoBar {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_chkShowInfoBar", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_chkSyncPreview {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_chkSyncPreview", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_imtFileGeneration {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_imtFileGeneration", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_imtGeneral {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_imtGeneral", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_imtInfo {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_imtInfo", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_imtWebServerProperties {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_imtWebServerProperties", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_lblIPAddress {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_lblIPAddress", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_lblMaxThreads {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_lblMaxThreads", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_lblPortNumber {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_lblPortNumber", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_lblProjectsPath {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_lblProjectsPath", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_lblUILanguage {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_lblUILanguage", resourceCulture);
            }
        }
        
        internal static string s0_Main_frmSettings_Title {
            get {
                return ResourceManager.GetString("s0_Main_frmSettings_Title", resourceCulture);
            }
        }
        
        internal static string s0_Main_imbBuyNow {
            get {
                return ResourceManager.GetString("s0_Main_imbBuyNow", resourceCulture);
            }
        }
        
        internal static string s0_Main_InfoBar_lblAskCommunity {
            get {
                return ResourceManager.GetString("s0_Main_InfoBar_lblAskCommunity", resourceCulture);
            }
        }
        
        internal static string s0_Main_InfoBar_lblMoreInfo {
            get {
                return ResourceManager.GetString("s0_Main_InfoBar_lblMoreInfo", resourceCulture);
            }
        }
        
        internal static string s0_Main_InfoBar_lblQuestions {
            get {
                return ResourceManager.GetString("s0_Main_InfoBar_lblQuestions", resourceCulture);
            }
        }
        
        internal static string s0_Main_InfoBar_lblReference {
            get {
                return ResourceManager.GetString("s0_Main_InfoBar_lblReference", resourceCulture);
            }
        }
        
        internal static string s0_Main_lblUserUnregistered {
            get {
                return ResourceManager.GetString("s0_Main_lblUserUnregistered", resourceCulture);
            }
        }
        
        internal static string s0_Main_MsgErrorSavingFile {
            get {
                return ResourceManager.GetString("s0_Main_MsgErrorSavingFile", resourceCulture);
            }
        }
        
        internal static string s0_Main_MsgFirstTimeProjectSaved {
            get {
                return ResourceManager.GetString("s0_Main_MsgFirstTimeProjectSaved", resourceCulture);
            }
        }
        
        internal static string s0_Main_MsgProjectToBeSavedOnClose {
            get {
                return ResourceManager.GetString("s0_Main_MsgProjectToBeSavedOnClose", resourceCulture);
            }
        }
        
        internal static string s0_Main_msgUserNotValidated_Text {
            get {
                return ResourceManager.GetString("s0_Main_msgUserNotValidated_Text", resourceCulture);
            }
        }
        
        internal static string s0_Main_msgUserNotValidated_Title {
            get {
                return ResourceManager.GetString("s0_Main_msgUserNotValidated_Title", resourceCulture);
            }
        }
        
        internal static string s0_Main_OfflinePage_Button {
            get {
                return ResourceManager.GetString("s0_Main_OfflinePage_Button", resourceCulture);
            }
        }
        
        internal static string s0_Main_OfflinePage_P1 {
            get {
                return ResourceManager.GetString("s0_Main_OfflinePage_P1", resourceCulture);
            }
        }
        
        internal static string s0_Main_OfflinePage_P2 {
            get {
                return ResourceManager.GetString("s0_Main_OfflinePage_P2", resourceCulture);
            }
        }
        
        internal static string s0_Main_OfflinePage_Title {
            get {
                return ResourceManager.GetString("s0_Main_OfflinePage_Title", resourceCulture);
            }
        }
        
        internal static string s0_Main_Update_Error {
            get {
                return ResourceManager.GetString("s0_Main_Update_Error", resourceCulture);
            }
        }
        
        internal static string s0_Main_Update_Install {
            get {
                return ResourceManager.GetString("s0_Main_Update_Install", resourceCulture);
            }
        }
        
        internal static string s0_Main_Update_NeedActivation {
            get {
                return ResourceManager.GetString("s0_Main_Update_NeedActivation", resourceCulture);
            }
        }
        
        internal static string s0_Main_Update_NeedRegistration {
            get {
                return ResourceManager.GetString("s0_Main_Update_NeedRegistration", resourceCulture);
            }
        }
        
        internal static string s0_Main_Update_NoFiles {
            get {
                return ResourceManager.GetString("s0_Main_Update_NoFiles", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnAdd {
            get {
                return ResourceManager.GetString("s0_Start_btnAdd", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnBackup {
            get {
                return ResourceManager.GetString("s0_Start_btnBackup", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnDuplicate {
            get {
                return ResourceManager.GetString("s0_Start_btnDuplicate", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnEdit {
            get {
                return ResourceManager.GetString("s0_Start_btnEdit", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnHome {
            get {
                return ResourceManager.GetString("s0_Start_btnHome", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnMainFolder {
            get {
                return ResourceManager.GetString("s0_Start_btnMainFolder", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnMarketplace {
            get {
                return ResourceManager.GetString("s0_Start_btnMarketplace", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnNew {
            get {
                return ResourceManager.GetString("s0_Start_btnNew", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnOpen {
            get {
                return ResourceManager.GetString("s0_Start_btnOpen", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnPreview {
            get {
                return ResourceManager.GetString("s0_Start_btnPreview", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnRefresh {
            get {
                return ResourceManager.GetString("s0_Start_btnRefresh", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnRemove {
            get {
                return ResourceManager.GetString("s0_Start_btnRemove", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnRename {
            get {
                return ResourceManager.GetString("s0_Start_btnRename", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnSettings {
            get {
                return ResourceManager.GetString("s0_Start_btnSettings", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnShowGroup {
            get {
                return ResourceManager.GetString("s0_Start_btnShowGroup", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnUpdates {
            get {
                return ResourceManager.GetString("s0_Start_btnUpdates", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnViewDetails {
            get {
                return ResourceManager.GetString("s0_Start_btnViewDetails", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnViewIcons {
            get {
                return ResourceManager.GetString("s0_Start_btnViewIcons", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnViewLarge {
            get {
                return ResourceManager.GetString("s0_Start_btnViewLarge", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnViewMedium {
            get {
                return ResourceManager.GetString("s0_Start_btnViewMedium", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnViewSmall {
            get {
                return ResourceManager.GetString("s0_Start_btnViewSmall", resourceCulture);
            }
        }
        
        internal static string s0_Start_btnViewTile {
            get {
                return ResourceManager.GetString("s0_Start_btnViewTile", resourceCulture);
            }
        }
        
        internal static string s0_Start_GoToManageObjects {
            get {
                return ResourceManager.GetString("s0_Start_GoToManageObjects", resourceCulture);
            }
        }
        
        internal static string s0_Start_lblBack {
            get {
                return ResourceManager.GetString("s0_Start_lblBack", resourceCulture);
            }
        }
    }
}
