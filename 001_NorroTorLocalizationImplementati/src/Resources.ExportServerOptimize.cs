/*
 * Exposes localized text as read-only static string properties, each fetching one named entry
 * through the class's shared ResourceManager with its resourceCulture setting. Nothing is cached
 * here: every property read performs a fresh GetString lookup, so a change to resourceCulture
 * affects the next read of any property. Each getter passes a key spelled exactly like its own
 * property name, so renaming one side alone breaks the match. The entries all carry the s5_ prefix
 * and fall into four groups by their second name segment: frmExportParameters,
 * frmFTPConnectionTest, frmServerFolder and OptimizeProject.
 */
namespace NorroTor.Localization.Implementation.Properties
{
    internal partial class Resources
    {

        /// <summary>
        /// These getters are static, so ResourceManager and resourceCulture must be static members
        /// of this partial class. Every property below reads the same two members, so all share one
        /// lookup source and one culture setting. Properties are kept in case-insensitive
        /// alphabetical order of their keys, with underscore sorting before letters, so a new entry
        /// goes where its name sorts.
        /// </summary>
        internal static string s5_frmExportParameters_lblServerType
        {
            // GetString looks the key up in resourceCulture's resources and falls back through
            // parent cultures to the neutral resources. A null culture means the calling thread's
            // current UI culture is used. A key found in no resource set yields null rather than
            // an exception, so a caller assigning the result to display text should expect that
            // possibility.
            get { return ResourceManager.GetString("s5_frmExportParameters_lblServerType", resourceCulture); }
        }

        internal static string s5_frmExportParameters_lblSMTP
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_lblSMTP", resourceCulture); }
        }

