/*
 * Exposes localized text as read-only static string properties, each of which performs a fresh
 * lookup on every read by passing a fixed key and resourceCulture to ResourceManager.GetString.
 * Nothing is cached here, so a change to resourceCulture between two reads changes what the second
 * read returns. Each key literal matches its property name character for character, which lets
 * callers name an entry as a compile-time member rather than as a bare string. The class is
 * internal and partial, so it is visible only inside its assembly and its members may be spread
 * over several declarations.
 */
namespace NorroTor.Localization.Implementation.Properties
{
    internal partial class Resources
    {
        /// <summary>
        /// The s5_Analyse_position_type_ entries differ only in their suffix, and each passes its
        /// own full name as the key. Only the literal takes part in the lookup, so a misspelled
        /// literal still compiles and fails at runtime for that single entry alone. The property
        /// name and the literal must therefore be changed together.
        /// </summary>
        internal static string s5_Analyse_position_type_PrivacySecurity => ResourceManager.GetString("s5_Analyse_position_type_PrivacySecurity", resourceCulture);
        /// <summary>
        /// Like every entry here, this is an expression-bodied getter, so GetString runs on each
        /// access. A caller that reads it repeatedly, for example inside a loop, repeats the lookup
        /// each time. A caller that needs one value to stay fixed across a culture change should
        /// copy the result once.
        /// </summary>
        internal static string s5_Analyse_position_type_Project => ResourceManager.GetString("s5_Analyse_position_type_Project", resourceCulture);
        internal static string s5_Analyse_position_type_Seo => ResourceManager.GetString("s5_Analyse_position_type_Seo", resourceCulture);
        internal static string s5_Analyse_position_type_Settings => ResourceManager.GetString("s5_Analyse_position_type_Settings", resourceCulture);
        internal static string s5_Analyse_position_type_Showbox => ResourceManager.GetString("s5_Analyse_position_type_Showbox", resourceCulture);
        internal static string s5_Analyse_position_type_Sidebar => ResourceManager.GetString("s5_Analyse_position_type_Sidebar", resourceCulture);
        internal static string s5_Analyse_position_type_SiteElement => ResourceManager.GetString("s5_Analyse_position_type_SiteElement", resourceCulture);
        internal static string s5_Analyse_position_type_Stickybar => ResourceManager.GetString("s5_Analyse_position_type_Stickybar", resourceCulture);
        internal static string s5_Analyse_position_type_Template => ResourceManager.GetString("s5_Analyse_position_type_Template", resourceCulture);
        internal static string s5_Analyse_position_type_Tip => ResourceManager.GetString("s5_Analyse_position_type_Tip", resourceCulture);
        /// <summary>
        /// The three s5_BatchFiles_cboCompressionLevel_ entries are separate keys, not one indexed
        /// lookup. Code that needs them in a set sequence has to read each property itself. Their
        /// order in this class has no effect on any lookup.
        /// </summary>
        internal static string s5_BatchFiles_cboCompressionLevel_Fast => ResourceManager.GetString("s5_BatchFiles_cboCompressionLevel_Fast", resourceCulture);
        internal static string s5_BatchFiles_cboCompressionLevel_Maximum => ResourceManager.GetString("s5_BatchFiles_cboCompressionLevel_Maximum", resourceCulture);
        internal static string s5_BatchFiles_cboCompressionLevel_None => ResourceManager.GetString("s5_BatchFiles_cboCompressionLevel_None", resourceCulture);
        /// <summary>
        /// The chk and lbl entries with the same suffixes, such as IncludeBackupFiles and
        /// IncludePreviewFiles, are distinct keys. Changing the text stored under one leaves the
        /// other untouched.
        /// </summary>
        internal static string s5_BatchFiles_chkIncludeBackupFiles => ResourceManager.GetString("s5_BatchFiles_chkIncludeBackupFiles", resourceCulture);
        internal static string s5_BatchFiles_chkIncludePreviewFiles => ResourceManager.GetString("s5_BatchFiles_chkIncludePreviewFiles", resourceCulture);
        internal static string s5_BatchFiles_chkOptimizerImage => ResourceManager.GetString("s5_BatchFiles_chkOptimizerImage", resourceCulture);
        internal static string s5_BatchFiles_lblCompressionLevel => ResourceManager.GetString("s5_BatchFiles_lblCompressionLevel", resourceCulture);
        internal static string s5_BatchFiles_lblDescription => ResourceManager.GetString("s5_BatchFiles_lblDescription", resourceCulture);
        internal static string s5_BatchFiles_lblDestinationPath => ResourceManager.GetString("s5_BatchFiles_lblDestinationPath", resourceCulture);
        internal static string s5_BatchFiles_lblExporting => ResourceManager.GetString("s5_BatchFiles_lblExporting", resourceCulture);
        /// <summary>
        /// This is the lbl counterpart of the chk key above. It resolves on its own against
        /// resourceCulture, with no link to that entry in this class.
        /// </summary>
        internal static string s5_BatchFiles_lblIncludeBackupFiles => ResourceManager.GetString("s5_BatchFiles_lblIncludeBackupFiles", resourceCulture);
        internal static string s5_BatchFiles_lblIncludePreviewFiles => ResourceManager.GetString("s5_BatchFiles_lblIncludePreviewFiles", resourceCulture);
        internal static string s5_BatchFiles_lblOptimizerImage => ResourceManager.GetString("s5_BatchFiles_lblOptimizerImage", resourceCulture);
        /// <summary>
        /// Several groups each have their own lblWizTitle key. Each one is looked up by its full
        /// prefixed name, so these entries never share text through this class.
        /// </summary>
        internal static string s5_BatchFiles_lblWizTitle => ResourceManager.GetString("s5_BatchFiles_lblWizTitle", resourceCulture);
        internal static string s5_BatchFiles_txtDestinationDirectory => ResourceManager.GetString("s5_BatchFiles_txtDestinationDirectory", resourceCulture);
        /// <summary>
        /// Most button keys in the s5_Export_ group come paired with a key that adds a _Descr
        /// suffix. The two halves of a pair are fetched by separate GetString calls, and nothing
        /// here requires both to exist.
        /// </summary>
        internal static string s5_Export_btnAnalisys => ResourceManager.GetString("s5_Export_btnAnalisys", resourceCulture);
        internal static string s5_Export_btnAnalisys_Descr => ResourceManager.GetString("s5_Export_btnAnalisys_Descr", resourceCulture);
        /// <summary>
        /// s5_Export_btnBuy has no _Descr partner in this group, unlike its neighbours. Code that
        /// builds key names by appending _Descr would not find a partner for it among these
        /// properties.
        /// </summary>
        internal static string s5_Export_btnBuy => ResourceManager.GetString("s5_Export_btnBuy", resourceCulture);
        internal static string s5_Export_btnExportToDisk => ResourceManager.GetString("s5_Export_btnExportToDisk", resourceCulture);
        internal static string s5_Export_btnExportToDisk_Descr => ResourceManager.GetString("s5_Export_btnExportToDisk_Descr", resourceCulture);
        internal static string s5_Export_btnOptimizeAndBatch => ResourceManager.GetString("s5_Export_btnOptimizeAndBatch", resourceCulture);
        internal static string s5_Export_btnOptimizeAndBatch_Descr => ResourceManager.GetString("s5_Export_btnOptimizeAndBatch_Descr", resourceCulture);
        internal static string s5_Export_btnOptimizeProject => ResourceManager.GetString("s5_Export_btnOptimizeProject", resourceCulture);
        internal static string s5_Export_btnOptimizeProject_Descr => ResourceManager.GetString("s5_Export_btnOptimizeProject_Descr", resourceCulture);
        internal static string s5_Export_btnUploadToInternet => ResourceManager.GetString("s5_Export_btnUploadToInternet", resourceCulture);
        internal static string s5_Export_btnUploadToInternet_Descr => ResourceManager.GetString("s5_Export_btnUploadToInternet_Descr", resourceCulture);
        /// <summary>
        /// The two lblBuyMedia keys differ only by the Loader suffix. They are independent lookups.
        /// </summary>
        internal static string s5_Export_lblBuyMedia => ResourceManager.GetString("s5_Export_lblBuyMedia", resourceCulture);
        internal static string s5_Export_lblBuyMediaLoader => ResourceManager.GetString("s5_Export_lblBuyMediaLoader", resourceCulture);
        internal static string s5_Export_lblDescription => ResourceManager.GetString("s5_Export_lblDescription", resourceCulture);
        internal static string s5_Export_lblWizTitle => ResourceManager.GetString("s5_Export_lblWizTitle", resourceCulture);
        /// <summary>
        /// The s5_ExportComplete_ group pairs each _Descr key with a separate Title key, for
        /// example btnFaceBook_Descr with lblFaceBookTitle. The two names differ in prefix as well
        /// as suffix, so neither can be derived from the other by a simple suffix change.
        /// </summary>
        internal static string s5_ExportComplete_btnFaceBook_Descr => ResourceManager.GetString("s5_ExportComplete_btnFaceBook_Descr", resourceCulture);
        internal static string s5_ExportComplete_btnGallery_Descr => ResourceManager.GetString("s5_ExportComplete_btnGallery_Descr", resourceCulture);
        internal static string s5_ExportComplete_btnGoToURL_Descr => ResourceManager.GetString("s5_ExportComplete_btnGoToURL_Descr", resourceCulture);
        internal static string s5_ExportComplete_btnTwitter_Descr => ResourceManager.GetString("s5_ExportComplete_btnTwitter_Descr", resourceCulture);
        internal static string s5_ExportComplete_lblDescription => ResourceManager.GetString("s5_ExportComplete_lblDescription", resourceCulture);
        internal static string s5_ExportComplete_lblFaceBookTitle => ResourceManager.GetString("s5_ExportComplete_lblFaceBookTitle", resourceCulture);
        internal static string s5_ExportComplete_lblGalleryTitle => ResourceManager.GetString("s5_ExportComplete_lblGalleryTitle", resourceCulture);
        internal static string s5_ExportComplete_lblGoToURLTitle => ResourceManager.GetString("s5_ExportComplete_lblGoToURLTitle", resourceCulture);
        internal static string s5_ExportComplete_lblTwitterTitle => ResourceManager.GetString("s5_ExportComplete_lblTwitterTitle", resourceCulture);
        internal static string s5_ExportComplete_lblWizTitle => ResourceManager.GetString("s5_ExportComplete_lblWizTitle", resourceCulture);
        /// <summary>
        /// The msgNotifyError and msgNotifySuccess keys are separate entries. Choosing between them
        /// is left to the caller.
        /// </summary>
        internal static string s5_ExportComplete_msgNotifyError => ResourceManager.GetString("s5_ExportComplete_msgNotifyError", resourceCulture);
        internal static string s5_ExportComplete_msgNotifySuccess => ResourceManager.GetString("s5_ExportComplete_msgNotifySuccess", resourceCulture);
        /// <summary>
        /// This key follows the same exact-name rule as the rest and is resolved against
        /// resourceCulture on every read.
        /// </summary>
        internal static string s5_ExportComplete_TwitterMessage => ResourceManager.GetString("s5_ExportComplete_TwitterMessage", resourceCulture);
        /// <summary>
        /// The s5_ExportInternet_ group is the largest block here. Its keys mix btn, cbo, imt, lbl,
        /// msg, opt and tip segments, and each one is still a single independent lookup.
        /// </summary>
        internal static string s5_ExportInternet_btnActivate => ResourceManager.GetString("s5_ExportInternet_btnActivate", resourceCulture);
        internal static string s5_ExportInternet_btnAdvHosting => ResourceManager.GetString("s5_ExportInternet_btnAdvHosting", resourceCulture);
        /// <summary>
        /// Entries ending in _GO are separate keys from their un-suffixed twins, for example
        /// btnAdvHosting and btnAdvHosting_GO. Each is read by its own property.
        /// </summary>
        internal static string s5_ExportInternet_btnAdvHosting_GO => ResourceManager.GetString("s5_ExportInternet_btnAdvHosting_GO", resourceCulture);
        internal static string s5_ExportInternet_btnBuyNow => ResourceManager.GetString("s5_ExportInternet_btnBuyNow", resourceCulture);
        internal static string s5_ExportInternet_btnLinkDomain => ResourceManager.GetString("s5_ExportInternet_btnLinkDomain", resourceCulture);
        internal static string s5_ExportInternet_btnParameters => ResourceManager.GetString("s5_ExportInternet_btnParameters", resourceCulture);
        internal static string s5_ExportInternet_cboProvider_Custom => ResourceManager.GetString("s5_ExportInternet_cboProvider_Custom", resourceCulture);
        internal static string s5_ExportInternet_imtProvider => ResourceManager.GetString("s5_ExportInternet_imtProvider", resourceCulture);
        internal static string s5_ExportInternet_imtUploadOption => ResourceManager.GetString("s5_ExportInternet_imtUploadOption", resourceCulture);
        internal static string s5_ExportInternet_lblAdvHostingDescr => ResourceManager.GetString("s5_ExportInternet_lblAdvHostingDescr", resourceCulture);
        internal static string s5_ExportInternet_lblAdvHostingDescr_GO => ResourceManager.GetString("s5_ExportInternet_lblAdvHostingDescr_GO", resourceCulture);
        internal static string s5_ExportInternet_lblAdvHostingTitle => ResourceManager.GetString("s5_ExportInternet_lblAdvHostingTitle", resourceCulture);
        internal static string s5_ExportInternet_lblDescription => ResourceManager.GetString("s5_ExportInternet_lblDescription", resourceCulture);
        internal static string s5_ExportInternet_lblInitialDirectory => ResourceManager.GetString("s5_ExportInternet_lblInitialDirectory", resourceCulture);
        internal static string s5_ExportInternet_lblWebsiteAddress => ResourceManager.GetString("s5_ExportInternet_lblWebsiteAddress", resourceCulture);
        internal static string s5_ExportInternet_lblWizTitle => ResourceManager.GetString("s5_ExportInternet_lblWizTitle", resourceCulture);
        /// <summary>
        /// The msg keys from here on are fetched whole, as stored. Any formatting or placeholder
        /// filling is outside this class.
        /// </summary>
        internal static string s5_ExportInternet_msgAutoRegReminder_MainAlert => ResourceManager.GetString("s5_ExportInternet_msgAutoRegReminder_MainAlert", resourceCulture);
        internal static string s5_ExportInternet_msgConfirmDangerousOverwrite => ResourceManager.GetString("s5_ExportInternet_msgConfirmDangerousOverwrite", resourceCulture);
        internal static string s5_ExportInternet_msgConfirmExport => ResourceManager.GetString("s5_ExportInternet_msgConfirmExport", resourceCulture);
        internal static string s5_ExportInternet_msgConfirmOverwrite => ResourceManager.GetString("s5_ExportInternet_msgConfirmOverwrite", resourceCulture);
        internal static string s5_ExportInternet_msgCP_ParameterKO_Descr => ResourceManager.GetString("s5_ExportInternet_msgCP_ParameterKO_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgCP_Parameters_Descr => ResourceManager.GetString("s5_ExportInternet_msgCP_Parameters_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgCP_Title => ResourceManager.GetString("s5_ExportInternet_msgCP_Title", resourceCulture);
        /// <summary>
        /// The three msgDBMigration keys differ by MainDBError, OtherDBErrorBefore and
        /// OtherDBErrorAfter. Each is a separate resource entry.
        /// </summary>
        internal static string s5_ExportInternet_msgDBMigrationMainDBError => ResourceManager.GetString("s5_ExportInternet_msgDBMigrationMainDBError", resourceCulture);
        internal static string s5_ExportInternet_msgDBMigrationOtherDBErrorAfter => ResourceManager.GetString("s5_ExportInternet_msgDBMigrationOtherDBErrorAfter", resourceCulture);
        internal static string s5_ExportInternet_msgDBMigrationOtherDBErrorBefore => ResourceManager.GetString("s5_ExportInternet_msgDBMigrationOtherDBErrorBefore", resourceCulture);
        /// <summary>
        /// The key literal is spelled exactly as the property name. A lookup under any other
        /// spelling would not match this entry.
        /// </summary>
        internal static string s5_ExportInternet_msgFTPConnessionError => ResourceManager.GetString("s5_ExportInternet_msgFTPConnessionError", resourceCulture);
        /// <summary>
        /// The msgFTP test keys, DatabaseTest, FolderTest, phpVersionTest and SessionTest, are
        /// independent. Their order here has no bearing on how they are read.
        /// </summary>
        internal static string s5_ExportInternet_msgFTPDatabaseTest => ResourceManager.GetString("s5_ExportInternet_msgFTPDatabaseTest", resourceCulture);
        internal static string s5_ExportInternet_msgFTPFolderTest => ResourceManager.GetString("s5_ExportInternet_msgFTPFolderTest", resourceCulture);
        internal static string s5_ExportInternet_msgFTPphpVersionTest => ResourceManager.GetString("s5_ExportInternet_msgFTPphpVersionTest", resourceCulture);
        internal static string s5_ExportInternet_msgFTPSessionTest => ResourceManager.GetString("s5_ExportInternet_msgFTPSessionTest", resourceCulture);
        internal static string s5_ExportInternet_msgNeedToPublish_Domain => ResourceManager.GetString("s5_ExportInternet_msgNeedToPublish_Domain", resourceCulture);
        internal static string s5_ExportInternet_msgNeedToPublish_Email => ResourceManager.GetString("s5_ExportInternet_msgNeedToPublish_Email", resourceCulture);
        /// <summary>
        /// This key and the next one carry a double underscore before UrlKO and UrlOK, while the
        /// matching Title keys carry a single one. Lookups match the literal exactly, so the two
        /// spellings are not interchangeable.
        /// </summary>
        internal static string s5_ExportInternet_msgW5_Activated_Published__UrlKO_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_Published__UrlKO_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activated_Published__UrlOK_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_Published__UrlOK_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activated_Published_UrlKO_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_Published_UrlKO_Title", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activated_Published_UrlOK_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_Published_UrlOK_Title", resourceCulture);
        /// <summary>
        /// The msgW5_ keys come in Descr and Title pairs for each state name. Every half is its own
        /// GetString call with its own key.
        /// </summary>
        internal static string s5_ExportInternet_msgW5_Activated_ToPublish_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_ToPublish_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activated_ToPublish_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_ToPublish_Title", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activated_Trial_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_Trial_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activated_Trial_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_Activated_Trial_Title", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activating_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_Activating_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Activating_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_Activating_Title", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Expired_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_Expired_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Expired_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_Expired_Title", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Expired_Trial_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_Expired_Trial_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_Expired_Trial_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_Expired_Trial_Title", resourceCulture);
        internal static string s5_ExportInternet_msgW5_ToActivate_Descr => ResourceManager.GetString("s5_ExportInternet_msgW5_ToActivate_Descr", resourceCulture);
        internal static string s5_ExportInternet_msgW5_ToActivate_Title => ResourceManager.GetString("s5_ExportInternet_msgW5_ToActivate_Title", resourceCulture);
        internal static string s5_ExportInternet_msgWarningHtaccess => ResourceManager.GetString("s5_ExportInternet_msgWarningHtaccess", resourceCulture);
        /// <summary>
        /// The three opt keys are separate entries. Which one applies is decided by the caller, not
        /// here.
        /// </summary>
        internal static string s5_ExportInternet_optExportAllWebsiteFiles => ResourceManager.GetString("s5_ExportInternet_optExportAllWebsiteFiles", resourceCulture);
        internal static string s5_ExportInternet_optExportBlogAndRSS => ResourceManager.GetString("s5_ExportInternet_optExportBlogAndRSS", resourceCulture);
        internal static string s5_ExportInternet_optExportModifiedFiles => ResourceManager.GetString("s5_ExportInternet_optExportModifiedFiles", resourceCulture);
        internal static string s5_ExportInternet_tipUpdate => ResourceManager.GetString("s5_ExportInternet_tipUpdate", resourceCulture);
        /// <summary>
        /// The s5_ExportToDisk_ group has its own lblWebsiteAddress and lblWizTitle keys. They are
        /// distinct from the same-suffixed keys in other groups because the prefix is part of the
        /// key.
        /// </summary>
        internal static string s5_ExportToDisk_imtAdvanced => ResourceManager.GetString("s5_ExportToDisk_imtAdvanced", resourceCulture);
        internal static string s5_ExportToDisk_lblAlert => ResourceManager.GetString("s5_ExportToDisk_lblAlert", resourceCulture);
        internal static string s5_ExportToDisk_lblDestinationDirectory => ResourceManager.GetString("s5_ExportToDisk_lblDestinationDirectory", resourceCulture);
        internal static string s5_ExportToDisk_lblExporting => ResourceManager.GetString("s5_ExportToDisk_lblExporting", resourceCulture);
        internal static string s5_ExportToDisk_lblWebsiteAddress => ResourceManager.GetString("s5_ExportToDisk_lblWebsiteAddress", resourceCulture);
        internal static string s5_ExportToDisk_lblWizTitle => ResourceManager.GetString("s5_ExportToDisk_lblWizTitle", resourceCulture);
        /// <summary>
        /// msgExportCompleted and msgExportNotCompleted are two entries. The choice between them is
        /// made by whichever code reads these properties.
        /// </summary>
        internal static string s5_ExportToDisk_msgExportCompleted => ResourceManager.GetString("s5_ExportToDisk_msgExportCompleted", resourceCulture);
        internal static string s5_ExportToDisk_msgExportNotCompleted => ResourceManager.GetString("s5_ExportToDisk_msgExportNotCompleted", resourceCulture);
        /// <summary>
        /// s5_ExportToDisk_txtDestinationDirectory and s5_BatchFiles_txtDestinationDirectory share
        /// a suffix but are separate keys. Each resolves on its own.
        /// </summary>
        internal static string s5_ExportToDisk_txtDestinationDirectory => ResourceManager.GetString("s5_ExportToDisk_txtDestinationDirectory", resourceCulture);
        /// <summary>
        /// The s5_ExportUploading_ group holds lbl, lvc, msg and status keys. Each property reads
        /// exactly one entry for the current resourceCulture.
        /// </summary>
        internal static string s5_ExportUploading_lblDescription => ResourceManager.GetString("s5_ExportUploading_lblDescription", resourceCulture);
        internal static string s5_ExportUploading_lblLoadingFiles => ResourceManager.GetString("s5_ExportUploading_lblLoadingFiles", resourceCulture);
        internal static string s5_ExportUploading_lblQueuedFilesInfo => ResourceManager.GetString("s5_ExportUploading_lblQueuedFilesInfo", resourceCulture);
        internal static string s5_ExportUploading_lblSizeInfo => ResourceManager.GetString("s5_ExportUploading_lblSizeInfo", resourceCulture);
        internal static string s5_ExportUploading_lblWizTitle => ResourceManager.GetString("s5_ExportUploading_lblWizTitle", resourceCulture);
        /// <summary>
        /// The lvc keys, LocalFile, Progress, Size, Status and TotalSize, are independent. Reading
        /// them in a different order gives the same results.
        /// </summary>
        internal static string s5_ExportUploading_lvcLocalFile => ResourceManager.GetString("s5_ExportUploading_lvcLocalFile", resourceCulture);
        internal static string s5_ExportUploading_lvcProgress => ResourceManager.GetString("s5_ExportUploading_lvcProgress", resourceCulture);
        internal static string s5_ExportUploading_lvcSize => ResourceManager.GetString("s5_ExportUploading_lvcSize", resourceCulture);
        internal static string s5_ExportUploading_lvcStatus => ResourceManager.GetString("s5_ExportUploading_lvcStatus", resourceCulture);
        internal static string s5_ExportUploading_lvcTotalSize => ResourceManager.GetString("s5_ExportUploading_lvcTotalSize", resourceCulture);
        /// <summary>
        /// The msg keys in this group are returned as stored. Any substitution into them happens
        /// outside this class.
        /// </summary>
        internal static string s5_ExportUploading_msgAbortUpload => ResourceManager.GetString("s5_ExportUploading_msgAbortUpload", resourceCulture);
        internal static string s5_ExportUploading_msgCreatingFolders => ResourceManager.GetString("s5_ExportUploading_msgCreatingFolders", resourceCulture);
        internal static string s5_ExportUploading_msgDeleteFile => ResourceManager.GetString("s5_ExportUploading_msgDeleteFile", resourceCulture);
        internal static string s5_ExportUploading_msgErrorCreatingFolder => ResourceManager.GetString("s5_ExportUploading_msgErrorCreatingFolder", resourceCulture);
        internal static string s5_ExportUploading_msgErrorUploading => ResourceManager.GetString("s5_ExportUploading_msgErrorUploading", resourceCulture);
        internal static string s5_ExportUploading_msgExporting => ResourceManager.GetString("s5_ExportUploading_msgExporting", resourceCulture);
        internal static string s5_ExportUploading_msgNewFolder => ResourceManager.GetString("s5_ExportUploading_msgNewFolder", resourceCulture);
        internal static string s5_ExportUploading_msgNewFolderName => ResourceManager.GetString("s5_ExportUploading_msgNewFolderName", resourceCulture);
        internal static string s5_ExportUploading_msgPreparingWebSiteFiles => ResourceManager.GetString("s5_ExportUploading_msgPreparingWebSiteFiles", resourceCulture);
        internal static string s5_ExportUploading_msgRenameFile => ResourceManager.GetString("s5_ExportUploading_msgRenameFile", resourceCulture);
        internal static string s5_ExportUploading_msgRetryErrorFile => ResourceManager.GetString("s5_ExportUploading_msgRetryErrorFile", resourceCulture);
        /// <summary>
        /// The statusCompleted, statusQueued and statusTransferring keys are three separate
        /// lookups. No mapping from any state value to these keys exists in this class.
        /// </summary>
        internal static string s5_ExportUploading_statusCompleted => ResourceManager.GetString("s5_ExportUploading_statusCompleted", resourceCulture);
        internal static string s5_ExportUploading_statusQueued => ResourceManager.GetString("s5_ExportUploading_statusQueued", resourceCulture);
        internal static string s5_ExportUploading_statusTransferring => ResourceManager.GetString("s5_ExportUploading_statusTransferring", resourceCulture);
        /// <summary>
        /// The s5_frmExportParameters_ group is the last block. It follows the same pattern: a
        /// literal key equal to the property name, with resourceCulture passed on each read.
        /// </summary>
        internal static string s5_frmExportParameters_btnCancel => ResourceManager.GetString("s5_frmExportParameters_btnCancel", resourceCulture);
        internal static string s5_frmExportParameters_btnOK => ResourceManager.GetString("s5_frmExportParameters_btnOK", resourceCulture);
        /// <summary>
        /// The four cboServerType keys, FTP, FTPES, FTPS and SFTP, are distinct entries. Adding
        /// another choice would need both a new resource and a new property with a matching
        /// literal.
        /// </summary>
        internal static string s5_frmExportParameters_cboServerType_FTP => ResourceManager.GetString("s5_frmExportParameters_cboServerType_FTP", resourceCulture);
        internal static string s5_frmExportParameters_cboServerType_FTPES => ResourceManager.GetString("s5_frmExportParameters_cboServerType_FTPES", resourceCulture);
        internal static string s5_frmExportParameters_cboServerType_FTPS => ResourceManager.GetString("s5_frmExportParameters_cboServerType_FTPS", resourceCulture);
        internal static string s5_frmExportParameters_cboServerType_SFTP => ResourceManager.GetString("s5_frmExportParameters_cboServerType_SFTP", resourceCulture);
        internal static string s5_frmExportParameters_chkGZip => ResourceManager.GetString("s5_frmExportParameters_chkGZip", resourceCulture);
        internal static string s5_frmExportParameters_chkSavePassword => ResourceManager.GetString("s5_frmExportParameters_chkSavePassword", resourceCulture);
        internal static string s5_frmExportParameters_chkUsePassiveFTP => ResourceManager.GetString("s5_frmExportParameters_chkUsePassiveFTP", resourceCulture);
        /// <summary>
        /// The imt keys in this group, Database, Email, FTPOption, Parameters and ServerFolder, are
        /// each looked up alone.
        /// </summary>
        internal static string s5_frmExportParameters_imtDatabase => ResourceManager.GetString("s5_frmExportParameters_imtDatabase", resourceCulture);
        internal static string s5_frmExportParameters_imtEmail => ResourceManager.GetString("s5_frmExportParameters_imtEmail", resourceCulture);
        internal static string s5_frmExportParameters_imtFTPOption => ResourceManager.GetString("s5_frmExportParameters_imtFTPOption", resourceCulture);
        internal static string s5_frmExportParameters_imtParameters => ResourceManager.GetString("s5_frmExportParameters_imtParameters", resourceCulture);
        internal static string s5_frmExportParameters_imtServerFolder => ResourceManager.GetString("s5_frmExportParameters_imtServerFolder", resourceCulture);
        internal static string s5_frmExportParameters_lblDatabaseDesc => ResourceManager.GetString("s5_frmExportParameters_lblDatabaseDesc", resourceCulture);
        /// <summary>
        /// The lblDB keys, Host, Name, Password and Username, are separate entries. They share
        /// nothing beyond their common prefix.
        /// </summary>
        internal static string s5_frmExportParameters_lblDBHost => ResourceManager.GetString("s5_frmExportParameters_lblDBHost", resourceCulture);
        internal static string s5_frmExportParameters_lblDBName => ResourceManager.GetString("s5_frmExportParameters_lblDBName", resourceCulture);
        internal static string s5_frmExportParameters_lblDBPassword => ResourceManager.GetString("s5_frmExportParameters_lblDBPassword", resourceCulture);
        internal static string s5_frmExportParameters_lblDBUsername => ResourceManager.GetString("s5_frmExportParameters_lblDBUsername", resourceCulture);
        internal static string s5_frmExportParameters_lblEmailDesc => ResourceManager.GetString("s5_frmExportParameters_lblEmailDesc", resourceCulture);
        internal static string s5_frmExportParameters_lblEmailFormScriptType => ResourceManager.GetString("s5_frmExportParameters_lblEmailFormScriptType", resourceCulture);
        internal static string s5_frmExportParameters_lblEncryptMode => ResourceManager.GetString("s5_frmExportParameters_lblEncryptMode", resourceCulture);
        internal static string s5_frmExportParameters_lblFormSubmit => ResourceManager.GetString("s5_frmExportParameters_lblFormSubmit", resourceCulture);
        internal static string s5_frmExportParameters_lblFTP => ResourceManager.GetString("s5_frmExportParameters_lblFTP", resourceCulture);
        /// <summary>
        /// As with every member, this getter holds no state. Its result depends only on the stored
        /// resources and on resourceCulture at the moment of the read.
        /// </summary>
        internal static string s5_frmExportParameters_lblMaxConnections => ResourceManager.GetString("s5_frmExportParameters_lblMaxConnections", resourceCulture);
        internal static string s5_frmExportParameters_lblPassword => ResourceManager.GetString("s5_frmExportParameters_lblPassword", resourceCulture);
        internal static string s5_frmExportParameters_lblPort => ResourceManager.GetString("s5_frmExportParameters_lblPort", resourceCulture);
        internal static string s5_frmExportParameters_lblSenderEmail => ResourceManager.GetString("s5_frmExportParameters_lblSenderEmail", resourceCulture);
        /// <summary>
        /// This is the final entry. Its key, like all the others, must stay identical to the
        /// property name for the lookup to find it.
        /// </summary>
        internal static string s5_frmExportParameters_lblServerFolderDesc => ResourceManager.GetString("s5_frmExportParameters_lblServerFolderDesc", resourceCulture);
    }
}
