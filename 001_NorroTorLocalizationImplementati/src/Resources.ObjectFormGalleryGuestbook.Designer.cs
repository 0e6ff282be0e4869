namespace NorroTor.Localization.Implementation.Properties {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Resources {
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtColors {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtCurElement {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtCurElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtFormElement {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtFormElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtList {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtOption {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtPreview {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtToClient {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtToClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtToOwner {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtToOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_imtWrapAlert {
            get {
                return ResourceManager.GetString("s4_ObjForm_imtWrapAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblAlign {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblAlign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblBorder {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblBorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblButtonContent {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblButtonContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblButtonImage {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblButtonImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblColor {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblDBEmail {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblDBEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblDBTable {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblDBTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblDescription {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblFieldBackg {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblFieldBackg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblFieldBackgFocus {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblFieldBackgFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblFieldBorder {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblFieldBorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblFieldText {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblFieldText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblFieldTextFocus {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblFieldTextFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblFont {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblInfoIcon {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblInfoIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblLabelView {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblLabelView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblLabelWidth {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblLabelWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblLandingPage {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblLandingPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblMargins {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblRoundCorners {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblRoundCorners", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblToOwnerMessage {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblToOwnerMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblToOwnerSendToFile {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblToOwnerSendToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblToOwnerSubject {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblToOwnerSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblToOwnerTo {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblToOwnerTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblValidBorder {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblValidBorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblValidMode {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblValidMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_ObjForm_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lvcDescription {
            get {
                return ResourceManager.GetString("s4_ObjForm_lvcDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lvcLength {
            get {
                return ResourceManager.GetString("s4_ObjForm_lvcLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lvcMandatory {
            get {
                return ResourceManager.GetString("s4_ObjForm_lvcMandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lvcName {
            get {
                return ResourceManager.GetString("s4_ObjForm_lvcName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_lvcType {
            get {
                return ResourceManager.GetString("s4_ObjForm_lvcType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_msg_OfflineModeAlert {
            get {
                return ResourceManager.GetString("s4_ObjForm_msg_OfflineModeAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_msgNoDatabasePresent {
            get {
                return ResourceManager.GetString("s4_ObjForm_msgNoDatabasePresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_msgNoEmailFieldPresent {
            get {
                return ResourceManager.GetString("s4_ObjForm_msgNoEmailFieldPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_optLabelInside {
            get {
                return ResourceManager.GetString("s4_ObjForm_optLabelInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_optLabelLeft {
            get {
                return ResourceManager.GetString("s4_ObjForm_optLabelLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_optLabelUp {
            get {
                return ResourceManager.GetString("s4_ObjForm_optLabelUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_optValidAlertJS {
            get {
                return ResourceManager.GetString("s4_ObjForm_optValidAlertJS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_optValidAlertMsg {
            get {
                return ResourceManager.GetString("s4_ObjForm_optValidAlertMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_optValidAlertTip {
            get {
                return ResourceManager.GetString("s4_ObjForm_optValidAlertTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_PreviewButtonReset {
            get {
                return ResourceManager.GetString("s4_ObjForm_PreviewButtonReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_PreviewButtonSend {
            get {
                return ResourceManager.GetString("s4_ObjForm_PreviewButtonSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_PreviewFieldText {
            get {
                return ResourceManager.GetString("s4_ObjForm_PreviewFieldText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_PreviewLabel {
            get {
                return ResourceManager.GetString("s4_ObjForm_PreviewLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_Send {
            get {
                return ResourceManager.GetString("s4_ObjForm_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_tabPanel1 {
            get {
                return ResourceManager.GetString("s4_ObjForm_tabPanel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_tabPanel2 {
            get {
                return ResourceManager.GetString("s4_ObjForm_tabPanel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_tabPanel3 {
            get {
                return ResourceManager.GetString("s4_ObjForm_tabPanel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_txtToClientMessage {
            get {
                return ResourceManager.GetString("s4_ObjForm_txtToClientMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_txtToClientSubject {
            get {
                return ResourceManager.GetString("s4_ObjForm_txtToClientSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_txtToOwnerMessage {
            get {
                return ResourceManager.GetString("s4_ObjForm_txtToOwnerMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjForm_txtToOwnerSubject {
            get {
                return ResourceManager.GetString("s4_ObjForm_txtToOwnerSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkAutoPlay {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkAutoPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkEnableImShowBox {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkEnableImShowBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkFullScreen {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkFullScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkRandomView {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkRandomView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkShowControls {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkShowControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkShowDescriptionOnMouseOver {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkShowDescriptionOnMouseOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkShowImagePointer {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkShowImagePointer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkShowThumbs {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkShowThumbs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_chkThumbColor {
            get {
                return ResourceManager.GetString("s4_ObjGallery_chkThumbColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_imtGalleryType {
            get {
                return ResourceManager.GetString("s4_ObjGallery_imtGalleryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_imtNote {
            get {
                return ResourceManager.GetString("s4_ObjGallery_imtNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_imtOption {
            get {
                return ResourceManager.GetString("s4_ObjGallery_imtOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_imtPreview {
            get {
                return ResourceManager.GetString("s4_ObjGallery_imtPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_imtProperties {
            get {
                return ResourceManager.GetString("s4_ObjGallery_imtProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_imtToolbar {
            get {
                return ResourceManager.GetString("s4_ObjGallery_imtToolbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblBackColor {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblButtonsStyle {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblButtonsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblButtonsView {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblButtonsView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblControlsColor {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblControlsColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblDescription {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblEffect {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblFont {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblInsertURLVideo {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblInsertURLVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblItemDescription {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblItemDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblLink {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblMaxSize {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblMaxSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblMusic {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblMusic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_GalleryHorizontal {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_GalleryHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_GalleryVertical {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_GalleryVertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_Rotation360 {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_Rotation360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_SlideShow {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_SlideShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_Thumbs {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_Thumbs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_ThumbsHorizontal {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_ThumbsHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_ThumbsPerPage {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_ThumbsPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblNote_ThumbsVertical {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblNote_ThumbsVertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblPointerAlign {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblPointerAlign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblRowsPerPage {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblRowsPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblSize {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblThumbColor {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblThumbColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblThumbFile {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblThumbFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblThumbMargin {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblThumbMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblThumbNone {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblThumbNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblThumbOuterMargin {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblThumbOuterMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblThumbsPerRow {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblThumbsPerRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblThumbsPosition {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblThumbsPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblVisibleThumbs {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblVisibleThumbs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lvcDescription {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lvcDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lvcEffect {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lvcEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lvcFileName {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lvcFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_lvcLink {
            get {
                return ResourceManager.GetString("s4_ObjGallery_lvcLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_optThumbCustom {
            get {
                return ResourceManager.GetString("s4_ObjGallery_optThumbCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_optThumbModel {
            get {
                return ResourceManager.GetString("s4_ObjGallery_optThumbModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_tabPanel1 {
            get {
                return ResourceManager.GetString("s4_ObjGallery_tabPanel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_tabPanel2 {
            get {
                return ResourceManager.GetString("s4_ObjGallery_tabPanel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_tabPanel3 {
            get {
                return ResourceManager.GetString("s4_ObjGallery_tabPanel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_tlmAddImage {
            get {
                return ResourceManager.GetString("s4_ObjGallery_tlmAddImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_tlmAddVideo {
            get {
                return ResourceManager.GetString("s4_ObjGallery_tlmAddVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_GalleryHorizontal {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_GalleryHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_GalleryVertical {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_GalleryVertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_Rotation360 {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_Rotation360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_SlideShow {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_SlideShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_Thumbs {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_Thumbs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_ThumbsHorizontal {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_ThumbsHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_ThumbsPerPage {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_ThumbsPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGallery_Type_ThumbsVertical {
            get {
                return ResourceManager.GetString("s4_ObjGallery_Type_ThumbsVertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_chkEnableCaptcha {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_chkEnableCaptcha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_chkMultipleColumns {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_chkMultipleColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_chkSendNotifyEmail {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_chkSendNotifyEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_chkShowAbuse {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_chkShowAbuse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_imtCommentType {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_imtCommentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_imtSettings {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_imtSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_imtWriteMode {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_imtWriteMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblAutoHeight {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblAutoHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblCommentsMode {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblCommentsMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblCommentsOrder {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblCommentsOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblDescription {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblDisqusInfo {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblDisqusInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblDisqusName {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblDisqusName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblEmailToNotify {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblEmailToNotify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblFacebookColor {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblFacebookColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblFacebookVisiblePosts {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblFacebookVisiblePosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblFolderName {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblFolderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblPHPNote {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblPHPNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblPHPQuestion {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblPHPQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblPostPerPage {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblPostPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblStarsStyle {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblStarsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjGuestbook_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_ObjGuestbook_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_btnAdd {
            get {
                return ResourceManager.GetString("s4_ObjHTML_btnAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_btnDelete {
            get {
                return ResourceManager.GetString("s4_ObjHTML_btnDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_btnEdit {
            get {
                return ResourceManager.GetString("s4_ObjHTML_btnEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_chkScrollBar {
            get {
                return ResourceManager.GetString("s4_ObjHTML_chkScrollBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_imtAttachment {
            get {
                return ResourceManager.GetString("s4_ObjHTML_imtAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_imtCSSCode {
            get {
                return ResourceManager.GetString("s4_ObjHTML_imtCSSCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_imtProperties {
            get {
                return ResourceManager.GetString("s4_ObjHTML_imtProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_lblAddMultipleFiles {
            get {
                return ResourceManager.GetString("s4_ObjHTML_lblAddMultipleFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_lblDescription {
            get {
                return ResourceManager.GetString("s4_ObjHTML_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_lblHeight {
            get {
                return ResourceManager.GetString("s4_ObjHTML_lblHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_lblWidth {
            get {
                return ResourceManager.GetString("s4_ObjHTML_lblWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_ObjHTML_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_lvcFile {
            get {
                return ResourceManager.GetString("s4_ObjHTML_lvcFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_lvcServerPath {
            get {
                return ResourceManager.GetString("s4_ObjHTML_lvcServerPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_msgSetPageExtension {
            get {
                return ResourceManager.GetString("s4_ObjHTML_msgSetPageExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_tabPanel1 {
            get {
                return ResourceManager.GetString("s4_ObjHTML_tabPanel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjHTML_tabPanel2 {
            get {
                return ResourceManager.GetString("s4_ObjHTML_tabPanel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_btnEdit {
            get {
                return ResourceManager.GetString("s4_ObjImage_btnEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboImageMode_AutoSize {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboImageMode_AutoSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboImageMode_ZoomAuto {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboImageMode_ZoomAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboImageMode_ZoomManual {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboImageMode_ZoomManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_ColoredBorder {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_ColoredBorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_Glow {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_Glow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_ImageOverlay {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_ImageOverlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_InnerText {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_InnerText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.String.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_Jump {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_Jump", resourceCulture);
            }
        }
    }
}
