namespace NorroTor.Localization.Implementation.Properties;

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
// Questa classe č stata generata automaticamente dalla classe StronglyTypedResourceBuilder
// utilizzando uno strumento, ad esempio ResGen o Visual Studio.
// Per aggiungere o rimuovere un membro, modificare il file con estensione ResX, quindi eseguire di nuovo ResGen
// con l'opzione /str oppure ricompilare il progetto di VS.
internal partial class Resources
{

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_tabContent
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_tabContent", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_tabFooter
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_tabFooter", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_tabFooterBackground
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_tabFooterBackground", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_tabHeader
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_tabHeader", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_tabHeaderBackground
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_tabHeaderBackground", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_tabSideBar
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_tabSideBar", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_tlmFitDimensions
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_tlmFitDimensions", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TempEditor_txtSearch
    {
        get
        {
            return ResourceManager.GetString("s2_TempEditor_txtSearch", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_lblBreakPoints
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_lblBreakPoints", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_lblExport
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_lblExport", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_lblImport
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_lblImport", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_lblObjects
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_lblObjects", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_lblWizTitle
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_lblWizTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_optExport
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_optExport", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_optImport
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_optImport", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_optUseBothObjects
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_optUseBothObjects", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_optUseProjectBreakPoints
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_optUseProjectBreakPoints", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_optUseProjectObjects
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_optUseProjectObjects", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_optUseTemplateBreakPoints
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_optUseTemplateBreakPoints", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateChange_optUseTemplateObjects
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateChange_optUseTemplateObjects", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateLibrary_New
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateLibrary_New", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateLibrary_TemplateCopy
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateLibrary_TemplateCopy", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnEditTemplate
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnEditTemplate", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnEditTemplate_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnEditTemplate_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnEmail
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnEmail", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnEmail_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnEmail_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnHeaderFooter
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnHeaderFooter", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnHeaderFooter_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnHeaderFooter_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnImportExportTemplate
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnImportExportTemplate", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnImportExportTemplate_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnImportExportTemplate_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnNavigationOptions
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnNavigationOptions", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnNavigationOptions_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnNavigationOptions_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnResponsiveSettings
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnResponsiveSettings", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnResponsiveSettings_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnResponsiveSettings_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnShowBox
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnShowBox", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnShowBox_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnShowBox_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnTextStyle
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnTextStyle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnTextStyle_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnTextStyle_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnTooltip
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnTooltip", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_btnTooltip_Descr
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_btnTooltip_Descr", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_lblDescription
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_lblDescription", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s2_TemplateStyles_lblWizTitle
    {
        get
        {
            return ResourceManager.GetString("s2_TemplateStyles_lblWizTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LevelProperties_chkHideSubLevel
    {
        get
        {
            return ResourceManager.GetString("s3_LevelProperties_chkHideSubLevel", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LevelProperties_imtOption
    {
        get
        {
            return ResourceManager.GetString("s3_LevelProperties_imtOption", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LevelProperties_imtSettings
    {
        get
        {
            return ResourceManager.GetString("s3_LevelProperties_imtSettings", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LevelProperties_lblDescription
    {
        get
        {
            return ResourceManager.GetString("s3_LevelProperties_lblDescription", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LevelProperties_lblLink
    {
        get
        {
            return ResourceManager.GetString("s3_LevelProperties_lblLink", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LevelProperties_lblMenuIcon
    {
        get
        {
            return ResourceManager.GetString("s3_LevelProperties_lblMenuIcon", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LevelProperties_lblWizTitle
    {
        get
        {
            return ResourceManager.GetString("s3_LevelProperties_lblWizTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LockPage_btnCancel
    {
        get
        {
            return ResourceManager.GetString("s3_LockPage_btnCancel", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LockPage_btnOK
    {
        get
        {
            return ResourceManager.GetString("s3_LockPage_btnOK", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LockPage_chkLock
    {
        get
        {
            return ResourceManager.GetString("s3_LockPage_chkLock", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LockPage_lblInfo
    {
        get
        {
            return ResourceManager.GetString("s3_LockPage_lblInfo", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LockPage_lblNote
    {
        get
        {
            return ResourceManager.GetString("s3_LockPage_lblNote", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_LockPage_Title
    {
        get
        {
            return ResourceManager.GetString("s3_LockPage_Title", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_AddLevel
    {
        get
        {
            return ResourceManager.GetString("s3_Map_AddLevel", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_AddPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_AddPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_AddSeparator
    {
        get
        {
            return ResourceManager.GetString("s3_Map_AddSeparator", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btn404Page
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btn404Page", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnCollapse
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnCollapse", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnCopy
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnCopy", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnCut
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnCut", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnEdit
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnEdit", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnExpand
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnExpand", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnHidePage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnHidePage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnHidePageTooltip
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnHidePageTooltip", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnLockPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnLockPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnLockPageTooltip
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnLockPageTooltip", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnNewLevel
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnNewLevel", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnNewPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnNewPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnNewSeparator
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnNewSeparator", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnPaste
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnPaste", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnProperties
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnProperties", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnRemove
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnRemove", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnRename
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnRename", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnWorkingPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnWorkingPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_btnWorkingPageTooltip
    {
        get
        {
            return ResourceManager.GetString("s3_Map_btnWorkingPageTooltip", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_CartPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_CartPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_CartSearchPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_CartSearchPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_CartWishlistPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_CartWishlistPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_colDescription
    {
        get
        {
            return ResourceManager.GetString("s3_Map_colDescription", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_colMap
    {
        get
        {
            return ResourceManager.GetString("s3_Map_colMap", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_colTitleEx
    {
        get
        {
            return ResourceManager.GetString("s3_Map_colTitleEx", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_HomePage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_HomePage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_ItemCopy
    {
        get
        {
            return ResourceManager.GetString("s3_Map_ItemCopy", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_lblDescription
    {
        get
        {
            return ResourceManager.GetString("s3_Map_lblDescription", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_lblWizTitle
    {
        get
        {
            return ResourceManager.GetString("s3_Map_lblWizTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_LoginPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_LoginPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_Menu
    {
        get
        {
            return ResourceManager.GetString("s3_Map_Menu", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_MsgReachedMaximumPages
    {
        get
        {
            return ResourceManager.GetString("s3_Map_MsgReachedMaximumPages", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_MsgRemoveMapLevel
    {
        get
        {
            return ResourceManager.GetString("s3_Map_MsgRemoveMapLevel", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_MsgWarningPages
    {
        get
        {
            return ResourceManager.GetString("s3_Map_MsgWarningPages", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_ProductPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_ProductPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_SearchPage
    {
        get
        {
            return ResourceManager.GetString("s3_Map_SearchPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_Map_SpacialPages
    {
        get
        {
            return ResourceManager.GetString("s3_Map_SpacialPages", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkBackgroundImageFixed
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkBackgroundImageFixed", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkEnableProps
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkEnableProps", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkFileName
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkFileName", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkHideForThisPage
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkHideForThisPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkNoGraphicPage
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkNoGraphicPage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkPageTitle
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkPageTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkSiteMap
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkSiteMap", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_chkTagTitle
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_chkTagTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Frequency_Always
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Frequency_Always", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Frequency_EveryDay
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Frequency_EveryDay", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Frequency_EveryHour
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Frequency_EveryHour", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Frequency_EveryMonth
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Frequency_EveryMonth", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Frequency_EveryWeek
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Frequency_EveryWeek", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Frequency_EveryYear
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Frequency_EveryYear", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Frequency_Never
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Frequency_Never", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_imtOption
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_imtOption", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_imtPropTemplate
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_imtPropTemplate", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_imtSiteMap
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_imtSiteMap", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblAlign
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblAlign", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblBackColor
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblBackColor", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblBackImage
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblBackImage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblContentsPriority
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblContentsPriority", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblFileNameFormat
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblFileNameFormat", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblHTMLCode
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblHTMLCode", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblImageLayout
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblImageLayout", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblLink
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblLink", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblMenuIcon
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblMenuIcon", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblPageDescription
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblPageDescription", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblPageKeywords
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblPageKeywords", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblPageWidth
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblPageWidth", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblUpdateFrequency
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblUpdateFrequency", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_lblWizTitle
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_lblWizTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_phpTemplateWarning
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_phpTemplateWarning", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Priority_Medium
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Priority_Medium", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Priority_VeryHigh
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Priority_VeryHigh", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_Priority_VeryLow
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_Priority_VeryLow", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_tabPanel1
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_tabPanel1", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_tabPanel2
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_tabPanel2", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_PageProperties_tabPanel3
    {
        get
        {
            return ResourceManager.GetString("s3_PageProperties_tabPanel3", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_SeparatorProperties_cboImagePosition_Down
    {
        get
        {
            return ResourceManager.GetString("s3_SeparatorProperties_cboImagePosition_Down", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_SeparatorProperties_cboImagePosition_Up
    {
        get
        {
            return ResourceManager.GetString("s3_SeparatorProperties_cboImagePosition_Up", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_SeparatorProperties_imtSettings
    {
        get
        {
            return ResourceManager.GetString("s3_SeparatorProperties_imtSettings", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_SeparatorProperties_lblImagePosition
    {
        get
        {
            return ResourceManager.GetString("s3_SeparatorProperties_lblImagePosition", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_SeparatorProperties_lblMenuImage
    {
        get
        {
            return ResourceManager.GetString("s3_SeparatorProperties_lblMenuImage", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s3_SeparatorProperties_lblWizTitle
    {
        get
        {
            return ResourceManager.GetString("s3_SeparatorProperties_lblWizTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_Blog_msgDeletePost
    {
        get
        {
            return ResourceManager.GetString("s4_Blog_msgDeletePost", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CardCoverEffectType_Grow
    {
        get
        {
            return ResourceManager.GetString("s4_CardCoverEffectType_Grow", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CardCoverEffectType_None
    {
        get
        {
            return ResourceManager.GetString("s4_CardCoverEffectType_None", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CardCoverEffectType_Rotate
    {
        get
        {
            return ResourceManager.GetString("s4_CardCoverEffectType_Rotate", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CardCoverEffectType_Shrink
    {
        get
        {
            return ResourceManager.GetString("s4_CardCoverEffectType_Shrink", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellMargin_imtAlign
    {
        get
        {
            return ResourceManager.GetString("s4_CellMargin_imtAlign", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellMargin_imtMarginIn
    {
        get
        {
            return ResourceManager.GetString("s4_CellMargin_imtMarginIn", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellMargin_imtMarginOut
    {
        get
        {
            return ResourceManager.GetString("s4_CellMargin_imtMarginOut", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellMargin_lblAlignHor
    {
        get
        {
            return ResourceManager.GetString("s4_CellMargin_lblAlignHor", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellMargin_lblAlignVer
    {
        get
        {
            return ResourceManager.GetString("s4_CellMargin_lblAlignVer", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellMargin_lblWizTitle
    {
        get
        {
            return ResourceManager.GetString("s4_CellMargin_lblWizTitle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_btnApply
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_btnApply", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_btnExport
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_btnExport", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_btnImport
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_btnImport", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_btnLibraryAdd
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_btnLibraryAdd", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_btnLibraryDel
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_btnLibraryDel", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_cboDescription_Always
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_cboDescription_Always", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_cboDescription_OnMouseLeave
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_cboDescription_OnMouseLeave", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_cboDescription_OnMouseOver
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_cboDescription_OnMouseOver", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_imtBorder
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_imtBorder", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_imtCellStyle
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_imtCellStyle", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_imtContentStyles
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_imtContentStyles", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_imtOption
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_imtOption", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_imtPreview
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_imtPreview", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_imtSettings
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_imtSettings", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblBackColor
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblBackColor", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblBorder
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblBorder", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblBorderTop
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblBorderTop", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblChangeColor
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblChangeColor", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblContent
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblContent", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblDescription_Tab1
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblDescription_Tab1", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblDescription_Tab2
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblDescription_Tab2", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblDescription_Tab3
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblDescription_Tab3", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblDescriptionMode
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblDescriptionMode", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblFont
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblFont", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblFontAlign
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblFontAlign", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblForeColor
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblForeColor", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblGradientDiffusion
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblGradientDiffusion", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblGradientDirection
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblGradientDirection", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblGradientEndColor
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblGradientEndColor", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblGradientStartColor
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblGradientStartColor", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblImageAlign
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblImageAlign", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblImageFile
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblImageFile", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblImageLayout
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblImageLayout", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblLink
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblLink", resourceCulture);
        }
    }

    /// <summary>
    ///   Cerca una stringa con nome conforme alle proprietŕ.
    /// </summary>
    internal static string s4_CellStyle_lblMargin
    {
        get
        {
            return ResourceManager.GetString("s4_CellStyle_lblMargin", resourceCulture);
        }
    }
}
