/*
 * Exposes localized strings as static read-only properties of the internal partial class
 * Resources, so callers write a property name such as Resources.s1_Cart_frmShipPay_btnOK instead
 * of passing a key string by hand. Every getter passes a fixed key and the class's resourceCulture
 * to ResourceManager.GetString. The text returned follows that culture, falling back through
 * parent cultures to the neutral resources when a culture lacks the key. Nothing is cached in
 * these getters, so each read performs a fresh lookup and a change to resourceCulture affects
 * every later read. The getters share no other state and need no particular order of calls.
 */
namespace NorroTor.Localization.Implementation.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire di nuovo ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Resources {
        
        /// <summary>
        /// Each getter is tied to its resource entry only through the string literal it passes.
        /// Renaming a property leaves the entry untouched. A literal that matches no entry still
        /// compiles, and the mismatch shows up only at run time, as a null result rather than an
        /// error.
        /// </summary>
        internal static string s1_Cart_frmProduct_tabPage8 {
            get {
                // GetString searches the resource set for resourceCulture first, then each parent
                // culture in turn, then the neutral resources. When resourceCulture is null, the
                // search starts from the current thread's UI culture instead. If the key is found
                // nowhere along that chain, the call returns null, and callers that put the result
                // straight into UI text receive that null.
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPage8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched case-sensitively unless the ResourceManager's IgnoreCase flag is set.
        /// The literal must therefore match the entry's name character for character, down to the
        /// capital P in tabPanel9, which sits next to the lowercase-led tabPage8 key above.
        /// </summary>
        internal static string s1_Cart_frmProduct_tabPanel9 {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tabPanel9", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter has no setter and holds no copy of the text. A read made after
        /// resourceCulture changes returns the entry for the new culture, while strings already
        /// handed out keep the value they had when read.
        /// </summary>
        internal static string s1_Cart_frmProduct_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry stored under this key is not a string, for example an image, GetString
        /// throws InvalidOperationException instead of returning a value. A non-string entry must
        /// not reuse a key that one of these string getters reads.
        /// </summary>
        internal static string s1_Cart_frmProduct_tlmAddImage {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tlmAddImage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key shares the s1_Cart_frmProduct_ prefix with the four entries above, but the
        /// prefix groups them by name only. The lookup treats every key as an opaque whole and
        /// never relates one entry to another.
        /// </summary>
        internal static string s1_Cart_frmProduct_tlmAddVideo {
            get {
                return ResourceManager.GetString("s1_Cart_frmProduct_tlmAddVideo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffixes btnCancel and btnOK recur under frmShipCountryCost, frmShipmentAmount,
        /// frmShipmentWeight, frmShipPay and frmVATSettings. Each occurrence is its own entry with
        /// its own key. A translation changed under one prefix leaves the others as they were, and
        /// the same text has to be edited in each place if they are meant to stay alike.
        /// </summary>
        internal static string s1_Cart_frmShipCountryCost_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipCountryCost_btnCancel", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipCountryCost_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipCountryCost_btnOK", resourceCulture);
            }
        }
        
        /// <summary>
        /// The frmShipCountryCost entries run from here to its Title. Its lblCountries and
        /// lblSelCountries suffixes appear again under frmVATSettings, as two further independent
        /// entries with their own translations.
        /// </summary>
        internal static string s1_Cart_frmShipCountryCost_lblCostDiff {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipCountryCost_lblCostDiff", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipCountryCost_lblCountries {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipCountryCost_lblCountries", resourceCulture);
            }
        }
        
        /// <summary>
        /// s1_Cart_frmShipCountryCost_lblDescription, s1_Cart_frmShipPay_lblDescription,
        /// s1_Cart_frmVATSettings_lblDescription and s1_Cart_lblDescription are four separate keys.
        /// The lookup never strips a prefix, so when a prefixed entry is missing, the shorter key
        /// is not tried in its place.
        /// </summary>
        internal static string s1_Cart_frmShipCountryCost_lblDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipCountryCost_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipCountryCost_lblSelCountries {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipCountryCost_lblSelCountries", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipCountryCost_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipCountryCost_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The frmShipmentAmount entries begin here. Their key suffixes line up one for one with
        /// the frmShipmentWeight entries further down: btnCancel, btnOK, lblValue1,
        /// lblValue1Description, lblValue2, lblValue2Description, a msgSameQuantity key and Title.
        /// Adding an entry to one set does not add it to the other.
        /// </summary>
        internal static string s1_Cart_frmShipmentAmount_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_btnCancel", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentAmount_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_btnOK", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentAmount_lblValue1 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_lblValue1", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblValue1 and lblValue1Description are read as two separate strings. A culture can
        /// supply one and lack the other, in which case only the missing one falls back to a parent
        /// culture or to the neutral resources.
        /// </summary>
        internal static string s1_Cart_frmShipmentAmount_lblValue1Description {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_lblValue1Description", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentAmount_lblValue2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_lblValue2", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentAmount_lblValue2Description {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_lblValue2Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned exactly as it is; this getter applies no formatting and
        /// takes no arguments. Any filling-in of values is left to the code that reads the string.
        /// </summary>
        internal static string s1_Cart_frmShipmentAmount_msgSameQuantityShipmentAmount {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_msgSameQuantityShipmentAmount", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentAmount_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentAmount_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here the frmShipmentWeight entries begin, mirroring the frmShipmentAmount keys above
        /// suffix for suffix. A translator who updates one set has to update the other separately
        /// to keep them in step.
        /// </summary>
        internal static string s1_Cart_frmShipmentWeight_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_btnCancel", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentWeight_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_btnOK", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentWeight_lblValue1 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_lblValue1", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentWeight_lblValue1Description {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_lblValue1Description", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentWeight_lblValue2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_lblValue2", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentWeight_lblValue2Description {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_lblValue2Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the counterpart of s1_Cart_frmShipmentAmount_msgSameQuantityShipmentAmount.
        /// The two keys differ after their prefixes, so each one needs its own entry in every
        /// culture that translates it.
        /// </summary>
        internal static string s1_Cart_frmShipmentWeight_msgSameQuantityShipmentWeight {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_msgSameQuantityShipmentWeight", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipmentWeight_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipmentWeight_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The frmShipPay prefix covers the largest run of getters in this class, from btnAdd
        /// through TitleShipment. As in the rest of the class, the properties run in name order,
        /// compared without regard to case.
        /// </summary>
        internal static string s1_Cart_frmShipPay_btnAdd {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_btnAdd", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_btnCancel", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_btnEdit {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_btnEdit", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_btnOK", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_btnRemove {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_btnRemove", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_btnSettings {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_btnSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// The chk-suffixed keys under this prefix are five independent entries. None of them is
        /// built from another key or from a shared base key.
        /// </summary>
        internal static string s1_Cart_frmShipPay_chkAutoShipment {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_chkAutoShipment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_chkCountryLimit {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_chkCountryLimit", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_chkManageShipment {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_chkManageShipment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_chkSandbox {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_chkSandbox", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_chkShipCountryEnabled {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_chkShipCountryEnabled", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// s1_Cart_frmShipPay_lblEmailMessage is a separate key from s1_Cart_lblEmailMessageHead
        /// and s1_Cart_lblEmailMessageFooter further down. Changing any one of them does not affect
        /// the others.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lblEmailMessage {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblEmailMessage", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblImage {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblImage", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblManageShipment {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblManageShipment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblName {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblName", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayCustomCode {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayCustomCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblPayKO, lblPayOK and the hyphenated lblPayOK-KO entry are three separate keys. Each is
        /// fetched on its own, and none is composed from the other two.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lblPayKO {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayKO", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayLater {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayLater", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayMode {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayMode", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayNote {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayNote", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblPayNote, lblPayNote_PayPal and lblPayNote_PayPalCP are unrelated keys as far as the
        /// lookup is concerned. Fallback moves across cultures only, never from a suffixed key to a
        /// shorter one. A culture lacking lblPayNote_PayPalCP therefore gets that same key's
        /// parent-culture text, not the text of lblPayNote.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lblPayNote_PayPal {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayNote_PayPal", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayNote_PayPalCP {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayNote_PayPalCP", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayOK", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only property whose name differs from its key. The key holds a hyphen, which
        /// C# does not allow in an identifier, so the property name carries an underscore in its
        /// place.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lblPayOK_KO {
            get {
                // Lookups, translations and searches of the resource data must use the hyphenated
                // key s1_Cart_frmShipPay_lblPayOK-KO. A key built from the property name, with an
                // underscore instead, matches no entry, and GetString returns null for it.
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayOK-KO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three frmShipPay keys ending in Account are distinct entries that share only that
        /// suffix. Each one needs its own translation.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lblPayPalAccount {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayPalAccount", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayPalSettings {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayPalSettings", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayPrice {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayPrice", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblPayState {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblPayState", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblRobokassaAccount {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblRobokassaAccount", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in lblRobokassaID2, lblWebsitePaymentsProID2 and lblWebsitePaymentsProID3 are
        /// part of the key text only. No getter here takes an index or computes a key from a
        /// number.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lblRobokassaID2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblRobokassaID2", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblShipPrice {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblShipPrice", resourceCulture);
            }
        }
        
        /// <summary>
        /// lblTab1 to lblTab5 here, and tabPage1 to tabPage6 further down, are fixed literals. Only
        /// the numbers that appear in these property names exist as getters.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lblTab1 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblTab1", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblTab2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblTab2", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblTab3 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblTab3", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblTab5 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblTab5", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblTrackingCode {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblTrackingCode", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblTrackingURL {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblTrackingURL", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblVAT {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblVAT", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblWebsitePaymentsProAccount {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblWebsitePaymentsProAccount", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblWebsitePaymentsProID2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblWebsitePaymentsProID2", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lblWebsitePaymentsProID3 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lblWebsitePaymentsProID3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four lvc-suffixed keys under frmShipPay are separate from the s1_Cart_lvc keys near
        /// the end of the class. In particular, s1_Cart_frmShipPay_lvcPrice and s1_Cart_lvcPrice
        /// are two different entries.
        /// </summary>
        internal static string s1_Cart_frmShipPay_lvcAmount {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lvcAmount", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lvcCountries {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lvcCountries", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lvcPrice {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lvcPrice", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_lvcWeight {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_lvcWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is paired by name with s1_Cart_frmShipPay_msgSameShipmentPriceWeight just
        /// below. Because they are two separate entries, one can be translated without the other.
        /// </summary>
        internal static string s1_Cart_frmShipPay_msgSameShipmentPriceAmount {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_msgSameShipmentPriceAmount", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_msgSameShipmentPriceWeight {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_msgSameShipmentPriceWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The opt-suffixed keys under frmShipPay, from optAmount to optWeight, are each read
        /// alone. The getters impose no grouping among them; any such grouping lies in the code
        /// that displays the returned strings.
        /// </summary>
        internal static string s1_Cart_frmShipPay_optAmount {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_optAmount", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_optFixed {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_optFixed", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_optPayLater {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_optPayLater", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_optPayNow {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_optPayNow", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_optPercentual {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_optPercentual", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_optTrackingCode {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_optTrackingCode", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_optWeight {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_optWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PayPalCPOnboarding keys run from here to PPCPUnsupportedCountry. They all share one
        /// prefix, but each is a full key of its own, and none of them is assembled at run time
        /// from parts.
        /// </summary>
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_Button {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_Button", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_CCUnsupportedCountry {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_CCUnsupportedCountry", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three keys pair a base name with a _Link suffix: CCUnsupportedCountry, DataNeeded and
        /// NeedValidation. A fourth key, s1_Cart_frmShipPay_PayPalCPOnboarding_Link, ends in _Link
        /// with no base beside it. Each is fetched separately, so a culture can translate one half
        /// of a pair and not the other.
        /// </summary>
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_CCUnsupportedCountry_Link {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_CCUnsupportedCountry_Link", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_Complete {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_Complete", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_ContinueButton {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_ContinueButton", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_CountrySelectLabel {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_CountrySelectLabel", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_DataNeeded {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_DataNeeded", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_DataNeeded_Link {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_DataNeeded_Link", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_ErrorDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_ErrorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorTitle and ErrorDescription are two separate lookups. A caller that shows both makes
        /// two GetString calls, and each call can resolve to a different culture level if only one
        /// entry is translated.
        /// </summary>
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_ErrorTitle {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_ErrorTitle", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_Intro {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_Intro", resourceCulture);
            }
        }
        
        /// <summary>
        /// This value goes through the same culture lookup as the other entries. A culture without
        /// this entry therefore gets the parent or neutral value, and this getter neither checks
        /// nor converts it.
        /// </summary>
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_Lang {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_Lang", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_Limited {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_Limited", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_Link {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_Link", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_NeedValidation {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_NeedValidation", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_NeedValidation_Link {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_NeedValidation_Link", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayPalCPOnboarding_PPCPUnsupportedCountry {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayPalCPOnboarding_PPCPUnsupportedCountry", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three PayType keys are plain entries like the rest. This getter returns only the
        /// stored string and does no mapping from any type value to a key.
        /// </summary>
        internal static string s1_Cart_frmShipPay_PayType_Custom {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayType_Custom", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayType_PayPal {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayType_PayPal", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_PayType_PayPalCommerce {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_PayType_PayPalCommerce", resourceCulture);
            }
        }
        
        /// <summary>
        /// tabPage1 to tabPage6 under frmShipPay are distinct from s1_Cart_frmProduct_tabPage8 near
        /// the top of the class. Each of these entries is read on its own.
        /// </summary>
        internal static string s1_Cart_frmShipPay_tabPage1 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_tabPage1", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_tabPage2 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_tabPage2", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_tabPage3 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_tabPage3", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_tabPage4 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_tabPage4", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_tabPage6 {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_tabPage6", resourceCulture);
            }
        }
        
        /// <summary>
        /// TitlePayment and TitleShipment are two keys under the same prefix. Deciding which one to
        /// read is up to the calling code; these getters make no choice between them.
        /// </summary>
        internal static string s1_Cart_frmShipPay_TitlePayment {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_TitlePayment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmShipPay_TitleShipment {
            get {
                return ResourceManager.GetString("s1_Cart_frmShipPay_TitleShipment", resourceCulture);
            }
        }
        
        /// <summary>
        /// The frmVATSettings entries begin here and run through Title. They repeat several
        /// suffixes used under frmShipCountryCost, each as an independent entry.
        /// </summary>
        internal static string s1_Cart_frmVATSettings_btnCancel {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_btnCancel", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmVATSettings_btnOK {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_btnOK", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmVATSettings_lblCountries {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_lblCountries", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmVATSettings_lblDescription {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmVATSettings_lblName {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_lblName", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmVATSettings_lblSelCountries {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_lblSelCountries", resourceCulture);
            }
        }
        
        /// <summary>
        /// s1_Cart_frmVATSettings_lblValue has no digit and is a different key from the lblValue1
        /// and lblValue2 entries under the shipment prefixes.
        /// </summary>
        internal static string s1_Cart_frmVATSettings_lblValue {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_lblValue", resourceCulture);
            }
        }
        
        internal static string s1_Cart_frmVATSettings_Title {
            get {
                return ResourceManager.GetString("s1_Cart_frmVATSettings_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The imt-prefixed keys from s1_Cart_imtAgreement to s1_Cart_imtVAT carry no form segment
        /// in their names. Each resolves through the same resourceCulture lookup as every other
        /// getter.
        /// </summary>
        internal static string s1_Cart_imtAgreement {
            get {
                return ResourceManager.GetString("s1_Cart_imtAgreement", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtBuyMode {
            get {
                return ResourceManager.GetString("s1_Cart_imtBuyMode", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtConfirmationEmail {
            get {
                return ResourceManager.GetString("s1_Cart_imtConfirmationEmail", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtCurrency {
            get {
                return ResourceManager.GetString("s1_Cart_imtCurrency", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtEmailContent {
            get {
                return ResourceManager.GetString("s1_Cart_imtEmailContent", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtFields {
            get {
                return ResourceManager.GetString("s1_Cart_imtFields", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtNotificationEmail {
            get {
                return ResourceManager.GetString("s1_Cart_imtNotificationEmail", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtOption {
            get {
                return ResourceManager.GetString("s1_Cart_imtOption", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtOrderProp {
            get {
                return ResourceManager.GetString("s1_Cart_imtOrderProp", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtOrderType {
            get {
                return ResourceManager.GetString("s1_Cart_imtOrderType", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtPayment {
            get {
                return ResourceManager.GetString("s1_Cart_imtPayment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtShipment {
            get {
                return ResourceManager.GetString("s1_Cart_imtShipment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_imtVAT {
            get {
                return ResourceManager.GetString("s1_Cart_imtVAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Language_ keys are returned as strings like every other entry. Any conversion of
        /// their text, such as parsing it into a number, is left to the caller, along with the
        /// caller's own choice of culture for that parsing.
        /// </summary>
        internal static string s1_Cart_Language_CurrencySymbol {
            get {
                return ResourceManager.GetString("s1_Cart_Language_CurrencySymbol", resourceCulture);
            }
        }
        
        internal static string s1_Cart_Language_VATName {
            get {
                return ResourceManager.GetString("s1_Cart_Language_VATName", resourceCulture);
            }
        }
        
        internal static string s1_Cart_Language_VATValue {
            get {
                return ResourceManager.GetString("s1_Cart_Language_VATValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The s1_Cart_lbl keys from here on have no form segment after the prefix. They are
        /// distinct from the frmShipPay and frmVATSettings keys that end in the same suffixes.
        /// </summary>
        internal static string s1_Cart_lblAgreementMessage {
            get {
                return ResourceManager.GetString("s1_Cart_lblAgreementMessage", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblCurrency {
            get {
                return ResourceManager.GetString("s1_Cart_lblCurrency", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblDBEmail {
            get {
                return ResourceManager.GetString("s1_Cart_lblDBEmail", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblDescription {
            get {
                return ResourceManager.GetString("s1_Cart_lblDescription", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblEmailMessageFooter {
            get {
                return ResourceManager.GetString("s1_Cart_lblEmailMessageFooter", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblEmailMessageHead {
            get {
                return ResourceManager.GetString("s1_Cart_lblEmailMessageHead", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblExport {
            get {
                return ResourceManager.GetString("s1_Cart_lblExport", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblImport {
            get {
                return ResourceManager.GetString("s1_Cart_lblImport", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblMinimumOrder {
            get {
                return ResourceManager.GetString("s1_Cart_lblMinimumOrder", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblNewField {
            get {
                return ResourceManager.GetString("s1_Cart_lblNewField", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblOrderEmail {
            get {
                return ResourceManager.GetString("s1_Cart_lblOrderEmail", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblPriceFormat {
            get {
                return ResourceManager.GetString("s1_Cart_lblPriceFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// s1_Cart_lblVat, s1_Cart_lblVATGroups and s1_Cart_frmShipPay_lblVAT differ in case and in
        /// content. With case-sensitive matching, a caller cannot reach s1_Cart_lblVat by spelling
        /// the key as lblVAT.
        /// </summary>
        internal static string s1_Cart_lblVat {
            get {
                return ResourceManager.GetString("s1_Cart_lblVat", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblVATGroups {
            get {
                return ResourceManager.GetString("s1_Cart_lblVATGroups", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lblWizTitle {
            get {
                return ResourceManager.GetString("s1_Cart_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The s1_Cart_lvc keys from Availability to Visible are entries of their own, separate
        /// from the lvc keys under the frmShipPay prefix.
        /// </summary>
        internal static string s1_Cart_lvcAvailability {
            get {
                return ResourceManager.GetString("s1_Cart_lvcAvailability", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcDescription {
            get {
                return ResourceManager.GetString("s1_Cart_lvcDescription", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcDiscount {
            get {
                return ResourceManager.GetString("s1_Cart_lvcDiscount", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcField {
            get {
                return ResourceManager.GetString("s1_Cart_lvcField", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcMandatory {
            get {
                return ResourceManager.GetString("s1_Cart_lvcMandatory", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcPayment {
            get {
                return ResourceManager.GetString("s1_Cart_lvcPayment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcPrice {
            get {
                return ResourceManager.GetString("s1_Cart_lvcPrice", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcShipment {
            get {
                return ResourceManager.GetString("s1_Cart_lvcShipment", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcSKU {
            get {
                return ResourceManager.GetString("s1_Cart_lvcSKU", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvcVisible {
            get {
                return ResourceManager.GetString("s1_Cart_lvcVisible", resourceCulture);
            }
        }
        
        /// <summary>
        /// lvgCustom and lvgPreset are two independent entries. Reading one has no effect on the
        /// other.
        /// </summary>
        internal static string s1_Cart_lvgCustom {
            get {
                return ResourceManager.GetString("s1_Cart_lvgCustom", resourceCulture);
            }
        }
        
        internal static string s1_Cart_lvgPreset {
            get {
                return ResourceManager.GetString("s1_Cart_lvgPreset", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored, like every message key here. Whatever text the entry holds reaches
        /// the caller unchanged.
        /// </summary>
        internal static string s1_Cart_msgAddNewField {
            get {
                return ResourceManager.GetString("s1_Cart_msgAddNewField", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two msgAutoRegReminder keys share a prefix but are looked up independently. A
        /// culture that translates only one of them falls back to a parent culture or the neutral
        /// resources for the other.
        /// </summary>
        internal static string s1_Cart_msgAutoRegReminder_AutoRegNeeded {
            get {
                return ResourceManager.GetString("s1_Cart_msgAutoRegReminder_AutoRegNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter in the class, this one returns null when no culture along the fallback
        /// chain holds the key.
        /// </summary>
        internal static string s1_Cart_msgAutoRegReminder_EcommerceOnDBNeeded {
            get {
                return ResourceManager.GetString("s1_Cart_msgAutoRegReminder_EcommerceOnDBNeeded", resourceCulture);
            }
        }
    }
}
