namespace NorroTor.Localization.Implementation.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Resources {

        internal static string s1_Cart_frmCouponCodes_tlmPercDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmCouponCodes_tlmPercDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmCurrency_btnClose {
            get {
                return ResourceManager.GetString("s1_Cart_frmCurrency_btnClose", resourceCulture);
            }
        }

        internal static string s1_Cart_frmCurrency_clmnCurrencyCode {
            get {
                return ResourceManager.GetString("s1_Cart_frmCurrency_clmnCurrencyCode", resourceCulture);
            }
        }

        internal static string s1_Cart_frmCurrency_clmnCurrencyName {
            get {
                return ResourceManager.GetString("s1_Cart_frmCurrency_clmnCurrencyName", resourceCulture);
            }
        }

        internal static string s1_Cart_frmCurrency_clmnCurrencySymbol {
            get {
                return ResourceManager.GetString("s1_Cart_frmCurrency_clmnCurrencySymbol", resourceCulture);
            }
        }

        internal static string s1_Cart_frmCurrency_lblDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmCurrency_lblDescription", resourceCulture);
            }
        }

        internal static string s1_Cart_frmCurrency_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmCurrency_Title", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_btnCancel", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_btnOK", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_lblValue1 {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_lblValue1", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_lblValue1Description {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_lblValue1Description", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_lblValue2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_lblValue2", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_lblValue2Description {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_lblValue2Description", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_msgSameQuantityDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_msgSameQuantityDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmDiscount_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmDiscount_Title", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_btnAdd {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_btnAdd", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_btnCancel", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_btnOK", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_btnOrder {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_btnOrder", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_btnRemove {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_btnRemove", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_chkDiscountEndDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_chkDiscountEndDate", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_chkDiscountStartDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_chkDiscountStartDate", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_chkIncludeShippingAndPaymentCost {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_chkIncludeShippingAndPaymentCost", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_imtDiscountProp {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_imtDiscountProp", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_lblDiscountMode {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_lblDiscountMode", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_lblOptions {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_lblOptions", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_lvcDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_lvcDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_lvcEndDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_lvcEndDate", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_lvcName {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_lvcName", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_lvcStartDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_lvcStartDate", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_optAmount {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_optAmount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_optCoupon {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_optCoupon", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_optFixedDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_optFixedDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_optPercDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_optPercDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_Title", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_tlmFixedDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_tlmFixedDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmOrderDiscounts_tlmPercDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmOrderDiscounts_tlmPercDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_btnCancel", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_btnOK", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_chkEnableApplePay {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_chkEnableApplePay", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_chkEnableCreditCartDirect {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_chkEnableCreditCartDirect", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_chkEnableGooglePay {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_chkEnableGooglePay", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_chkEnablePaymentSave {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_chkEnablePaymentSave", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_chkinstallments {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_chkinstallments", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_lblPayPalLater {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_lblPayPalLater", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPayPalSettings_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmPayPalSettings_Title", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_btnCancel", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_btnOK", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_chkAddSpace {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_chkAddSpace", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_chkCurrencyToRight {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_chkCurrencyToRight", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_imtPreview {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_imtPreview", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_imtSettings {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_imtSettings", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_lblDecimalDigits {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_lblDecimalDigits", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_lblDecimalSeparator {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_lblDecimalSeparator", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_lblGroupSeparator {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_lblGroupSeparator", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_lblShowZeroAs {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_lblShowZeroAs", resourceCulture);
            }
        }

        internal static string s1_Cart_frmPriceFormat_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmPriceFormat_Title", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_btnAdd {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_btnAdd", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_btnCancel", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_btnEdit {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_btnEdit", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_btnOK", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_btnRemove {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_btnRemove", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_btnRename {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_btnRename", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkCoupon {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkCoupon", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkDigitalProduct {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkDigitalProduct", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkDiscountEndDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkDiscountEndDate", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkDiscountStartDate {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkDiscountStartDate", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkIsNew {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkIsNew", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkMinQuantity {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkMinQuantity", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkMultiSelApplyAll {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkMultiSelApplyAll", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_chkTagTitle {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_chkTagTitle", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcAvailabilityType_Dynamic {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcAvailabilityType_Dynamic", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcAvailabilityType_Fixed {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcAvailabilityType_Fixed", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcAvailabilityType_Hidden {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcAvailabilityType_Hidden", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcDetailsType_DetailsPage {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcDetailsType_DetailsPage", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcDetailsType_Link {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcDetailsType_Link", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcDetailsType_None {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcDetailsType_None", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcFileSourceType_Internet {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcFileSourceType_Internet", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imcFileSourceType_LocalFile {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imcFileSourceType_LocalFile", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imtOptionProp {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imtOptionProp", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imtPreview {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imtPreview", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_imtShowBoxProperty {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_imtShowBoxProperty", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblAddSubOption {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblAddSubOption", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblAvailabilityAvailable {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblAvailabilityAvailable", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblAvailabilityLack {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblAvailabilityLack", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblAvailabilityNotAvailable {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblAvailabilityNotAvailable", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblDeliveryDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblDeliveryDescription", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblDescription", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblDetails {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblDetails", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblDiffPrice {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblDiffPrice", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblDiffWeight {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblDiffWeight", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblDigitalProductInfo {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblDigitalProductInfo", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblFilePath {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblFilePath", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblFileSourceType {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblFileSourceType", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblImages {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblImages", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblLink {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblLink", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblName {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblName", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblNewSubOption {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblNewSubOption", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblOptions {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblOptions", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblPageDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblPageDescription", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblPageKeywords {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblPageKeywords", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblPrice {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblPrice", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblQuantityAlert {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblQuantityAlert", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblQuantityOnline {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblQuantityOnline", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblQuantityToAdd {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblQuantityToAdd", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblRenameSubOptionNote {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblRenameSubOptionNote", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblSEO {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblSEO", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblSize {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblSize", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblSKU {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblSKU", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblSlug {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblSlug", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblSubOptionList {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblSubOptionList", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabAvailability {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabAvailability", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabDetails {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabDetails", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabDetailsPro {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabDetailsPro", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabGeneral {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabGeneral", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabImages {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabImages", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabOptions {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabOptions", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTabProperties {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTabProperties", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTag {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTag", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTagTitle {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTagTitle", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTemporaryLink {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTemporaryLink", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTemporaryLinkDays {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTemporaryLinkDays", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblTransition {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblTransition", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblUrl {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblUrl", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblVAT {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblVAT", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lblWeight {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lblWeight", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvcDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvcDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvcName {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvcName", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvcPrice {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvcPrice", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvcPropertyName {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvcPropertyName", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvcPropertyValue {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvcPropertyValue", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvcQuantity {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvcQuantity", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvcWeight {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvcWeight", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvgOtherCategories {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvgOtherCategories", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_lvgSameCategory {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_lvgSameCategory", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_msgDeleteProperty {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_msgDeleteProperty", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_msgDeleteSubOption {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_msgDeleteSubOption", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_msgMissingPropertyList {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_msgMissingPropertyList", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_msgMultiSelectAlert {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_msgMultiSelectAlert", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_msgPropertyAlreadyExist {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_msgPropertyAlreadyExist", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_msgSendToDatabaseNeededForAvailability {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_msgSendToDatabaseNeededForAvailability", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_msgSendToDatabaseNeededForDigitalProducts {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_msgSendToDatabaseNeededForDigitalProducts", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_newPropertyName {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_newPropertyName", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_optAvailabilityAvailable {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_optAvailabilityAvailable", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_optAvailabilityLack {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_optAvailabilityLack", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_optAvailabilityNotAvailable {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_optAvailabilityNotAvailable", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_optFixedDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_optFixedDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_OptionName {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_OptionName", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_optNoDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_optNoDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_optPercDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_optPercDiscount", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_tabPage1 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage1", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_tabPage2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage2", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_tabPage3 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage3", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_tabPage4 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage4", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_tabPage5 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage5", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_tabPage6 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage6", resourceCulture);
            }
        }

        internal static string s1_Cart_frmProduct_tabPage7 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage7", resourceCulture);
            }
        }
    }
}
