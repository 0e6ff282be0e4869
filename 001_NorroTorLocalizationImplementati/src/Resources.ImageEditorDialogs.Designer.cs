namespace NorroTor.Localization.Implementation.Properties
{
    internal partial class Resources
    {

        internal static string dlg_frmObjectManagement_msgUntrustedApp
        {
            get
            {
                return ResourceManager.GetString("dlg_frmObjectManagement_msgUntrustedApp", resourceCulture);
            }
        }

        internal static string dlg_frmObjectManagement_msgUpdateAppsLibrary
        {
            get
            {
                return ResourceManager.GetString("dlg_frmObjectManagement_msgUpdateAppsLibrary", resourceCulture);
            }
        }

        internal static string dlg_frmObjectManagement_ThirdPartyDisclaimer
        {
            get
            {
                return ResourceManager.GetString("dlg_frmObjectManagement_ThirdPartyDisclaimer", resourceCulture);
            }
        }

        internal static string dlg_frmObjectManagement_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_frmObjectManagement_Title", resourceCulture);
            }
        }

        internal static string dlg_frmOnlineMedia_btnBuy
        {
            get
            {
                return ResourceManager.GetString("dlg_frmOnlineMedia_btnBuy", resourceCulture);
            }
        }

        internal static string dlg_frmOnlineMedia_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_frmOnlineMedia_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_frmOnlineMedia_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_frmOnlineMedia_btnOK", resourceCulture);
            }
        }

        internal static string dlg_frmPages_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_frmPages_btnCollapse
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_btnCollapse", resourceCulture);
            }
        }

        internal static string dlg_frmPages_btnExpand
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_btnExpand", resourceCulture);
            }
        }

        internal static string dlg_frmPages_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_btnOK", resourceCulture);
            }
        }

        internal static string dlg_frmPages_lblText
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_lblText", resourceCulture);
            }
        }

        internal static string dlg_frmPages_lblTextLevel
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_lblTextLevel", resourceCulture);
            }
        }

        internal static string dlg_frmPages_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_Title", resourceCulture);
            }
        }

        internal static string dlg_frmPages_TitleLevel
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPages_TitleLevel", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_btnOK", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblDate
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblDate", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblDescription
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblDescription", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblImage
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblImage", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblLink1
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblLink1", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblLink2
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblLink2", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblLinkCaption1
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblLinkCaption1", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblLinkCaption2
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblLinkCaption2", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_lblTitle
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_lblTitle", resourceCulture);
            }
        }

        internal static string dlg_frmPortfolioCard_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_frmPortfolioCard_Title", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_btnOK", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_chkKeepRatio
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_chkKeepRatio", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_imtProp
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_imtProp", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_imtSize
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_imtSize", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_lblALT
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_lblALT", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_lblHeight
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_lblHeight", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_lblTitle
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_lblTitle", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_lblWidth
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_lblWidth", resourceCulture);
            }
        }

        internal static string dlg_frmTextImageProp_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_frmTextImageProp_Title", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_BevelInset
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_BevelInset", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_BevelOutset
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_BevelOutset", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_btnApply
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_btnApply", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_btnLibraryAdd
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_btnLibraryAdd", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_btnLibraryDel
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_btnLibraryDel", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_btnOK", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_btnSaveAs
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_btnSaveAs", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_chkFlipHorizontal
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_chkFlipHorizontal", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_chkFlipVertical
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_chkFlipVertical", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_imtCrop
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_imtCrop", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_imtFlip
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_imtFlip", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_imtPreviewMain
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_imtPreviewMain", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_imtRotate
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_imtRotate", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_imtSettings
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_imtSettings", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblAngle
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblAngle", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblBlue
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblBlue", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblBlur
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblBlur", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblBrightness
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblBrightness", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblContrast
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblContrast", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblDiffusion
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblDiffusion", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblEffectColor
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblEffectColor", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblEffectType
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblEffectType", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblFrequency
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblFrequency", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblGreen
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblGreen", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblHeight
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblHeight", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblHorizontal
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblHorizontal", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblHue
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblHue", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lbLightness
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lbLightness", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblLeft
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblLeft", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblLibrary
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblLibrary", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblOffset
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblOffset", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblOffsetX
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblOffsetX", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblOffsetY
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblOffsetY", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblOpacity
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblOpacity", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblRatio
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblRatio", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblRed
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblRed", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblSaturation
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblSaturation", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblSharp
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblSharp", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblSize
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblSize", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblThickness
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblThickness", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblThicknessIn
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblThicknessIn", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblThicknessOut
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblThicknessOut", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblTolerance
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblTolerance", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblTop
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblTop", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblVertical
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblVertical", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lblWidth
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lblWidth", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_List_Custom
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_List_Custom", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_List_None
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_List_None", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lvgCustom
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lvgCustom", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_lvgPredefined
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_lvgPredefined", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_msgStyleAlreadyPresent
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_msgStyleAlreadyPresent", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_msgStyleApplied
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_msgStyleApplied", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_optRotate180
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_optRotate180", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_optRotate270
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_optRotate270", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_optRotate90
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_optRotate90", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_optRotateNone
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_optRotateNone", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_Ratio1x1
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_Ratio1x1", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_RatioCustom
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_RatioCustom", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_tabPage1
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_tabPage1", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_tabPage2
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_tabPage2", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_tabPage3
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_tabPage3", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_tabPage4
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_tabPage4", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_tabPage5
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_tabPage5", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_tabPage6
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_tabPage6", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_tabPage7
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_tabPage7", resourceCulture);
            }
        }

        internal static string dlg_ImageEditor_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_ImageEditor_Title", resourceCulture);
            }
        }

        internal static string dlg_InputBox_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_InputBox_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_InputBox_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_InputBox_btnOK", resourceCulture);
            }
        }

        internal static string dlg_ObjectVisibility_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_ObjectVisibility_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_ObjectVisibility_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_ObjectVisibility_btnOK", resourceCulture);
            }
        }

        internal static string dlg_ObjectVisibility_imtObjectList
        {
            get
            {
                return ResourceManager.GetString("dlg_ObjectVisibility_imtObjectList", resourceCulture);
            }
        }

        internal static string dlg_ObjectVisibility_Object
        {
            get
            {
                return ResourceManager.GetString("dlg_ObjectVisibility_Object", resourceCulture);
            }
        }

        internal static string dlg_ObjectVisibility_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_ObjectVisibility_Title", resourceCulture);
            }
        }

        internal static string dlg_ObjectVisibility_Visibility
        {
            get
            {
                return ResourceManager.GetString("dlg_ObjectVisibility_Visibility", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_btnOK", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_Fri
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_Fri", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_lblDay
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_lblDay", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_lblHourEnd
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_lblHourEnd", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_lblHourStart
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_lblHourStart", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_Mon
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_Mon", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_Sat
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_Sat", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_Sun
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_Sun", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_Thu
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_Thu", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_Tue
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_Tue", resourceCulture);
            }
        }

        internal static string dlg_OpenDay_Wed
        {
            get
            {
                return ResourceManager.GetString("dlg_OpenDay_Wed", resourceCulture);
            }
        }

        internal static string dlg_Parallax_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_Parallax_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_btnOK", resourceCulture);
            }
        }

        internal static string dlg_Parallax_imtPreview
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_imtPreview", resourceCulture);
            }
        }

        internal static string dlg_Parallax_imtSettings
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_imtSettings", resourceCulture);
            }
        }

        internal static string dlg_Parallax_lblDescription
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_lblDescription", resourceCulture);
            }
        }

        internal static string dlg_Parallax_lblFixed
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_lblFixed", resourceCulture);
            }
        }

        internal static string dlg_Parallax_lblInverse
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_lblInverse", resourceCulture);
            }
        }

        internal static string dlg_Parallax_lblNone
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_lblNone", resourceCulture);
            }
        }

        internal static string dlg_Parallax_lblNormal
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_lblNormal", resourceCulture);
            }
        }

        internal static string dlg_Parallax_lblZoom
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_lblZoom", resourceCulture);
            }
        }

        internal static string dlg_Parallax_lblZoomDescr
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_lblZoomDescr", resourceCulture);
            }
        }

        internal static string dlg_Parallax_optFixed
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_optFixed", resourceCulture);
            }
        }

        internal static string dlg_Parallax_optInverse
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_optInverse", resourceCulture);
            }
        }

        internal static string dlg_Parallax_optNone
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_optNone", resourceCulture);
            }
        }

        internal static string dlg_Parallax_optNormal
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_optNormal", resourceCulture);
            }
        }

        internal static string dlg_Parallax_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_Parallax_Title", resourceCulture);
            }
        }

        internal static string dlg_WebSiteBreakpoint_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_WebSiteBreakpoint_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_WebSiteBreakpoint_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_WebSiteBreakpoint_btnOK", resourceCulture);
            }
        }

        internal static string dlg_WebSiteBreakpoint_lblURL
        {
            get
            {
                return ResourceManager.GetString("dlg_WebSiteBreakpoint_lblURL", resourceCulture);
            }
        }

        internal static string dlg_WebSiteBreakpoint_lblValue
        {
            get
            {
                return ResourceManager.GetString("dlg_WebSiteBreakpoint_lblValue", resourceCulture);
            }
        }

        internal static string dlg_WebSiteBreakpoint_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_WebSiteBreakpoint_Title", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_btnCancel
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_btnCancel", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_btnOK
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_btnOK", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_lblFlagFile
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_lblFlagFile", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_lblLanguageCode
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_lblLanguageCode", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_lblLanguageURL
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_lblLanguageURL", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_lblLink
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_lblLink", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_lblName
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_lblName", resourceCulture);
            }
        }

        internal static string dlg_WebsiteLanguage_Title
        {
            get
            {
                return ResourceManager.GetString("dlg_WebsiteLanguage_Title", resourceCulture);
            }
        }

        internal static string frmApiLogin_btnCancel
        {
            get
            {
                return ResourceManager.GetString("frmApiLogin_btnCancel", resourceCulture);
            }
        }

        internal static string frmApiLogin_btnOK
        {
            get
            {
                return ResourceManager.GetString("frmApiLogin_btnOK", resourceCulture);
            }
        }

        internal static string frmApiLogin_lblDescription
        {
            get
            {
                return ResourceManager.GetString("frmApiLogin_lblDescription", resourceCulture);
            }
        }

        internal static string frmApiLogin_lblEmail
        {
            get
            {
                return ResourceManager.GetString("frmApiLogin_lblEmail", resourceCulture);
            }
        }

        internal static string frmApiLogin_lblNeedHelp
        {
            get
            {
                return ResourceManager.GetString("frmApiLogin_lblNeedHelp", resourceCulture);
            }
        }

        internal static string frmApiLogin_lblPassword
        {
            get
            {
                return ResourceManager.GetString("frmApiLogin_lblPassword", resourceCulture);
            }
        }

        internal static string frmApiLogin_Title
        {
            get
            {
                return ResourceManager.GetString("frmApiLogin_Title", resourceCulture);
            }
        }

        internal static string frmPreviewQrCode_btnOK
        {
            get
            {
                return ResourceManager.GetString("frmPreviewQrCode_btnOK", resourceCulture);
            }
        }

        internal static string frmPreviewQrCode_lblAddressInfo
        {
            get
            {
                return ResourceManager.GetString("frmPreviewQrCode_lblAddressInfo", resourceCulture);
            }
        }

        internal static string frmPreviewQrCode_lblDescription
        {
            get
            {
                return ResourceManager.GetString("frmPreviewQrCode_lblDescription", resourceCulture);
            }
        }

        internal static string frmPreviewQrCode_lblStep1
        {
            get
            {
                return ResourceManager.GetString("frmPreviewQrCode_lblStep1", resourceCulture);
            }
        }

        internal static string frmPreviewQrCode_lblStep2
        {
            get
            {
                return ResourceManager.GetString("frmPreviewQrCode_lblStep2", resourceCulture);
            }
        }

        internal static string frmPreviewQrCode_lblStep3
        {
            get
            {
                return ResourceManager.GetString("frmPreviewQrCode_lblStep3", resourceCulture);
            }
        }

        internal static string frmPreviewQrCode_Title
        {
            get
            {
                return ResourceManager.GetString("frmPreviewQrCode_Title", resourceCulture);
            }
        }

        internal static string frmSettings_msgError_CannotChangeL10n
        {
            get
            {
                return ResourceManager.GetString("frmSettings_msgError_CannotChangeL10n", resourceCulture);
            }
        }

        internal static string frmSettings_msgRestartToChangeL10n
        {
            get
            {
                return ResourceManager.GetString("frmSettings_msgRestartToChangeL10n", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_BG
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_BG", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_BR
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_BR", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_CZ
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_CZ", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_DA
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_DA", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_DE
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_DE", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_EL
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_EL", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_EN
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_EN", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_ES
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_ES", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_FR
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_FR", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_HU
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_HU", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_IT
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_IT", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_JP
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_JP", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_LV
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_LV", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_NL
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_NL", resourceCulture);
            }
        }

        internal static string frmSettings_UILanguage_PL
        {
            get
            {
                return ResourceManager.GetString("frmSettings_UILanguage_PL", resourceCulture);
            }
        }
    }
}
