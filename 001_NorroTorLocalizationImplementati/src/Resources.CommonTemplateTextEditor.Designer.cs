namespace NorroTor.Localization.Implementation.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    internal partial class Resources {

        internal static string cmn_PagesRoot {
            get {
                return ResourceManager.GetString("cmn_PagesRoot", resourceCulture);
            }
        }
        
        internal static string cmn_PreviewExpired {
            get {
                return ResourceManager.GetString("cmn_PreviewExpired", resourceCulture);
            }
        }
        
        internal static string cmn_PreviewInvalidResponse {
            get {
                return ResourceManager.GetString("cmn_PreviewInvalidResponse", resourceCulture);
            }
        }
        
        internal static string cmn_PreviewServerNotReachable {
            get {
                return ResourceManager.GetString("cmn_PreviewServerNotReachable", resourceCulture);
            }
        }
        
        internal static string cmn_ResponsiveBar_InfoTip {
            get {
                return ResourceManager.GetString("cmn_ResponsiveBar_InfoTip", resourceCulture);
            }
        }
        
        internal static string cmn_SendMode_DataBase {
            get {
                return ResourceManager.GetString("cmn_SendMode_DataBase", resourceCulture);
            }
        }
        
        internal static string cmn_SendMode_Email {
            get {
                return ResourceManager.GetString("cmn_SendMode_Email", resourceCulture);
            }
        }
        
        internal static string cmn_SendMode_File {
            get {
                return ResourceManager.GetString("cmn_SendMode_File", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Animals {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Animals", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Architecture {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Architecture", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Arts {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Arts", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Arts_and_Photography {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Arts_and_Photography", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Association {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Association", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_AstronomyandAviation {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_AstronomyandAviation", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Beauty {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Beauty", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Blank {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Blank", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Building {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Building", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Business {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Business", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Cars_and_Motors {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Cars_and_Motors", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_CinemaandTheater {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_CinemaandTheater", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Community_and_Education {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Community_and_Education", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_ComputerandSoftware {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_ComputerandSoftware", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Custom {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Custom", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Design {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Design", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Entertainment {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Entertainment", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Fashion {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Fashion", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Fashion_and_Beauty {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Fashion_and_Beauty", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_FlowersandGardens {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_FlowersandGardens", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Food {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Food", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_FoodandRestoration {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_FoodandRestoration", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_ForSale {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_ForSale", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Go {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Go", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Health {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Health", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Health_and_Wellness {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Health_and_Wellness", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Highlighted {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Highlighted", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Hobby {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Hobby", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_InteriorDesign {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_InteriorDesign", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_LiteratureandPoetry {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_LiteratureandPoetry", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Mobile {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Mobile", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Motors {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Motors", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Music_and_Movies {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Music_and_Movies", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_MusicandDance {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_MusicandDance", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Nature {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Nature", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_New {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_New", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Online_Store {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Online_Store", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Owned {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Owned", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Photography {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Photography", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_RealestateTravelandTourism {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_RealestateTravelandTourism", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Religion {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Religion", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_SchoolandEducation {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_SchoolandEducation", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Science_and_Nature {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Science_and_Nature", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Service {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Service", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Shop {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Shop", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_ShowAll {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_ShowAll", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Sport {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Sport", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Sports {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Sports", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Technology {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Technology", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Travel_and_Recreation {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Travel_and_Recreation", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_UpdateAvailable {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_UpdateAvailable", resourceCulture);
            }
        }
        
        internal static string cmn_Template_Cat_Webportal {
            get {
                return ResourceManager.GetString("cmn_Template_Cat_Webportal", resourceCulture);
            }
        }
        
        internal static string cmn_Template_GoToManageObjects {
            get {
                return ResourceManager.GetString("cmn_Template_GoToManageObjects", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgBuyTemplate {
            get {
                return ResourceManager.GetString("cmn_Template_msgBuyTemplate", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgBuyTemplateError {
            get {
                return ResourceManager.GetString("cmn_Template_msgBuyTemplateError", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgChooseTemplate {
            get {
                return ResourceManager.GetString("cmn_Template_msgChooseTemplate", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgDownloadTemplate {
            get {
                return ResourceManager.GetString("cmn_Template_msgDownloadTemplate", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgDownloadTemplateError {
            get {
                return ResourceManager.GetString("cmn_Template_msgDownloadTemplateError", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgNeedToBuy {
            get {
                return ResourceManager.GetString("cmn_Template_msgNeedToBuy", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgNeedToLogin {
            get {
                return ResourceManager.GetString("cmn_Template_msgNeedToLogin", resourceCulture);
            }
        }
        
        internal static string cmn_Template_MsgPluginAppsNotBought {
            get {
                return ResourceManager.GetString("cmn_Template_MsgPluginAppsNotBought", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgTemplateError {
            get {
                return ResourceManager.GetString("cmn_Template_msgTemplateError", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgTemplateNotFound {
            get {
                return ResourceManager.GetString("cmn_Template_msgTemplateNotFound", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgTemplateNotPresent {
            get {
                return ResourceManager.GetString("cmn_Template_msgTemplateNotPresent", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgUpdateTemplate {
            get {
                return ResourceManager.GetString("cmn_Template_msgUpdateTemplate", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgUpdateTemplateError {
            get {
                return ResourceManager.GetString("cmn_Template_msgUpdateTemplateError", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgUpdateTemplatesLibrary {
            get {
                return ResourceManager.GetString("cmn_Template_msgUpdateTemplatesLibrary", resourceCulture);
            }
        }
        
        internal static string cmn_Template_msgUpdateTemplatesLibraryError {
            get {
                return ResourceManager.GetString("cmn_Template_msgUpdateTemplatesLibraryError", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_bntImageProperties {
            get {
                return ResourceManager.GetString("cmn_TextEditor_bntImageProperties", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddCol {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddCol", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddColAfter {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddColAfter", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddHeading {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddHeading", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddRow {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddRow", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddRowAfter {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddRowAfter", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddSeparator {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddSeparator", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddSpaceAfter {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddSpaceAfter", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAddSpaceBefore {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAddSpaceBefore", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAlignBottom {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAlignBottom", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAlignMiddle {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAlignMiddle", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAlignTop {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAlignTop", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnAutoWidth {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnAutoWidth", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnBold {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnBold", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnBorderColor {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnBorderColor", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnBW {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnBW", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnColsWidth {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnColsWidth", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnCopy {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnCopy", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnCut {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnCut", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnDelCol {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnDelCol", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnDelRow {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnDelRow", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnDoubleLine {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnDoubleLine", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnHTML {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnHTML", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnImage {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnImage", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnImageTextDefault {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnImageTextDefault", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnImageTextLeft {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnImageTextLeft", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnImageTextRight {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnImageTextRight", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnIndentLeft {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnIndentLeft", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnIndentRight {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnIndentRight", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnItalic {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnItalic", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnLineHeight {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnLineHeight", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnLink {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnLink", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnList {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnList", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnMergeCells {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnMergeCells", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnOrderedList {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnOrderedList", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnPaste {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnPaste", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnPasteSpecial {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnPasteSpecial", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnRedo {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnRedo", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnRemoveFormat {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnRemoveFormat", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnRemoveHeading {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnRemoveHeading", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnRemoveSpaceAfter {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnRemoveSpaceAfter", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnRemoveSpaceBefore {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnRemoveSpaceBefore", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnRollOver {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnRollOver", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnRowsHeight {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnRowsHeight", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnSelectAll {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnSelectAll", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnShowAI {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnShowAI", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnShowAIDescr {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnShowAIDescr", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnSingleLine {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnSingleLine", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnSplitCells {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnSplitCells", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnStrike {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnStrike", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnSubScript {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnSubScript", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnSuperScript {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnSuperScript", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnTextAlignCenter {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnTextAlignCenter", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnTextAlignJustify {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnTextAlignJustify", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnTextAlignLeft {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnTextAlignLeft", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnTextAlignRight {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnTextAlignRight", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnTextBackground {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnTextBackground", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnTextColor {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnTextColor", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnUnderline {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnUnderline", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_btnUndo {
            get {
                return ResourceManager.GetString("cmn_TextEditor_btnUndo", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_lblNewTab {
            get {
                return ResourceManager.GetString("cmn_TextEditor_lblNewTab", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_lblTab {
            get {
                return ResourceManager.GetString("cmn_TextEditor_lblTab", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_msgRemoveTab {
            get {
                return ResourceManager.GetString("cmn_TextEditor_msgRemoveTab", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_msgRenameTab {
            get {
                return ResourceManager.GetString("cmn_TextEditor_msgRenameTab", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_TableSetHeight {
            get {
                return ResourceManager.GetString("cmn_TextEditor_TableSetHeight", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_TableSetWidth {
            get {
                return ResourceManager.GetString("cmn_TextEditor_TableSetWidth", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_tlmAdd {
            get {
                return ResourceManager.GetString("cmn_TextEditor_tlmAdd", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_tlmMoveLeft {
            get {
                return ResourceManager.GetString("cmn_TextEditor_tlmMoveLeft", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_tlmMoveRight {
            get {
                return ResourceManager.GetString("cmn_TextEditor_tlmMoveRight", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_tlmRemove {
            get {
                return ResourceManager.GetString("cmn_TextEditor_tlmRemove", resourceCulture);
            }
        }
        
        internal static string cmn_TextEditor_tlmRename {
            get {
                return ResourceManager.GetString("cmn_TextEditor_tlmRename", resourceCulture);
            }
        }
        
        internal static string cmn_ThumbsInShowBox {
            get {
                return ResourceManager.GetString("cmn_ThumbsInShowBox", resourceCulture);
            }
        }
        
        internal static string cmn_WebServerError {
            get {
                return ResourceManager.GetString("cmn_WebServerError", resourceCulture);
            }
        }
        
        internal static string cmn_WebServerError_IPAddress {
            get {
                return ResourceManager.GetString("cmn_WebServerError_IPAddress", resourceCulture);
            }
        }
        
        internal static string ctrl_ElementList_btnAdd {
            get {
                return ResourceManager.GetString("ctrl_ElementList_btnAdd", resourceCulture);
            }
        }
        
        internal static string ctrl_ElementList_btnDelete {
            get {
                return ResourceManager.GetString("ctrl_ElementList_btnDelete", resourceCulture);
            }
        }
        
        internal static string dlg_Attach_btnCancel {
            get {
                return ResourceManager.GetString("dlg_Attach_btnCancel", resourceCulture);
            }
        }
        
        internal static string dlg_Attach_btnOK {
            get {
                return ResourceManager.GetString("dlg_Attach_btnOK", resourceCulture);
            }
        }
        
        internal static string dlg_Attach_chkLinkFile {
            get {
                return ResourceManager.GetString("dlg_Attach_chkLinkFile", resourceCulture);
            }
        }
        
        internal static string dlg_Attach_lblFileName {
            get {
                return ResourceManager.GetString("dlg_Attach_lblFileName", resourceCulture);
            }
        }
        
        internal static string dlg_Attach_lblLinkFileNote {
            get {
                return ResourceManager.GetString("dlg_Attach_lblLinkFileNote", resourceCulture);
            }
        }
        
        internal static string dlg_Attach_lblServerPath {
            get {
                return ResourceManager.GetString("dlg_Attach_lblServerPath", resourceCulture);
            }
        }
        
        internal static string dlg_Attach_Title {
            get {
                return ResourceManager.GetString("dlg_Attach_Title", resourceCulture);
            }
        }
        
        internal static string dlg_BackupReminder_btnOK {
            get {
                return ResourceManager.GetString("dlg_BackupReminder_btnOK", resourceCulture);
            }
        }
        
        internal static string dlg_BackupReminder_lblDescription {
            get {
                return ResourceManager.GetString("dlg_BackupReminder_lblDescription", resourceCulture);
            }
        }
        
        internal static string dlg_BackupReminder_lblLinkToFAQ {
            get {
                return ResourceManager.GetString("dlg_BackupReminder_lblLinkToFAQ", resourceCulture);
            }
        }
        
        internal static string dlg_BackupReminder_lblRemindAgain {
            get {
                return ResourceManager.GetString("dlg_BackupReminder_lblRemindAgain", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_btnCancel {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_btnCancel", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_btnOK {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_btnOK", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_chkOverlayColorTransition {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_chkOverlayColorTransition", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_imtPreview {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_imtPreview", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_imtSettings {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_imtSettings", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_lblColor {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_lblColor", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_lblDescription {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_lblDescription", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_lblEndColor {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_lblEndColor", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_lblIntermediateColor {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_lblIntermediateColor", resourceCulture);
            }
        }
        
        internal static string dlg_ColorOverlay_Title {
            get {
                return ResourceManager.GetString("dlg_ColorOverlay_Title", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_btnCancel {
            get {
                return ResourceManager.GetString("dlg_Effects_btnCancel", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_btnCollapse {
            get {
                return ResourceManager.GetString("dlg_Effects_btnCollapse", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_btnExpand {
            get {
                return ResourceManager.GetString("dlg_Effects_btnExpand", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_btnOK {
            get {
                return ResourceManager.GetString("dlg_Effects_btnOK", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_fmeEnd {
            get {
                return ResourceManager.GetString("dlg_Effects_fmeEnd", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_fmeStart {
            get {
                return ResourceManager.GetString("dlg_Effects_fmeStart", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_imtEffect {
            get {
                return ResourceManager.GetString("dlg_Effects_imtEffect", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_imtOption {
            get {
                return ResourceManager.GetString("dlg_Effects_imtOption", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_imtPreview {
            get {
                return ResourceManager.GetString("dlg_Effects_imtPreview", resourceCulture);
            }
        }
        
        internal static string dlg_Effects_lblDelay {
            get {
                return ResourceManager.GetString("dlg_Effects_lblDelay", resourceCulture);
            }
        }
    }
}