        internal static string s5_frmExportParameters_lblUsername
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_lblUsername", resourceCulture); }
        }

        /// <summary>
        /// Read through to the end, this group has four lbl entries; SMTP sorts after ServerType
        /// only because the comparison ignores case.
        /// </summary>
        internal static string s5_frmExportParameters_lblWriteAccessFolder
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_lblWriteAccessFolder", resourceCulture); }
        }

        /// <summary>
        /// The three encryption entries, None, SSL and TLS, are separate keys, so each option's
        /// text is translated independently. Anything that lists all three options needs all three
        /// keys present, since a missing one reads as null.
        /// </summary>
        internal static string s5_frmExportParameters_SMTPEncryption_None
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_SMTPEncryption_None", resourceCulture); }
        }

        internal static string s5_frmExportParameters_SMTPEncryption_SSL
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_SMTPEncryption_SSL", resourceCulture); }
        }

        internal static string s5_frmExportParameters_SMTPEncryption_TLS
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_SMTPEncryption_TLS", resourceCulture); }
        }

        /// <summary>
        /// The tabPage keys are numbered, not descriptive, so nothing in this file ties a number to
        /// particular content. Translators must confirm what each tab shows elsewhere before
        /// changing the text.
        /// </summary>
        internal static string s5_frmExportParameters_tabPage1
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_tabPage1", resourceCulture); }
        }

        internal static string s5_frmExportParameters_tabPage2
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_tabPage2", resourceCulture); }
        }

        internal static string s5_frmExportParameters_tabPage3
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_tabPage3", resourceCulture); }
        }

        /// <summary>
        /// Title closes the export parameters group because it sorts after tabPage3 when case is
        /// ignored.
        /// </summary>
        internal static string s5_frmExportParameters_Title
        {
            get { return ResourceManager.GetString("s5_frmExportParameters_Title", resourceCulture); }
        }

        /// <summary>
        /// Starts the frmFTPConnectionTest group: one btn entry, one caption for connection status,
        /// the status texts, then a Title.
        /// </summary>
        internal static string s5_frmFTPConnectionTest_btnCancel
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_btnCancel", resourceCulture); }
        }

        internal static string s5_frmFTPConnectionTest_lblConnectionStatus
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_lblConnectionStatus", resourceCulture); }
        }

        /// <summary>
        /// The seven Status_ entries run from Connecting to UrlCheck in alphabetical order. This
        /// order implies nothing about when each text is shown, so reordering properties here has
        /// no effect on behaviour.
        /// </summary>
        internal static string s5_frmFTPConnectionTest_Status_Connecting
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Status_Connecting", resourceCulture); }
        }

        internal static string s5_frmFTPConnectionTest_Status_DirectoryCheck
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Status_DirectoryCheck", resourceCulture); }
        }

        internal static string s5_frmFTPConnectionTest_Status_Logging
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Status_Logging", resourceCulture); }
        }

        internal static string s5_frmFTPConnectionTest_Status_PHPCheck
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Status_PHPCheck", resourceCulture); }
        }

        internal static string s5_frmFTPConnectionTest_Status_RetrievingTimezone
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Status_RetrievingTimezone", resourceCulture); }
        }

        internal static string s5_frmFTPConnectionTest_Status_TestMulticonnection
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Status_TestMulticonnection", resourceCulture); }
        }

        internal static string s5_frmFTPConnectionTest_Status_UrlCheck
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Status_UrlCheck", resourceCulture); }
        }

        /// <summary>
        /// Each group has its own Title key, so the same word can be translated differently per
        /// window.
        /// </summary>
        internal static string s5_frmFTPConnectionTest_Title
        {
            get { return ResourceManager.GetString("s5_frmFTPConnectionTest_Title", resourceCulture); }
        }

        /// <summary>
        /// Starts the frmServerFolder group, the largest here, with eleven btn entries. btnCancel
        /// and btnOK are separate from the FTP test group's btnCancel, so equal wording must be
        /// kept in step by hand across groups.
        /// </summary>
        internal static string s5_frmServerFolder_btnCancel
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnCancel", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnDelete
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnDelete", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnDownloadFiles
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnDownloadFiles", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnNewFolder
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnNewFolder", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnOK
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnOK", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnRefresh
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnRefresh", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnRename
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnRename", resourceCulture); }
        }

        /// <summary>
        /// btnUp sorts before btnUploadFiles because a key that is a prefix of another comes first.
        /// </summary>
        internal static string s5_frmServerFolder_btnUp
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnUp", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnUploadFiles
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnUploadFiles", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnViewDetails
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnViewDetails", resourceCulture); }
        }

        internal static string s5_frmServerFolder_btnViewList
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_btnViewList", resourceCulture); }
        }

        internal static string s5_frmServerFolder_lblDescription
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_lblDescription", resourceCulture); }
        }

        internal static string s5_frmServerFolder_lblPath
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_lblPath", resourceCulture); }
        }

        /// <summary>
        /// Four lvc entries follow: LocalFile, Progress, Size and Status.
        /// </summary>
        internal static string s5_frmServerFolder_lvcLocalFile
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_lvcLocalFile", resourceCulture); }
        }

        internal static string s5_frmServerFolder_lvcProgress
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_lvcProgress", resourceCulture); }
        }

        internal static string s5_frmServerFolder_lvcSize
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_lvcSize", resourceCulture); }
        }

        internal static string s5_frmServerFolder_lvcStatus
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_lvcStatus", resourceCulture); }
        }

        /// <summary>
        /// Nine msgError entries follow, from AccessDenied to WrongFolder. Each getter returns the
        /// stored text unchanged. If a translation holds format placeholders, the caller must fill
        /// them, since no formatting happens here.
        /// </summary>
        internal static string s5_frmServerFolder_msgErrorAccessDenied
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorAccessDenied", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorConnecting
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorConnecting", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorInvalidAccessData
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorInvalidAccessData", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorMulticonnection
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorMulticonnection", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorNoSuchFolder
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorNoSuchFolder", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorProtocol
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorProtocol", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorRetryLater
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorRetryLater", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorUnexpected
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorUnexpected", resourceCulture); }
        }

        internal static string s5_frmServerFolder_msgErrorWrongFolder
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgErrorWrongFolder", resourceCulture); }
        }

        /// <summary>
        /// Only question-style message in this group; like the rest, it is a plain lookup with no
        /// arguments.
        /// </summary>
        internal static string s5_frmServerFolder_msgQuestionCreateFolder
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_msgQuestionCreateFolder", resourceCulture); }
        }

        /// <summary>
        /// tabLog and tabProgress are named, unlike the numbered tabPage keys of the export
        /// parameters group.
        /// </summary>
        internal static string s5_frmServerFolder_tabLog
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_tabLog", resourceCulture); }
        }

        internal static string s5_frmServerFolder_tabProgress
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_tabProgress", resourceCulture); }
        }

        /// <summary>
        /// The frmServerFolder group ends here; OptimizeProject follows because f sorts before o
        /// when case is ignored.
        /// </summary>
        internal static string s5_frmServerFolder_Title
        {
            get { return ResourceManager.GetString("s5_frmServerFolder_Title", resourceCulture); }
        }

        /// <summary>
        /// Starts the OptimizeProject group with three imt entries: LinkedBackup, LinkedRes and
        /// NotLinkedRes.
        /// </summary>
        internal static string s5_OptimizeProject_imtLinkedBackup
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_imtLinkedBackup", resourceCulture); }
        }

        internal static string s5_OptimizeProject_imtLinkedRes
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_imtLinkedRes", resourceCulture); }
        }

        internal static string s5_OptimizeProject_imtNotLinkedRes
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_imtNotLinkedRes", resourceCulture); }
        }

        /// <summary>
        /// Three lbl entries for Delete, Description and DocumentSizeDesc precede the lblExport
        /// family.
        /// </summary>
        internal static string s5_OptimizeProject_lblDelete
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblDelete", resourceCulture); }
        }

        internal static string s5_OptimizeProject_lblDescription
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblDescription", resourceCulture); }
        }

        internal static string s5_OptimizeProject_lblDocumentSizeDesc
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblDocumentSizeDesc", resourceCulture); }
        }

        internal static string s5_OptimizeProject_lblExport
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblExport", resourceCulture); }
        }

        /// <summary>
        /// The three cbo keys sit under lblExport only by name. Each is an independent lookup, and
        /// reading lblExport fetches none of them. They sort before lblExportPath because
        /// underscore precedes p in the comparison used.
        /// </summary>
        internal static string s5_OptimizeProject_lblExport_cboAllLinkedResources
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblExport_cboAllLinkedResources", resourceCulture); }
        }

        internal static string s5_OptimizeProject_lblExport_cboAllNotLinkedResources
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblExport_cboAllNotLinkedResources", resourceCulture); }
        }

        internal static string s5_OptimizeProject_lblExport_cboAllResources
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblExport_cboAllResources", resourceCulture); }
        }

        internal static string s5_OptimizeProject_lblExportPath
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblExportPath", resourceCulture); }
        }

        /// <summary>
        /// lblWizTitle is the only key in this file with Wiz in its name.
        /// </summary>
        internal static string s5_OptimizeProject_lblWizTitle
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_lblWizTitle", resourceCulture); }
        }

        /// <summary>
        /// The group's only msg entry; it sorts between the lbl and opt entries.
        /// </summary>
        internal static string s5_OptimizeProject_msgDeleteCompleted
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_msgDeleteCompleted", resourceCulture); }
        }

        /// <summary>
        /// optDelete and optExport are separate from lblDelete and lblExport, so each pair's
        /// wording can diverge and both keys must exist for every culture that translates them.
        /// </summary>
        internal static string s5_OptimizeProject_optDelete
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_optDelete", resourceCulture); }
        }

        internal static string s5_OptimizeProject_optExport
        {
            get { return ResourceManager.GetString("s5_OptimizeProject_optExport", resourceCulture); }
        }
    }
}
