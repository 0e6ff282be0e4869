namespace NorroTor.Localization.Implementation.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Categorie.
        /// </summary>
        internal static string s0_Start_lblCategories {
            get {
                // The key is a literal that must match the resource entry's name exactly. Renaming
                // the property does not rename the entry, so the two must be changed together. If
                // the key is absent from every culture the lookup reaches, GetString returns null,
                // not an exception.
                return ResourceManager.GetString("s0_Start_lblCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea un sito web Professionale:  una scelta perfetta per iniziare e aprire scenari creativi e tecnologici progressivi. Con un attento lavoro di Design, assisterai alla crescita progressiva del tuo sito: prima statico e poi dinamico, con l&apos;aggiunta ad esempio di Blog, anche con funzioni di CMS multi utente.
        /// </summary>
        internal static string s0_Start_lblNewDescr {
            get {
                // Every getter looks the text up again on each read, so a change to the display
                // language shows up on the next read without any cached copy to clear.
                return ResourceManager.GetString("s0_Start_lblNewDescr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuova cartella.
        /// </summary>
        internal static string s0_Start_lblNewFolder {
            get {
                return ResourceManager.GetString("s0_Start_lblNewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuovo Universo X5.
        /// </summary>
        internal static string s0_Start_lblNewTitle {
            get {
                // This text stands next to s0_Start_lblOpenTitle as a pair of titles. A
                // translation that changes one should keep the two parallel.
                return ResourceManager.GetString("s0_Start_lblNewTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avanti.
        /// </summary>
        internal static string s0_Start_lblNext {
            get {
                return ResourceManager.GetString("s0_Start_lblNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apri un progetto esistente o crea un nuovo sito totalmente personalizzabile: una prateria da esplorare con creatività, efficacia ed estrema personalizzazione.
        /// </summary>
        internal static string s0_Start_lblOpenDescr {
            get {
                return ResourceManager.GetString("s0_Start_lblOpenDescr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apri Universo X5.
        /// </summary>
        internal static string s0_Start_lblOpenTitle {
            get {
                return ResourceManager.GetString("s0_Start_lblOpenTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scegli il tuo web:.
        /// </summary>
        internal static string s0_Start_lblPreview {
            get {
                return ResourceManager.GetString("s0_Start_lblPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mostra l&apos;iniziale al prossimo Avvio.
        /// </summary>
        internal static string s0_Start_lblShow {
            get {
                return ResourceManager.GetString("s0_Start_lblShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data.
        /// </summary>
        internal static string s0_Start_lvcDate {
            get {
                // Column header for the project list. It shares its text with
                // s1_AccessManagement_dlgUser_lblDate, but it is a separate key, so the two can be
                // translated independently.
                return ResourceManager.GetString("s0_Start_lvcDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descrizione.
        /// </summary>
        internal static string s0_Start_lvcDescription {
            get {
                return ResourceManager.GetString("s0_Start_lvcDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome.
        /// </summary>
        internal static string s0_Start_lvcName {
            get {
                return ResourceManager.GetString("s0_Start_lvcName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Versione.
        /// </summary>
        internal static string s0_Start_lvcVersion {
            get {
                return ResourceManager.GetString("s0_Start_lvcVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progetti modificati quest&apos;anno.
        /// </summary>
        internal static string s0_Start_lvgOneMonth {
            get {
                // The group label is whatever text this key returns. Changing which projects fall
                // into the group does not update the label, and the label has to be edited on its
                // own.
                return ResourceManager.GetString("s0_Start_lvgOneMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progetti modificati in precedenza, ma prima di quest&apos;anno.
        /// </summary>
        internal static string s0_Start_lvgOneWeek {
            get {
                // As with the other group labels, the wording comes only from the resource text,
                // whatever the key's name suggests.
                return ResourceManager.GetString("s0_Start_lvgOneWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progetti modificati nell&apos;ultima settimana.
        /// </summary>
        internal static string s0_Start_lvgRecent {
            get {
                // Third of the three group labels. Together they are expected to cover every
                // project in the list without overlap, so any change to one label should be
                // checked against the other two.
                return ResourceManager.GetString("s0_Start_lvgRecent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cartella principale.
        /// </summary>
        internal static string s0_Start_MainFolder {
            get {
                return ResourceManager.GetString("s0_Start_MainFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplica Progetto.
        /// </summary>
        internal static string s0_Start_msbDuplicateProject {
            get {
                return ResourceManager.GetString("s0_Start_msbDuplicateProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile cancellare il Progetto selezionato.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgErrorDeletingProject {
            get {
                // The text contains a {0} placeholder on a second line, so the caller is expected
                // to pass it through string.Format with one argument. A call with no arguments
                // leaves "{0}" visible to the user.
                return ResourceManager.GetString("s0_Start_MsgErrorDeletingProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile aprire il progetto selezionato.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgErrorOpeningProject {
            get {
                // One placeholder, on a second line after the message, as in the delete error
                // text. Format it with exactly one argument.
                return ResourceManager.GetString("s0_Start_MsgErrorOpeningProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alcune applicazioni presenti all&apos;interno del progetto selezionato non sono supportate e verranno rimosse. Applicazioni non supportate: {0}.
        ///{1}
        /// </summary>
        internal static string s0_Start_MsgFeedReadyRemoved {
            get {
                // Two placeholders: {0} sits inside the sentence and {1} on the next line. The
                // caller must supply both in that order. Passing only one makes string.Format
                // throw a FormatException.
                return ResourceManager.GetString("s0_Start_MsgFeedReadyRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attenzione! Impossibile cancellare la cartella {0}: esistono progetti al suo interno.
        ///{1}.
        /// </summary>
        internal static string s0_Start_MsgFolderDeleteNotPossible {
            get {
                // {0} is embedded in the sentence and {1} follows on a new line, so two format
                // arguments are required in that order.
                return ResourceManager.GetString("s0_Start_MsgFolderDeleteNotPossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attenzione! Alcuni font inseriti all&apos;interno del progetto non sono presenti all&apos;interno di questo computer. Se alcuni dei font non dovessero essere disponibili potrbbero esser create delle differenze nel rendering del sito.
        ///Font non disponibile: {0}
        ///{1}
        /// </summary>
        internal static string s0_Start_MsgFontsNotFound {
            get {
                // Two placeholders, {0} after the label line and {1} on the last line. Too few
                // arguments makes string.Format throw.
                return ResourceManager.GetString("s0_Start_MsgFontsNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attenzione! Alcuni dei font inseriti all&apos;interno del progetto non sono presenti all&apos;interno di questo computer. Se alcuni dei font non dovessero essere disponibili potrbbero esser create delle differenze nel rendering del sito.
        ///Font non disponibili: {0}
        ///{1}
        /// </summary>
        internal static string s0_Start_MsgFontsNotFoundProfessional {
            get {
                // Same layout as s0_Start_MsgFontsNotFound, with {0} and {1}. Both keys must keep
                // the same placeholder count, or a caller that picks one of them with shared
                // arguments breaks.
                return ResourceManager.GetString("s0_Start_MsgFontsNotFoundProfessional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attenzione! Le pagine presenti nel Progetto selezionato non verranno convertite perch&amp;#232;  create con una edizione di Wsx3,4 &amp; 5 pi&amp;#249;  avanzata della tua.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgForbiddenProjectConversion {
            get {
                // One placeholder on the second line. The stored text carries HTML character
                // references, so where it is shown determines whether those appear decoded or
                // literally.
                return ResourceManager.GetString("s0_Start_MsgForbiddenProjectConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importa documento.
        /// </summary>
        internal static string s0_Start_msgImportDocument {
            get {
                // Plain label with no placeholders. It can be shown without formatting.
                return ResourceManager.GetString("s0_Start_msgImportDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importazione in corso.
        /// </summary>
        internal static string s0_Start_MsgImportingProject {
            get {
                return ResourceManager.GetString("s0_Start_MsgImportingProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I Progetti di NorroTor Wsx3- 4- 5 - Wsx 2026 potranno successivamente aprirsi nel software NorroTor 2026.
        ///
        ///Da qui sar possibile convertire il Progetto Wsx3-4-5/Wsx/2026/VR in una copia del vostro progetto Wsx particolarmente pratica per confrontare modifiche, migliorie e nuove funzioni di Wsx.
        ///
        ///Continuare? .
        /// </summary>
        internal static string s0_Start_MsgImportProjectQuestion {
            get {
                // This prompt has no placeholders, so it must not be passed through string.Format
                // with arguments it does not use. Any literal brace added to it would also need
                // doubling if it were ever formatted.
                return ResourceManager.GetString("s0_Start_MsgImportProjectQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importazione conclusa con successo!.
        /// </summary>
        internal static string s0_Start_msgImportTemplateCompleted {
            get {
                return ResourceManager.GetString("s0_Start_msgImportTemplateCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alcune applicazioni contenute all&apos;interno del progetto sono a pagamento e non sono state acquistate. Contattare il rivenditore per ulteriori informazioni.
        ///Queste sono le applicazioni non acquistate: {0}.
        /// </summary>
        internal static string s0_Start_MsgPluginAppsNotBought {
            get {
                // One placeholder at the end for the list of items. The caller is expected to join
                // the list into a single string before formatting.
                return ResourceManager.GetString("s0_Start_MsgPluginAppsNotBought", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler cancellare questo progetto?
        ///
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgProjectConfirmDelete {
            get {
                // The {0} sits after a blank line, so the formatted message shows the inserted
                // value set apart from the question.
                return ResourceManager.GetString("s0_Start_MsgProjectConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La cartella è già esistente.
        /// </summary>
        internal static string s0_Start_MsgProjectFolderAlreadyExist {
            get {
                return ResourceManager.GetString("s0_Start_MsgProjectFolderAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il progetto selezionato non pu&amp;#243; essere aperto dall&apos;attuale versione di Norrotor.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgProjectHigherEdition {
            get {
                // One placeholder on the second line. Like s0_Start_MsgForbiddenProjectConversion,
                // the stored text contains HTML character references.
                return ResourceManager.GetString("s0_Start_MsgProjectHigherEdition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il progetto selezionato è già aperto. Vuoi procedere comunque?.
        /// </summary>
        internal static string s0_Start_MsgProjectIsOpenedProceed {
            get {
                // Yes/no question with no placeholder. It is suited to a two-button confirmation.
                return ResourceManager.GetString("s0_Start_MsgProjectIsOpenedProceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progetto con questo nome già esistente.
        /// </summary>
        internal static string s0_Start_MsgProjectNameAlreadyExist {
            get {
                return ResourceManager.GetString("s0_Start_MsgProjectNameAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il progetto non è presente all&apos;interno del computer.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgProjectNameNotFound {
            get {
                // One placeholder on the second line for the missing item.
                return ResourceManager.GetString("s0_Start_MsgProjectNameNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il progetto selezionato è stato creato con una versione più recente: non sarà possibile condividere il sito sul cloud.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgProjectNewVersion {
            get {
                // One placeholder. This text pairs with s0_Start_MsgProjectTooOldVersion, and both
                // use {0} in the same position, so they can be formatted with the same argument.
                return ResourceManager.GetString("s0_Start_MsgProjectNewVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserire il nome del progetto.
        /// </summary>
        internal static string s0_Start_MsgProjectNoName {
            get {
                return ResourceManager.GetString("s0_Start_MsgProjectNoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il progetto è stato modificato successivamente dall&apos;ultimo salvataggio.
        ///Eseguire il salvataggio prima della chiusura.
        ///Salvare il Progetto?.
        /// </summary>
        internal static string s0_Start_MsgProjectToBeSaved {
            get {
                // Multi-line question without placeholders. The line breaks are part of the stored
                // text and are shown as they are.
                return ResourceManager.GetString("s0_Start_MsgProjectToBeSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il progetto selezionato è stato creato con una versione troppo vecchia: non sarà possibile condividere il sito sul cloud.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgProjectTooOldVersion {
            get {
                // Counterpart of s0_Start_MsgProjectNewVersion, with the same single placeholder.
                return ResourceManager.GetString("s0_Start_MsgProjectTooOldVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E&apos; stato individuato un Progetto temporaneo generato per qualche errore o motivo non dichiarato.
        ///
        ///Selezionare Annulla e salvare il progetto con un Nome e in una Cartella differente.
        ///
        ///Caricamento del progetto in proseguimento??.
        /// </summary>
        internal static string s0_Start_MsgTempProjectDetected {
            get {
                // No placeholders. The text spans several paragraphs separated by blank lines
                // stored inside the resource.
                return ResourceManager.GetString("s0_Start_MsgTempProjectDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alcune applicazioni di questo progetto non sono supportate e verranno convertite in pagine HTML. Vuoi continuare lo stesso??.
        ///{0}.
        /// </summary>
        internal static string s0_Start_MsgWarningFeedReady {
            get {
                // One placeholder on the line after the question.
                return ResourceManager.GetString("s0_Start_MsgWarningFeedReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Questo progetto contiene l applicazioni Web Analytics obsolete e verrano eliminate. Ora sono incluse le nuove applicazioni: Google Tag Manager e Google Analytics. Dopo la pubblicazione del sito, vi sarn il log (report) di Google Analytics. In quel caso sarebbe meglio pubblicare (e poi aspettare qualche giorno prima di cancellare le precedenti solo se nel precedente report sono presenti dati strani).
        ///
        ///Vuoi continuare??.
        /// </summary>
        internal static string s0_Start_MsgWSX5AnalyticsRemovedEvo {
            get {
                // No placeholders. Any braces added to this long text would break a later
                // string.Format call.
                return ResourceManager.GetString("s0_Start_MsgWSX5AnalyticsRemovedEvo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mio Nuovo Sito.
        /// </summary>
        internal static string s0_Start_NewProjectName {
            get {
                // Default project name text. Because it comes from the current language, two users
                // with different languages get different default names for the same action.
                return ResourceManager.GetString("s0_Start_NewProjectName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea un nuovo sito sfruttando lo stile che preferisci tra quelli disponibili in GALLERY. È possibile personalizzare completamente il sito come al solito, o scegliere il comando AI per avere un suggerimento.
        /// </summary>
        internal static string s0_Start_onBoarding_1 {
            get {
                // The onboarding texts are numbered by key suffix. A caller that steps through
                // them by building the key from the number depends on the numbers staying
                // consecutive.
                return ResourceManager.GetString("s0_Start_onBoarding_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oppure, nella prima schermata, scegli di creare un sito vuoto, e nel workspace PAGINE trovi il comando AI per completare il lavoro di personalizzazione automaticamente.
        /// </summary>
        internal static string s0_Start_onBoarding_2 {
            get {
                return ResourceManager.GetString("s0_Start_onBoarding_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pubblica il sito su Internet con comando Pubblica, dotando dei permessi la cartella remota in cui avviene la pubblicazione. Sarà possibile visualizzare il sito online anche durante la creazione stessa.
        /// </summary>
        internal static string s0_Start_onBoarding_3 {
            get {
                return ResourceManager.GetString("s0_Start_onBoarding_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AI: Metti ordine tra le immagini o altri oggetti presenti all&apos;interno delle pagine, anche riquadrandoli in rettangoli. Se lo stile del sito lo permette, possiamo anche cambiare l&apos;impostazione Immagini Piccole con il comando AI a disposizione nella schermata PAGINE.
        ///Per attivare il comando AI è necessario accedere e attivare i servizi cloud. Provalo!.
        /// </summary>
        internal static string s0_Start_onBoarding_AICommand {
            get {
                return ResourceManager.GetString("s0_Start_onBoarding_AICommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prova con comando AI.
        /// </summary>
        internal static string s0_Start_onBoarding_AICommand_Button {
            get {
                // Button caption that goes with s0_Start_onBoarding_AICommand. Keep it short
                // enough for a button.
                return ResourceManager.GetString("s0_Start_onBoarding_AICommand_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acquisisci il pieno controllo del sito: puoi modificare a piacimento max e min Capitoli (Menu), Breadcrumb (Minimappa) e Note piè pagina.
        ///Per attivare il comando AI è necessario accedere e attivare i servizi cloud. Provalo!.
        /// </summary>
        internal static string s0_Start_onBoarding_AICommand_Tip {
            get {
                return ResourceManager.GetString("s0_Start_onBoarding_AICommand_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ancora qualche informazione.... i contenuti sono inseriti con un comando standard  o possono essere ricercati nella GALLERY. Oltre allo stile è anche possibile scegliere un BLOCCO PAGINA (Header o Footer) che sarà inserito automaticamente in ogni pagina del sito.
        /// </summary>
        internal static string s0_Start_onBoarding_Template_1 {
            get {
                return ResourceManager.GetString("s0_Start_onBoarding_Template_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I TEMPLATE di WSX sono insiemi di stili che, oltre a colori, immagini e font, contengono informazioni specifiche per la gestione del sito. Nello stile l’impostazione della GRIGLIA.
        /// </summary>
        internal static string s0_Start_onBoarding_Template_2 {
            get {
                return ResourceManager.GetString("s0_Start_onBoarding_Template_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuovo.
        /// </summary>
        internal static string s0_Start_tlmFolder_Add {
            get {
                // Generic caption. The same word is stored under other keys, such as
                // s1_Blog_btnAdd, and each can be changed without affecting the others.
                return ResourceManager.GetString("s0_Start_tlmFolder_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimina.
        /// </summary>
        internal static string s0_Start_tlmFolder_Remove {
            get {
                return ResourceManager.GetString("s0_Start_tlmFolder_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifica.
        /// </summary>
        internal static string s0_Start_tlmFolder_Rename {
            get {
                return ResourceManager.GetString("s0_Start_tlmFolder_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apri.
        /// </summary>
        internal static string s0_Start_tlmFolder_Show {
            get {
                return ResourceManager.GetString("s0_Start_tlmFolder_Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggiungi Dascolto.
        /// </summary>
        internal static string s1_AccessManagement_btnAlias {
            get {
                // Button caption. The dialog and list keys below use the
                // s1_AccessManagement_dlgUser_ prefix for the user dialog and the plain prefix for
                // the main screen.
                return ResourceManager.GetString("s1_AccessManagement_btnAlias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Riduci sottogruppi.
        /// </summary>
        internal static string s1_AccessManagement_btnCollapse {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnCollapse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scarica.
        /// </summary>
        internal static string s1_AccessManagement_btnDownload {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifica.
        /// </summary>
        internal static string s1_AccessManagement_btnEdit {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mostra sottogruppi.
        /// </summary>
        internal static string s1_AccessManagement_btnExpand {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnExpand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esporta.
        /// </summary>
        internal static string s1_AccessManagement_btnExport {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuovo gruppo.
        /// </summary>
        internal static string s1_AccessManagement_btnNewGroup {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnNewGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuovo utente.
        /// </summary>
        internal static string s1_AccessManagement_btnNewUser {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnNewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimina.
        /// </summary>
        internal static string s1_AccessManagement_btnRemove {
            get {
                return ResourceManager.GetString("s1_AccessManagement_btnRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invia notifica agli amministratori del sito.
        /// </summary>
        internal static string s1_AccessManagement_chkDBSendNotifyEmail {
            get {
                return ResourceManager.GetString("s1_AccessManagement_chkDBSendNotifyEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validazione mediante Email di riferimento.
        /// </summary>
        internal static string s1_AccessManagement_chkMustValidateEmail {
            get {
                return ResourceManager.GetString("s1_AccessManagement_chkMustValidateEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abilita Captcha.
        /// </summary>
        internal static string s1_AccessManagement_chkShowCaptcha {
            get {
                return ResourceManager.GetString("s1_AccessManagement_chkShowCaptcha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        internal static string s1_AccessManagement_colLogin {
            get {
                return ResourceManager.GetString("s1_AccessManagement_colLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note.
        /// </summary>
        internal static string s1_AccessManagement_colNote {
            get {
                return ResourceManager.GetString("s1_AccessManagement_colNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utente.
        /// </summary>
        internal static string s1_AccessManagement_colUser {
            get {
                return ResourceManager.GetString("s1_AccessManagement_colUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annulla.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_btnCancel {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_btnOK {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_btnOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verifica.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_btnValidate {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_btnValidate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attenzione: la password memorizzata all&apos;interno del sito web è cifrata in maniera univoca e non è recuperabile in nessun modo. Per reimpostare la password è possibile cancellare il valore presente in questa casella e inserire una nuova password.
        ///In alternativa si può utilizzare la procedura già presente all&apos;interno del sito ed in questo caso si potrebbe ricevere un messaggio di errore nel caso in cui l&apos;Email dell&apos;utente non sia valida.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_imtUser {
            get {
                // Long two-paragraph explanation with no placeholders. The line break is stored in
                // the text itself.
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_imtUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errore!.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblAlert_Error {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblAlert_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Da verificare..
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblAlert_Validate {
            get {
                // The trailing period is part of the stored text, so callers should not append
                // another one.
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblAlert_Validate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblDate {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descrizione.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblDescription {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblEmail {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblFirstName {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblFirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblIPAddress {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cognome.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblLastName {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblLastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblLogin {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pagina iniziale associata..
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblMainPage {
            get {
                // Label text that ends in a period instead of a colon, unlike the other labels in
                // this group.
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblMainPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_lblPassword {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_lblPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gruppo già esistente.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_msgGroupAlreadyExist {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_msgGroupAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utente già presente.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_msgUserAlreadyExist {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_msgUserAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registra nuovo utente.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_Title {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        internal static string s1_AccessManagement_dlgUser_UserName {
            get {
                return ResourceManager.GetString("s1_AccessManagement_dlgUser_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trascinamento non ammesso: non puoi trascinare dentro a un gruppo un nome di gruppo altrimenti sospenderesti te stesso e non vedresti più il ramo interessato.
        /// </summary>
        internal static string s1_AccessManagement_DropNotAllowed {
            get {
                return ResourceManager.GetString("s1_AccessManagement_DropNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amministratore.
        /// </summary>
        internal static string s1_AccessManagement_GroupAdmin {
            get {
                return ResourceManager.GetString("s1_AccessManagement_GroupAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome gruppo.
        /// </summary>
        internal static string s1_AccessManagement_GroupName {
            get {
                return ResourceManager.GetString("s1_AccessManagement_GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuove registrazioni.
        /// </summary>
        internal static string s1_AccessManagement_GroupWebRegistrations {
            get {
                // Name text for a group. If a caller stores this localized text as data, changing
                // the display language changes the name it writes.
                return ResourceManager.GetString("s1_AccessManagement_GroupWebRegistrations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parametri.
        /// </summary>
        internal static string s1_AccessManagement_imtProperties {
            get {
                return ResourceManager.GetString("s1_AccessManagement_imtProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo di registrazione.
        /// </summary>
        internal static string s1_AccessManagement_imtRegistrationMode {
            get {
                return ResourceManager.GetString("s1_AccessManagement_imtRegistrationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatica.
        /// </summary>
        internal static string s1_AccessManagement_imtRegistrationMode_Auto {
            get {
                return ResourceManager.GetString("s1_AccessManagement_imtRegistrationMode_Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manuale.
        /// </summary>
        internal static string s1_AccessManagement_imtRegistrationMode_Manual {
            get {
                return ResourceManager.GetString("s1_AccessManagement_imtRegistrationMode_Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stile.
        /// </summary>
        internal static string s1_AccessManagement_imtStyle {
            get {
                return ResourceManager.GetString("s1_AccessManagement_imtStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utenti.
        /// </summary>
        internal static string s1_AccessManagement_imtUsers {
            get {
                return ResourceManager.GetString("s1_AccessManagement_imtUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email amministrativa:.
        /// </summary>
        internal static string s1_AccessManagement_lblAdminEmail {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblAdminEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presentazione gruppi:.
        /// </summary>
        internal static string s1_AccessManagement_lblAreaDescription {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblAreaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descrizione:.
        /// </summary>
        internal static string s1_AccessManagement_lblDescription {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Messaggio accesso profili scaricabili:.
        /// </summary>
        internal static string s1_AccessManagement_lblDownloadInfo {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblDownloadInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Messaggio accesso:.
        /// </summary>
        internal static string s1_AccessManagement_lblEnterPage {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblEnterPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pagina collegata:.
        /// </summary>
        internal static string s1_AccessManagement_lblLinkedPage {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblLinkedPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presentazione utenti:.
        /// </summary>
        internal static string s1_AccessManagement_lblUsersDescription {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblUsersDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gestione accessi.
        /// </summary>
        internal static string s1_AccessManagement_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_AccessManagement_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non è possibile passare da registrazione automatica a manuale con utenti presenti in database.Eliminare prima gli utenti.
        /// </summary>
        internal static string s1_AccessManagement_msgErrorSwitchToManualRegistration {
            get {
                // Sentences in this text are joined without a space after the period. The text is
                // returned exactly as stored.
                return ResourceManager.GetString("s1_AccessManagement_msgErrorSwitchToManualRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esportazione terminata.
        /// </summary>
        internal static string s1_AccessManagement_msgExportCompleted {
            get {
                return ResourceManager.GetString("s1_AccessManagement_msgExportCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confermi la cancellazione di questo gruppo?.
        /// </summary>
        internal static string s1_AccessManagement_msgRemoveGroup {
            get {
                return ResourceManager.GetString("s1_AccessManagement_msgRemoveGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utente già esistente, impossibile aggiornare.Dati non aggiornati.Premi il comando aggiorna per visualizzare la situazione corrente..
        /// </summary>
        internal static string s1_AccessManagement_msgUserConflict {
            get {
                // Multi-sentence message with no placeholders. The spacing between sentences comes
                // from the stored text as it is.
                return ResourceManager.GetString("s1_AccessManagement_msgUserConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gruppi.
        /// </summary>
        internal static string s1_AccessManagement_tabPanel1 {
            get {
                // Returns the same text as s1_AccessManagement_tabPanel2. Two tabs can therefore
                // show identical captions unless one entry is changed.
                return ResourceManager.GetString("s1_AccessManagement_tabPanel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gruppi.
        /// </summary>
        internal static string s1_AccessManagement_tabPanel2 {
            get {
                // Same text as s1_AccessManagement_tabPanel1, under a separate key.
                return ResourceManager.GetString("s1_AccessManagement_tabPanel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gestione gruppi:.
        /// </summary>
        internal static string s1_AccessManagement_txtAreaDescription {
            get {
                return ResourceManager.GetString("s1_AccessManagement_txtAreaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Box.
        /// </summary>
        internal static string s1_Adverts_AdvType_Box {
            get {
                return ResourceManager.GetString("s1_Adverts_AdvType_Box", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Angolo.
        /// </summary>
        internal static string s1_Adverts_AdvType_Corner {
            get {
                // One of four type names: Box, Corner, Cover, Horizontal. A list filled from these
                // keys shows them in the order the caller adds them, not in the order they appear
                // here.
                return ResourceManager.GetString("s1_Adverts_AdvType_Corner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scena completa.
        /// </summary>
        internal static string s1_Adverts_AdvType_Cover {
            get {
                return ResourceManager.GetString("s1_Adverts_AdvType_Cover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orizzontale.
        /// </summary>
        internal static string s1_Adverts_AdvType_Horizontal {
            get {
                return ResourceManager.GetString("s1_Adverts_AdvType_Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ritardo casuale prima della visualizzazione.
        /// </summary>
        internal static string s1_Adverts_chkDelay {
            get {
                return ResourceManager.GetString("s1_Adverts_chkDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mostra evidenziazione.
        /// </summary>
        internal static string s1_Adverts_chkEnabled {
            get {
                return ResourceManager.GetString("s1_Adverts_chkEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non mostra il dialogo.
        /// </summary>
        internal static string s1_Adverts_chkOnlyOne {
            get {
                return ResourceManager.GetString("s1_Adverts_chkOnlyOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Con data di fine.
        /// </summary>
        internal static string s1_Adverts_chkVisibleEndDate {
            get {
                return ResourceManager.GetString("s1_Adverts_chkVisibleEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Con data di inizio.
        /// </summary>
        internal static string s1_Adverts_chkVisibleStartDate {
            get {
                return ResourceManager.GetString("s1_Adverts_chkVisibleStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sfumatura.
        /// </summary>
        internal static string s1_Adverts_Effect_Fade {
            get {
                // One of the effect names, alongside None and the four directions. These are
                // display texts only and carry no value of their own.
                return ResourceManager.GetString("s1_Adverts_Effect_Fade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dal basso.
        /// </summary>
        internal static string s1_Adverts_Effect_FromBottom {
            get {
                return ResourceManager.GetString("s1_Adverts_Effect_FromBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Da sinistra.
        /// </summary>
        internal static string s1_Adverts_Effect_FromLeft {
            get {
                return ResourceManager.GetString("s1_Adverts_Effect_FromLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Da destra.
        /// </summary>
        internal static string s1_Adverts_Effect_FromRight {
            get {
                return ResourceManager.GetString("s1_Adverts_Effect_FromRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dall&apos;alto.
        /// </summary>
        internal static string s1_Adverts_Effect_FromTop {
            get {
                return ResourceManager.GetString("s1_Adverts_Effect_FromTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nessuno.
        /// </summary>
        internal static string s1_Adverts_Effect_None {
            get {
                return ResourceManager.GetString("s1_Adverts_Effect_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo.
        /// </summary>
        internal static string s1_Adverts_imtAdvType {
            get {
                return ResourceManager.GetString("s1_Adverts_imtAdvType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attira l&apos;attenzione.
        /// </summary>
        internal static string s1_Adverts_imtAttentionSeeker {
            get {
                return ResourceManager.GetString("s1_Adverts_imtAttentionSeeker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opzione.
        /// </summary>
        internal static string s1_Adverts_imtOption {
            get {
                return ResourceManager.GetString("s1_Adverts_imtOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anteprima.
        /// </summary>
        internal static string s1_Adverts_imtPreview {
            get {
                return ResourceManager.GetString("s1_Adverts_imtPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tempi.
        /// </summary>
        internal static string s1_Adverts_imtSettings {
            get {
                return ResourceManager.GetString("s1_Adverts_imtSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualizzazione.
        /// </summary>
        internal static string s1_Adverts_imtView {
            get {
                return ResourceManager.GetString("s1_Adverts_imtView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Colore:.
        /// </summary>
        internal static string s1_Adverts_lblBackColor {
            get {
                return ResourceManager.GetString("s1_Adverts_lblBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stile angolo:.
        /// </summary>
        internal static string s1_Adverts_lblCornerStyle {
            get {
                return ResourceManager.GetString("s1_Adverts_lblCornerStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descrizione:.
        /// </summary>
        internal static string s1_Adverts_lblDescription {
            get {
                return ResourceManager.GetString("s1_Adverts_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effetto:.
        /// </summary>
        internal static string s1_Adverts_lblEffect {
            get {
                return ResourceManager.GetString("s1_Adverts_lblEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spiegazione:.
        /// </summary>
        internal static string s1_Adverts_lblFeatureDescription {
            get {
                return ResourceManager.GetString("s1_Adverts_lblFeatureDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Immagine:.
        /// </summary>
        internal static string s1_Adverts_lblImage {
            get {
                return ResourceManager.GetString("s1_Adverts_lblImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intervallo (secondi):.
        /// </summary>
        internal static string s1_Adverts_lblInterval {
            get {
                // The label states the unit as seconds. Whatever value the field holds is
                // presented to the user in that unit.
                return ResourceManager.GetString("s1_Adverts_lblInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scegli l&apos;etichetta collegamento:.
        /// </summary>
        internal static string s1_Adverts_lblLink {
            get {
                return ResourceManager.GetString("s1_Adverts_lblLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posizione:.
        /// </summary>
        internal static string s1_Adverts_lblPosition {
            get {
                return ResourceManager.GetString("s1_Adverts_lblPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icona scorrimento:.
        /// </summary>
        internal static string s1_Adverts_lblScrollIcon {
            get {
                return ResourceManager.GetString("s1_Adverts_lblScrollIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimensioni:.
        /// </summary>
        internal static string s1_Adverts_lblSize {
            get {
                return ResourceManager.GetString("s1_Adverts_lblSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suono:.
        /// </summary>
        internal static string s1_Adverts_lblSound {
            get {
                return ResourceManager.GetString("s1_Adverts_lblSound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presente in pagine:.
        /// </summary>
        internal static string s1_Adverts_lblVisibleInPages {
            get {
                return ResourceManager.GetString("s1_Adverts_lblVisibleInPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidenziazioni.
        /// </summary>
        internal static string s1_Adverts_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_Adverts_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tutte.
        /// </summary>
        internal static string s1_Adverts_optAllPages {
            get {
                // Paired with s1_Adverts_optHomepage as the two page-scope options.
                return ResourceManager.GetString("s1_Adverts_optAllPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solo home page.
        /// </summary>
        internal static string s1_Adverts_optHomepage {
            get {
                return ResourceManager.GetString("s1_Adverts_optHomepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blog.
        /// </summary>
        internal static string s1_AppMobile_chkBlog {
            get {
                return ResourceManager.GetString("s1_AppMobile_chkBlog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abilita APP.
        /// </summary>
        internal static string s1_AppMobile_chkEnableApp {
            get {
                return ResourceManager.GetString("s1_AppMobile_chkEnableApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abilita Push Notification.
        /// </summary>
        internal static string s1_AppMobile_chkEnablePush {
            get {
                return ResourceManager.GetString("s1_AppMobile_chkEnablePush", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RSS Feed.
        /// </summary>
        internal static string s1_AppMobile_chkRSSFeed {
            get {
                return ResourceManager.GetString("s1_AppMobile_chkRSSFeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mostra messaggio invito APP.
        /// </summary>
        internal static string s1_AppMobile_chkShowAppAlert {
            get {
                return ResourceManager.GetString("s1_AppMobile_chkShowAppAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contenuti.
        /// </summary>
        internal static string s1_AppMobile_imtContents {
            get {
                return ResourceManager.GetString("s1_AppMobile_imtContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anteprima.
        /// </summary>
        internal static string s1_AppMobile_imtPreview {
            get {
                return ResourceManager.GetString("s1_AppMobile_imtPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opzioni.
        /// </summary>
        internal static string s1_AppMobile_imtSettings {
            get {
                return ResourceManager.GetString("s1_AppMobile_imtSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Push Notification:.
        /// </summary>
        internal static string s1_AppMobile_lblEnablePush {
            get {
                return ResourceManager.GetString("s1_AppMobile_lblEnablePush", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descrizione:.
        /// </summary>
        internal static string s1_AppMobile_lblFeatureDescription {
            get {
                return ResourceManager.GetString("s1_AppMobile_lblFeatureDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Immagine:.
        /// </summary>
        internal static string s1_AppMobile_lblImage {
            get {
                return ResourceManager.GetString("s1_AppMobile_lblImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Informazioni:.
        /// </summary>
        internal static string s1_AppMobile_lblInfo {
            get {
                return ResourceManager.GetString("s1_AppMobile_lblInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Messaggio invito APP:.
        /// </summary>
        internal static string s1_AppMobile_lblShowAppAlert {
            get {
                return ResourceManager.GetString("s1_AppMobile_lblShowAppAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Mobile App.
        /// </summary>
        internal static string s1_AppMobile_lblWizTitle {
            get {
                // This title is stored in English even in the Italian set and is returned
                // unchanged.
                return ResourceManager.GetString("s1_AppMobile_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuovo.
        /// </summary>
        internal static string s1_Blog_btnAdd {
            get {
                return ResourceManager.GetString("s1_Blog_btnAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplica.
        /// </summary>
        internal static string s1_Blog_btnDuplicate {
            get {
                return ResourceManager.GetString("s1_Blog_btnDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifica.
        /// </summary>
        internal static string s1_Blog_btnEdit {
            get {
                return ResourceManager.GetString("s1_Blog_btnEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimina.
        /// </summary>
        internal static string s1_Blog_btnRemove {
            get {
                return ResourceManager.GetString("s1_Blog_btnRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Riempi tutti gli spazi previsti.
        /// </summary>
        internal static string s1_Blog_chkCoverFill {
            get {
                return ResourceManager.GetString("s1_Blog_chkCoverFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abilita RSS Feed.
        /// </summary>
        internal static string s1_Blog_chkRSSFeed {
            get {
                return ResourceManager.GetString("s1_Blog_chkRSSFeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggiungi.
        /// </summary>
        internal static string s1_Blog_frmPost_btnAdd {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_btnAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annulla.
        /// </summary>
        internal static string s1_Blog_frmPost_btnCancel {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifica.
        /// </summary>
        internal static string s1_Blog_frmPost_btnEdit {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_btnEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effetti speciali.
        /// </summary>
        internal static string s1_Blog_frmPost_btnEffect {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_btnEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string s1_Blog_frmPost_btnOK {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_btnOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimina.
        /// </summary>
        internal static string s1_Blog_frmPost_btnRemove {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_btnRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rendi invisibile questo post.
        /// </summary>
        internal static string s1_Blog_frmPost_chkNoComment {
            get {
                // The caption is the only text tied to this check box key. What the box actually
                // controls is decided by the code that reads it, not by this text.
                return ResourceManager.GetString("s1_Blog_frmPost_chkNoComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il titolo come etichetta invece di &quot;Scrivi un commento&quot;.
        /// </summary>
        internal static string s1_Blog_frmPost_chkTagTitle {
            get {
                // The text contains escaped double quotes. The returned string includes the quote
                // characters themselves.
                return ResourceManager.GetString("s1_Blog_frmPost_chkTagTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opzioni.
        /// </summary>
        internal static string s1_Blog_frmPost_imtOptions {
            get {
                return ResourceManager.GetString("s1_Blog_frmPost_imtOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ingrandisci immagine.
        /// </summary>
        internal static string s1_Blog_frmPost_imtPreview {
            get {
                // Ends the resource list for this class. Each property here is read-only and
                // performs a fresh lookup on every read.
                return ResourceManager.GetString("s1_Blog_frmPost_imtPreview", resourceCulture);
            }
        }
    }
}
