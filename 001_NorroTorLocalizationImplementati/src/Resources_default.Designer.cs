namespace NorroTor.Localization.Implementation.Properties {
    internal partial class Resources {
        internal static string cmn_frmMessageBox_btnOK {
            get {
                return ResourceManager.GetString("cmn_frmMessageBox_btnOK", resourceCulture);
            }
        }
        internal static string cmn_frmMessageBox_btnRetry {
            get {
                return ResourceManager.GetString("cmn_frmMessageBox_btnRetry", resourceCulture);
            }
        }
        internal static string cmn_frmMessageBox_btnShutDown {
            get {
                return ResourceManager.GetString("cmn_frmMessageBox_btnShutDown", resourceCulture);
            }
        }
        internal static string cmn_frmMessageBox_btnYes {
            get {
                return ResourceManager.GetString("cmn_frmMessageBox_btnYes", resourceCulture);
            }
        }
        internal static string cmn_frmMessageBox_chkShowOnce {
            get {
                return ResourceManager.GetString("cmn_frmMessageBox_chkShowOnce", resourceCulture);
            }
        }
        internal static string cmn_frmMessageBox_lblReadMore {
            get {
                return ResourceManager.GetString("cmn_frmMessageBox_lblReadMore", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_btnCancel {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_btnCancel", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_btnOK {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_btnOK", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_chkEnabled {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_chkEnabled", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_chkStopOnMouseOver {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_chkStopOnMouseOver", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Effect_Bounce {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Effect_Bounce", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Effect_Linear {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Effect_Linear", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Effect_Swing {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Effect_Swing", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_imtMode {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_imtMode", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_imtOption {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_imtOption", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_lblDirection {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_lblDirection", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_lblEasing {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_lblEasing", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_lblHeight {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_lblHeight", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_lblMovement {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_lblMovement", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_lblTime {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_lblTime", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Movement_Alternate {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Movement_Alternate", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Movement_Block {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Movement_Block", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Movement_Continuous {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Movement_Continuous", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Movement_None {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Movement_None", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Movement_Single {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Movement_Single", resourceCulture);
            }
        }
        internal static string cmn_frmRollOver_Title {
            get {
                return ResourceManager.GetString("cmn_frmRollOver_Title", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_btnAdd {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_btnAdd", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_btnCancel {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_btnCancel", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_btnDuplicate {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_btnDuplicate", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_btnEdit {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_btnEdit", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_btnOK {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_btnOK", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_btnPredefined {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_btnPredefined", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_btnRemove {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_btnRemove", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_imtSettings {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_imtSettings", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_lblGroupsDescr {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_lblGroupsDescr", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_lblName {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_lblName", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_lblValue {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_lblValue", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_lblVATDescr {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_lblVATDescr", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_lvcCountries {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_lvcCountries", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_lvcName {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_lvcName", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_lvcValue {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_lvcValue", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_msgPredefined {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_msgPredefined", resourceCulture);
            }
        }
        internal static string cmn_frmVATGroups_Title {
            get {
                return ResourceManager.GetString("cmn_frmVATGroups_Title", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_btnCancel {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_btnCancel", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_btnOK {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_btnOK", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_lblDescription {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_lblDescription", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_lblFileEOT {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_lblFileEOT", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_lblFileSVG {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_lblFileSVG", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_lblFileTTF {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_lblFileTTF", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_lblFileWOFF {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_lblFileWOFF", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_lblImportCode {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_lblImportCode", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_tabCustomWebFont {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_tabCustomWebFont", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_tabGoogleFont {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_tabGoogleFont", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_Title {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_Title", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_Type_Offline {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_Type_Offline", resourceCulture);
            }
        }
        internal static string cmn_frmWebFontAdd_Type_Online {
            get {
                return ResourceManager.GetString("cmn_frmWebFontAdd_Type_Online", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_btnAdd {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_btnAdd", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_btnCancel {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_btnCancel", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_btnDelete {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_btnDelete", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_btnEdit {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_btnEdit", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_btnOK {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_btnOK", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_lblFontInfo {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_lblFontInfo", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_lblWebFontDescr {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_lblWebFontDescr", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_msgRemoveFont {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_msgRemoveFont", resourceCulture);
            }
        }
        internal static string cmn_frmWebFonts_Title {
            get {
                return ResourceManager.GetString("cmn_frmWebFonts_Title", resourceCulture);
            }
        }
        internal static string cmn_HtmlEditor_btnCopy {
            get {
                return ResourceManager.GetString("cmn_HtmlEditor_btnCopy", resourceCulture);
            }
        }
        internal static string cmn_HtmlEditor_btnCut {
            get {
                return ResourceManager.GetString("cmn_HtmlEditor_btnCut", resourceCulture);
            }
        }
        internal static string cmn_HtmlEditor_btnPaste {
            get {
                return ResourceManager.GetString("cmn_HtmlEditor_btnPaste", resourceCulture);
            }
        }
        internal static string cmn_HtmlEditor_btnRedo {
            get {
                return ResourceManager.GetString("cmn_HtmlEditor_btnRedo", resourceCulture);
            }
        }
        internal static string cmn_HtmlEditor_btnSelectAll {
            get {
                return ResourceManager.GetString("cmn_HtmlEditor_btnSelectAll", resourceCulture);
            }
        }
        internal static string cmn_HtmlEditor_btnUndo {
            get {
                return ResourceManager.GetString("cmn_HtmlEditor_btnUndo", resourceCulture);
            }
        }
        internal static string cmn_ImageFromFile {
            get {
                return ResourceManager.GetString("cmn_ImageFromFile", resourceCulture);
            }
        }
        internal static string cmn_ImageLayout_FitToWindow {
            get {
                return ResourceManager.GetString("cmn_ImageLayout_FitToWindow", resourceCulture);
            }
        }
        internal static string cmn_ImageLayout_None {
            get {
                return ResourceManager.GetString("cmn_ImageLayout_None", resourceCulture);
            }
        }
        internal static string cmn_ImageLayout_RepeatX {
            get {
                return ResourceManager.GetString("cmn_ImageLayout_RepeatX", resourceCulture);
            }
        }
        internal static string cmn_ImageLayout_RepeatXY {
            get {
                return ResourceManager.GetString("cmn_ImageLayout_RepeatXY", resourceCulture);
            }
        }
        internal static string cmn_ImageLayout_RepeatY {
            get {
                return ResourceManager.GetString("cmn_ImageLayout_RepeatY", resourceCulture);
            }
        }
        internal static string cmn_imControls_chkEnabled {
            get {
                return ResourceManager.GetString("cmn_imControls_chkEnabled", resourceCulture);
            }
        }
        internal static string cmn_imControls_EntireSite {
            get {
                return ResourceManager.GetString("cmn_imControls_EntireSite", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblColor {
            get {
                return ResourceManager.GetString("cmn_imControls_lblColor", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblCornerAll {
            get {
                return ResourceManager.GetString("cmn_imControls_lblCornerAll", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblCustomColor {
            get {
                return ResourceManager.GetString("cmn_imControls_lblCustomColor", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblDifferentForAnyCorner {
            get {
                return ResourceManager.GetString("cmn_imControls_lblDifferentForAnyCorner", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblDifferentForAnySide {
            get {
                return ResourceManager.GetString("cmn_imControls_lblDifferentForAnySide", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblDiffusion {
            get {
                return ResourceManager.GetString("cmn_imControls_lblDiffusion", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblEnterURL {
            get {
                return ResourceManager.GetString("cmn_imControls_lblEnterURL", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblHeight {
            get {
                return ResourceManager.GetString("cmn_imControls_lblHeight", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblHorizontal {
            get {
                return ResourceManager.GetString("cmn_imControls_lblHorizontal", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblOffsetX {
            get {
                return ResourceManager.GetString("cmn_imControls_lblOffsetX", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblOffsetY {
            get {
                return ResourceManager.GetString("cmn_imControls_lblOffsetY", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblSide0 {
            get {
                return ResourceManager.GetString("cmn_imControls_lblSide0", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblSide1 {
            get {
                return ResourceManager.GetString("cmn_imControls_lblSide1", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblSide2 {
            get {
                return ResourceManager.GetString("cmn_imControls_lblSide2", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblSide3 {
            get {
                return ResourceManager.GetString("cmn_imControls_lblSide3", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblSideAll {
            get {
                return ResourceManager.GetString("cmn_imControls_lblSideAll", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblSpread {
            get {
                return ResourceManager.GetString("cmn_imControls_lblSpread", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblStyle {
            get {
                return ResourceManager.GetString("cmn_imControls_lblStyle", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblTransparentColor {
            get {
                return ResourceManager.GetString("cmn_imControls_lblTransparentColor", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblVertical {
            get {
                return ResourceManager.GetString("cmn_imControls_lblVertical", resourceCulture);
            }
        }
        internal static string cmn_imControls_lblWidth {
            get {
                return ResourceManager.GetString("cmn_imControls_lblWidth", resourceCulture);
            }
        }
        internal static string cmn_imControls_Menu_Delete {
            get {
                return ResourceManager.GetString("cmn_imControls_Menu_Delete", resourceCulture);
            }
        }
        internal static string cmn_imControls_Menu_EditURL {
            get {
                return ResourceManager.GetString("cmn_imControls_Menu_EditURL", resourceCulture);
            }
        }
        internal static string cmn_imControls_Menu_OpenFilePath {
            get {
                return ResourceManager.GetString("cmn_imControls_Menu_OpenFilePath", resourceCulture);
            }
        }
        internal static string cmn_imControls_Menu_OpenURL {
            get {
                return ResourceManager.GetString("cmn_imControls_Menu_OpenURL", resourceCulture);
            }
        }
        internal static string cmn_imControls_Menu_SaveAs {
            get {
                return ResourceManager.GetString("cmn_imControls_Menu_SaveAs", resourceCulture);
            }
        }
        internal static string cmn_imControls_msgCreateNewPassword {
            get {
                return ResourceManager.GetString("cmn_imControls_msgCreateNewPassword", resourceCulture);
            }
        }
        internal static string cmn_imControls_TooltipAI {
            get {
                return ResourceManager.GetString("cmn_imControls_TooltipAI", resourceCulture);
            }
        }
        internal static string cmn_lblCredits {
            get {
                return ResourceManager.GetString("cmn_lblCredits", resourceCulture);
            }
        }
        internal static string cmn_lblGetCredits {
            get {
                return ResourceManager.GetString("cmn_lblGetCredits", resourceCulture);
            }
        }
        internal static string cmn_lblInternetFile {
            get {
                return ResourceManager.GetString("cmn_lblInternetFile", resourceCulture);
            }
        }
        internal static string cmn_lblLocalFile {
            get {
                return ResourceManager.GetString("cmn_lblLocalFile", resourceCulture);
            }
        }
        internal static string cmn_lblMaxSize {
            get {
                return ResourceManager.GetString("cmn_lblMaxSize", resourceCulture);
            }
        }
        internal static string cmn_lblPrice {
            get {
                return ResourceManager.GetString("cmn_lblPrice", resourceCulture);
            }
        }
        internal static string cmn_lblShortPrice {
            get {
                return ResourceManager.GetString("cmn_lblShortPrice", resourceCulture);
            }
        }
        internal static string cmn_lblYouTubeVimeo {
            get {
                return ResourceManager.GetString("cmn_lblYouTubeVimeo", resourceCulture);
            }
        }
        internal static string cmn_lvcName {
            get {
                return ResourceManager.GetString("cmn_lvcName", resourceCulture);
            }
        }
        internal static string cmn_lvcObjectName {
            get {
                return ResourceManager.GetString("cmn_lvcObjectName", resourceCulture);
            }
        }
        internal static string cmn_MainObjects {
            get {
                return ResourceManager.GetString("cmn_MainObjects", resourceCulture);
            }
        }
        internal static string cmn_MediaCart {
            get {
                return ResourceManager.GetString("cmn_MediaCart", resourceCulture);
            }
        }
        internal static string cmn_Msg_CouldNotConnectToServer {
            get {
                return ResourceManager.GetString("cmn_Msg_CouldNotConnectToServer", resourceCulture);
            }
        }
        internal static string cmn_msgAlert {
            get {
                return ResourceManager.GetString("cmn_msgAlert", resourceCulture);
            }
        }
        internal static string cmn_MsgAuthenticationError {
            get {
                return ResourceManager.GetString("cmn_MsgAuthenticationError", resourceCulture);
            }
        }
        internal static string cmn_msgBuying {
            get {
                return ResourceManager.GetString("cmn_msgBuying", resourceCulture);
            }
        }
        internal static string cmn_MsgCodeAlreadyUsed {
            get {
                return ResourceManager.GetString("cmn_MsgCodeAlreadyUsed", resourceCulture);
            }
        }
        internal static string cmn_msgConfirm {
            get {
                return ResourceManager.GetString("cmn_msgConfirm", resourceCulture);
            }
        }
        internal static string cmn_MsgDatabaseNotSet {
            get {
                return ResourceManager.GetString("cmn_MsgDatabaseNotSet", resourceCulture);
            }
        }
        internal static string cmn_MsgDeprecated {
            get {
                return ResourceManager.GetString("cmn_MsgDeprecated", resourceCulture);
            }
        }
        internal static string cmn_MsgDoItNow {
            get {
                return ResourceManager.GetString("cmn_MsgDoItNow", resourceCulture);
            }
        }
        internal static string cmn_MsgDownloadCompleted {
            get {
                return ResourceManager.GetString("cmn_MsgDownloadCompleted", resourceCulture);
            }
        }
        internal static string cmn_msgDownloading {
            get {
                return ResourceManager.GetString("cmn_msgDownloading", resourceCulture);
            }
        }
        internal static string cmn_MsgErrorAccessingClipboard {
            get {
                return ResourceManager.GetString("cmn_MsgErrorAccessingClipboard", resourceCulture);
            }
        }
        internal static string cmn_MsgErrorAccessingPath {
            get {
                return ResourceManager.GetString("cmn_MsgErrorAccessingPath", resourceCulture);
            }
        }
        internal static string cmn_MsgErrorLoadingFile {
            get {
                return ResourceManager.GetString("cmn_MsgErrorLoadingFile", resourceCulture);
            }
        }
        internal static string cmn_MsgErrorSavingFile {
            get {
                return ResourceManager.GetString("cmn_MsgErrorSavingFile", resourceCulture);
            }
        }
        internal static string cmn_MsgErrorSavingProject {
            get {
                return ResourceManager.GetString("cmn_MsgErrorSavingProject", resourceCulture);
            }
        }
        internal static string cmn_MsgErrorSavingProjectActions {
            get {
                return ResourceManager.GetString("cmn_MsgErrorSavingProjectActions", resourceCulture);
            }
        }
        internal static string cmn_MsgFileAlreadyExists {
            get {
                return ResourceManager.GetString("cmn_MsgFileAlreadyExists", resourceCulture);
            }
        }
        internal static string cmn_MsgFileExportCompleted {
            get {
                return ResourceManager.GetString("cmn_MsgFileExportCompleted", resourceCulture);
            }
        }
        internal static string cmn_MsgFontDownloadError {
            get {
                return ResourceManager.GetString("cmn_MsgFontDownloadError", resourceCulture);
            }
        }
        internal static string cmn_MsgFunctionNotAvaiableInThisVersion {
            get {
                return ResourceManager.GetString("cmn_MsgFunctionNotAvaiableInThisVersion", resourceCulture);
            }
        }
        internal static string cmn_MsgGenericAnswersRequest {
            get {
                return ResourceManager.GetString("cmn_MsgGenericAnswersRequest", resourceCulture);
            }
        }
        internal static string cmn_MsgGenericError {
            get {
                return ResourceManager.GetString("cmn_MsgGenericError", resourceCulture);
            }
        }
        internal static string cmn_MsgHelpNotReachable {
            get {
                return ResourceManager.GetString("cmn_MsgHelpNotReachable", resourceCulture);
            }
        }
        internal static string cmn_msgHostingError {
            get {
                return ResourceManager.GetString("cmn_msgHostingError", resourceCulture);
            }
        }
        internal static string cmn_msgInstallError {
            get {
                return ResourceManager.GetString("cmn_msgInstallError", resourceCulture);
            }
        }
        internal static string cmn_msgInternalServerError {
            get {
                return ResourceManager.GetString("cmn_msgInternalServerError", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidChars {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidChars", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidCommonEmailAddress {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidCommonEmailAddress", resourceCulture);
            }
        }
        internal static string cmn_msgInvalidContentError {
            get {
                return ResourceManager.GetString("cmn_msgInvalidContentError", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidEmail {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidEmail", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidName {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidName", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidNameStart {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidNameStart", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidPassword {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidPassword", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidPassword_length {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidPassword_length", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidPassword_numeric {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidPassword_numeric", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidPassword_special {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidPassword_special", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidPassword_upper {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidPassword_upper", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidURL {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidURL", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidURLChars {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidURLChars", resourceCulture);
            }
        }
        internal static string cmn_MsgInvalidValue {
            get {
                return ResourceManager.GetString("cmn_MsgInvalidValue", resourceCulture);
            }
        }
        internal static string cmn_MsgMandatoryData {
            get {
                return ResourceManager.GetString("cmn_MsgMandatoryData", resourceCulture);
            }
        }
        internal static string cmn_MsgMandatoryField {
            get {
                return ResourceManager.GetString("cmn_MsgMandatoryField", resourceCulture);
            }
        }
        internal static string cmn_MsgMissingData {
            get {
                return ResourceManager.GetString("cmn_MsgMissingData", resourceCulture);
            }
        }
        internal static string cmn_MsgNoSelectedFont {
            get {
                return ResourceManager.GetString("cmn_MsgNoSelectedFont", resourceCulture);
            }
        }
        internal static string cmn_MsgNotEnoughCredit {
            get {
                return ResourceManager.GetString("cmn_MsgNotEnoughCredit", resourceCulture);
            }
        }
        internal static string cmn_MsgOnlyWhenOnline {
            get {
                return ResourceManager.GetString("cmn_MsgOnlyWhenOnline", resourceCulture);
            }
        }
        internal static string cmn_MsgOperationError {
            get {
                return ResourceManager.GetString("cmn_MsgOperationError", resourceCulture);
            }
        }
        internal static string cmn_MsgPageEmpty {
            get {
                return ResourceManager.GetString("cmn_MsgPageEmpty", resourceCulture);
            }
        }
        internal static string cmn_MsgPolicyTermsChanged {
            get {
                return ResourceManager.GetString("cmn_MsgPolicyTermsChanged", resourceCulture);
            }
        }
        internal static string cmn_MsgRemoveTreeItem {
            get {
                return ResourceManager.GetString("cmn_MsgRemoveTreeItem", resourceCulture);
            }
        }
        internal static string cmn_MsgResourceAlreadyLicenced {
            get {
                return ResourceManager.GetString("cmn_MsgResourceAlreadyLicenced", resourceCulture);
            }
        }
        internal static string cmn_MsgResponsiveNotEnabled {
            get {
                return ResourceManager.GetString("cmn_MsgResponsiveNotEnabled", resourceCulture);
            }
        }
        internal static string cmn_MsgResponsiveOrderPathError {
            get {
                return ResourceManager.GetString("cmn_MsgResponsiveOrderPathError", resourceCulture);
            }
        }
        internal static string cmn_MsgSameFileDestinationFound {
            get {
                return ResourceManager.GetString("cmn_MsgSameFileDestinationFound", resourceCulture);
            }
        }
        internal static string cmn_MsgSameFilePageDestinationFound {
            get {
                return ResourceManager.GetString("cmn_MsgSameFilePageDestinationFound", resourceCulture);
            }
        }
        internal static string cmn_msgSelectFile {
            get {
                return ResourceManager.GetString("cmn_msgSelectFile", resourceCulture);
            }
        }
        internal static string cmn_MsgServerNotReachable {
            get {
                return ResourceManager.GetString("cmn_MsgServerNotReachable", resourceCulture);
            }
        }
        internal static string cmn_msgUninstallError {
            get {
                return ResourceManager.GetString("cmn_msgUninstallError", resourceCulture);
            }
        }
        internal static string cmn_MsgUpdateFTPDestinationFolder {
            get {
                return ResourceManager.GetString("cmn_MsgUpdateFTPDestinationFolder", resourceCulture);
            }
        }
        internal static string cmn_MsgURLDoesNotMatchDestination {
            get {
                return ResourceManager.GetString("cmn_MsgURLDoesNotMatchDestination", resourceCulture);
            }
        }
        internal static string cmn_MsgURLMissing {
            get {
                return ResourceManager.GetString("cmn_MsgURLMissing", resourceCulture);
            }
        }
        internal static string cmn_MsgUserNotRegistered {
            get {
                return ResourceManager.GetString("cmn_MsgUserNotRegistered", resourceCulture);
            }
        }
        internal static string cmn_MsgUserNotValidated {
            get {
                return ResourceManager.GetString("cmn_MsgUserNotValidated", resourceCulture);
            }
        }
        internal static string cmn_NoResultFound {
            get {
                return ResourceManager.GetString("cmn_NoResultFound", resourceCulture);
            }
        }
        internal static string cmn_Object_phpTemplateQuestion {
            get {
                return ResourceManager.GetString("cmn_Object_phpTemplateQuestion", resourceCulture);
            }
        }
        internal static string cmn_Object_phpTemplateWarning {
            get {
                return ResourceManager.GetString("cmn_Object_phpTemplateWarning", resourceCulture);
            }
        }
        internal static string cmn_OtherFonts {
            get {
                return ResourceManager.GetString("cmn_OtherFonts", resourceCulture);
            }
        }
    }
}
