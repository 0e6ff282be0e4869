/*
 * Exposes a block of localized user-interface strings as read-only static properties, each
 * fetching its text on demand from the class's ResourceManager with the class-level
 * resourceCulture. No property stores, combines or transforms anything: each getter passes a
 * literal key, identical to the property name, to GetString and returns the result unchanged. The
 * keys are grouped by the segment after s4_ (ObjProductList, ObjSearch, ObjTable, ObjText,
 * ObjTitle, ObjVideo and Page) and, within a group, by their suffix. There is no call order to
 * respect: any property may be read at any time, and every read repeats the lookup.
 */
namespace NorroTor.Localization.Implementation.Properties {
	/// <summary>
	///    A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	internal partial class Resources {
		
		/// <summary>
		/// Each getter in this class follows the same pattern. It passes a string key that repeats
		/// the property name character for character, together with the shared resourceCulture, to
		/// ResourceManager.GetString, and returns whatever comes back. Renaming the property alone
		/// is harmless. Editing the literal key breaks the link to the resource table, because the
		/// key must exactly match the name of a resource entry.
		/// </summary>
		internal static string s4_ObjProductList_lblFrameHeight {
			get {
				// GetString looks the key up in the resources for the given culture. When the
				// entry is absent there, it walks back through parent cultures to the neutral
				// resources. For example, with resourceCulture set to fr-CA and the entry present
				// only in fr and in the neutral set, the fr text is returned. If resourceCulture
				// is null, the current thread's UI culture is used instead.
				return ResourceManager.GetString("s4_ObjProductList_lblFrameHeight", resourceCulture);
			}
		}
		
		/// <summary>
		/// FramePerRow and FrameHeight are separate entries, so each needs its own translation in
		/// every culture's resource set. A culture that lacks one of them falls back to the parent
		/// culture's text for that key alone, without raising an error.
		/// </summary>
		internal static string s4_ObjProductList_lblFramePerRow {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblFramePerRow", resourceCulture);
			}
		}
		
		/// <summary>
		/// When no culture in the fallback chain, including the neutral resources, has an entry
		/// with this key, GetString returns null instead of throwing. Any code reading this
		/// property then receives null.
		/// </summary>
		internal static string s4_ObjProductList_lblImageWidth {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblImageWidth", resourceCulture);
			}
		}
		
		/// <summary>
		/// The keys s4_ObjProductList_lblMargin and s4_ObjProductList_lblMargins, on the next
		/// accessor, differ only by the trailing s. They are distinct entries. A slip between them
		/// in either the key or the resource file yields the other text, or null, with no
		/// compile-time error.
		/// </summary>
		internal static string s4_ObjProductList_lblMargin {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblMargin", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblMargins {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblMargins", resourceCulture);
			}
		}
		
		/// <summary>
		/// The lookup is case-sensitive unless IgnoreCase has been set to true on the
		/// ResourceManager. A resource entry whose capitalization differs from
		/// s4_ObjProductList_lblMouseoverEffect would therefore not be found.
		/// </summary>
		internal static string s4_ObjProductList_lblMouseoverEffect {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblMouseoverEffect", resourceCulture);
			}
		}
		
		/// <summary>
		/// Nothing here caches the returned string. Reading the property twice performs two
		/// lookups, and if resourceCulture changes in between, the second read can return text in a
		/// different language.
		/// </summary>
		internal static string s4_ObjProductList_lblOptionsVisible {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblOptionsVisible", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblPriceVisible {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblPriceVisible", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblQuantityVisible {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblQuantityVisible", resourceCulture);
			}
		}
		
		/// <summary>
		/// RibbonAlign, RibbonImage, RibbonType and RibbonWidth each map to one key. The getters
		/// neither combine nor format them, so any composed label must be built from the separate
		/// strings.
		/// </summary>
		internal static string s4_ObjProductList_lblRibbonAlign {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblRibbonAlign", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblRibbonImage {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblRibbonImage", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblRibbonType {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblRibbonType", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblRibbonWidth {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblRibbonWidth", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblTextColor {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblTextColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_lblVisible {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblVisible", resourceCulture);
			}
		}
		
		/// <summary>
		/// Every group from ObjProductList through ObjVideo has its own lblWizTitle key. Each is an
		/// independent entry, so translating one leaves the others untouched even though the suffix
		/// is shared.
		/// </summary>
		internal static string s4_ObjProductList_lblWizTitle {
			get {
				return ResourceManager.GetString("s4_ObjProductList_lblWizTitle", resourceCulture);
			}
		}
		
		/// <summary>
		/// Preview_Category, Preview_Description and Preview_Title are independent entries, each
		/// fetched through a single GetString call. A missing translation for one of them does not
		/// affect the other two.
		/// </summary>
		internal static string s4_ObjProductList_Preview_Category {
			get {
				return ResourceManager.GetString("s4_ObjProductList_Preview_Category", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_Preview_Description {
			get {
				return ResourceManager.GetString("s4_ObjProductList_Preview_Description", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_Preview_Title {
			get {
				return ResourceManager.GetString("s4_ObjProductList_Preview_Title", resourceCulture);
			}
		}
		
		/// <summary>
		/// Keys named tabPanel1 and tabPanel2 appear in the ObjProductList, ObjText and ObjVideo
		/// groups. The group segment keeps them apart, so s4_ObjText_tabPanel1 and
		/// s4_ObjVideo_tabPanel1 can carry different text.
		/// </summary>
		internal static string s4_ObjProductList_tabPanel1 {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tabPanel1", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_tabPanel2 {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tabPanel2", resourceCulture);
			}
		}
		
		/// <summary>
		/// tlmASC and tlmDESC are written in upper case in both the property and the key. Under the
		/// default case-sensitive lookup, an entry spelled s4_ObjProductList_tlmAsc would not
		/// satisfy this getter.
		/// </summary>
		internal static string s4_ObjProductList_tlmASC {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tlmASC", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_tlmCategory {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tlmCategory", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_tlmCustom {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tlmCustom", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_tlmDESC {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tlmDESC", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_tlmName {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tlmName", resourceCulture);
			}
		}
		
		internal static string s4_ObjProductList_tlmPrice {
			get {
				return ResourceManager.GetString("s4_ObjProductList_tlmPrice", resourceCulture);
			}
		}
		
		/// <summary>
		/// Choices such as BtnPosition_Left and BtnPosition_Right get one key each. Adding a new
		/// choice means adding a resource entry, in the neutral set so every culture can fall back
		/// to it, and an accessor of the same shape here.
		/// </summary>
		internal static string s4_ObjSearch_BtnPosition_Left {
			get {
				return ResourceManager.GetString("s4_ObjSearch_BtnPosition_Left", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_BtnPosition_Right {
			get {
				return ResourceManager.GetString("s4_ObjSearch_BtnPosition_Right", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_chkShowIcon {
			get {
				return ResourceManager.GetString("s4_ObjSearch_chkShowIcon", resourceCulture);
			}
		}
		
		/// <summary>
		/// IconAlignment_Left/Right and IconPosition_Inside/Outside are two separate pairs, each
		/// with its own keys. The getters return text only and carry no value by which a pair
		/// member could be compared or mapped.
		/// </summary>
		internal static string s4_ObjSearch_IconAlignment_Left {
			get {
				return ResourceManager.GetString("s4_ObjSearch_IconAlignment_Left", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_IconAlignment_Right {
			get {
				return ResourceManager.GetString("s4_ObjSearch_IconAlignment_Right", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_IconPosition_Inside {
			get {
				return ResourceManager.GetString("s4_ObjSearch_IconPosition_Inside", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_IconPosition_Outside {
			get {
				return ResourceManager.GetString("s4_ObjSearch_IconPosition_Outside", resourceCulture);
			}
		}
		
		/// <summary>
		/// imtBtn, imtGraphics, imtIcon, imtPreview, imtSearchField and imtSettings are looked up
		/// individually. None of them depends on another having been read first.
		/// </summary>
		internal static string s4_ObjSearch_imtBtn {
			get {
				return ResourceManager.GetString("s4_ObjSearch_imtBtn", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_imtGraphics {
			get {
				return ResourceManager.GetString("s4_ObjSearch_imtGraphics", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_imtIcon {
			get {
				return ResourceManager.GetString("s4_ObjSearch_imtIcon", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_imtPreview {
			get {
				return ResourceManager.GetString("s4_ObjSearch_imtPreview", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_imtSearchField {
			get {
				return ResourceManager.GetString("s4_ObjSearch_imtSearchField", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_imtSettings {
			get {
				return ResourceManager.GetString("s4_ObjSearch_imtSettings", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblBorder {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblBorder", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblBtnBackground {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblBtnBackground", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblBtnCaption {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblBtnCaption", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblBtnColor {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblBtnColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblBtnPosition {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblBtnPosition", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblDistance {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblDistance", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblFont {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblFont", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblIconAlignment {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblIconAlignment", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblIconPosition {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblIconPosition", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblIconStyle {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblIconStyle", resourceCulture);
			}
		}
		
		/// <summary>
		/// A resource entry that exists but holds no text is returned as an empty string. Fallback
		/// to a parent culture happens only when the entry is absent, not when its value is blank.
		/// </summary>
		internal static string s4_ObjSearch_lblMapType {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblMapType", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblPaddings {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblPaddings", resourceCulture);
			}
		}
		
		/// <summary>
		/// lblSFBackground, lblSFCaption and lblSFColor parallel lblBtnBackground, lblBtnCaption
		/// and lblBtnColor above. They are still separate resource entries and share nothing at
		/// lookup time.
		/// </summary>
		internal static string s4_ObjSearch_lblSFBackground {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblSFBackground", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblSFCaption {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblSFCaption", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblSFColor {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblSFColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_lblWizTitle {
			get {
				return ResourceManager.GetString("s4_ObjSearch_lblWizTitle", resourceCulture);
			}
		}
		
		/// <summary>
		/// The value comes back exactly as stored. If it contains composite-format placeholders,
		/// string.Format must be applied after reading, because this getter does no formatting.
		/// </summary>
		internal static string s4_ObjSearch_msgCannotSearchOffline {
			get {
				return ResourceManager.GetString("s4_ObjSearch_msgCannotSearchOffline", resourceCulture);
			}
		}
		
		/// <summary>
		/// SearchTarget_All, SearchTarget_BlogPosts and SearchTarget_Products form one three-key
		/// set, and SearchType_Classic, SearchType_FieldOnClick and SearchType_OnlyField form a
		/// second. Each member is fetched on its own.
		/// </summary>
		internal static string s4_ObjSearch_SearchTarget_All {
			get {
				return ResourceManager.GetString("s4_ObjSearch_SearchTarget_All", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_SearchTarget_BlogPosts {
			get {
				return ResourceManager.GetString("s4_ObjSearch_SearchTarget_BlogPosts", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_SearchTarget_Products {
			get {
				return ResourceManager.GetString("s4_ObjSearch_SearchTarget_Products", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_SearchType_Classic {
			get {
				return ResourceManager.GetString("s4_ObjSearch_SearchType_Classic", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_SearchType_FieldOnClick {
			get {
				return ResourceManager.GetString("s4_ObjSearch_SearchType_FieldOnClick", resourceCulture);
			}
		}
		
		internal static string s4_ObjSearch_SearchType_OnlyField {
			get {
				return ResourceManager.GetString("s4_ObjSearch_SearchType_OnlyField", resourceCulture);
			}
		}
		
		/// <summary>
		/// Like the rest, this key is fetched fresh on each read. Any copy of the result kept by a
		/// caller stays in the language of the moment it was read until the property is read again.
		/// </summary>
		internal static string s4_ObjSearch_txtSearch {
			get {
				return ResourceManager.GetString("s4_ObjSearch_txtSearch", resourceCulture);
			}
		}
		
		/// <summary>
		/// The ObjTable keys nest a second segment, frmTableBorder, before the final part. The
		/// getter treats the whole name as one flat key, so the nesting plays no part in lookup and
		/// exists only in the key text.
		/// </summary>
		internal static string s4_ObjTable_frmTableBorder_btnCancel {
			get {
				return ResourceManager.GetString("s4_ObjTable_frmTableBorder_btnCancel", resourceCulture);
			}
		}
		
		/// <summary>
		/// Reading s4_ObjTable_frmTableBorder_btnOK consults only this exact key. An entry in
		/// another group with a similar suffix is never used in its place.
		/// </summary>
		internal static string s4_ObjTable_frmTableBorder_btnOK {
			get {
				return ResourceManager.GetString("s4_ObjTable_frmTableBorder_btnOK", resourceCulture);
			}
		}
		
		internal static string s4_ObjTable_frmTableBorder_imtColumn {
			get {
				return ResourceManager.GetString("s4_ObjTable_frmTableBorder_imtColumn", resourceCulture);
			}
		}
		
		internal static string s4_ObjTable_frmTableBorder_imtRow {
			get {
				return ResourceManager.GetString("s4_ObjTable_frmTableBorder_imtRow", resourceCulture);
			}
		}
		
		internal static string s4_ObjTable_frmTableBorder_lblColor {
			get {
				return ResourceManager.GetString("s4_ObjTable_frmTableBorder_lblColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjTable_frmTableBorder_lblWidth {
			get {
				return ResourceManager.GetString("s4_ObjTable_frmTableBorder_lblWidth", resourceCulture);
			}
		}
		
		internal static string s4_ObjTable_frmTableBorder_Title {
			get {
				return ResourceManager.GetString("s4_ObjTable_frmTableBorder_Title", resourceCulture);
			}
		}
		
		/// <summary>
		/// lblDescription appears in the ObjTable, ObjText and ObjVideo groups. For example, in a
		/// culture that translates only s4_ObjTable_lblDescription, reading
		/// s4_ObjText_lblDescription still yields parent-culture text for the ObjText key.
		/// </summary>
		internal static string s4_ObjTable_lblDescription {
			get {
				return ResourceManager.GetString("s4_ObjTable_lblDescription", resourceCulture);
			}
		}
		
		internal static string s4_ObjTable_lblWizTitle {
			get {
				return ResourceManager.GetString("s4_ObjTable_lblWizTitle", resourceCulture);
			}
		}
		
		/// <summary>
		/// Several cboTabStyle keys end in digits, such as TopRoundedRectangle25 and
		/// TopSingleRoundedRectangle50. The digits are part of the literal key and must be kept
		/// exactly when the resource entries are created or renamed.
		/// </summary>
		internal static string s4_ObjText_cboTabStyle_Rectangle {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabStyle_Rectangle", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_cboTabStyle_TopRoundedRectangle25 {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabStyle_TopRoundedRectangle25", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_cboTabStyle_TopRoundedRectangle50 {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabStyle_TopRoundedRectangle50", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_cboTabStyle_TopSingleRoundedRectangle25 {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabStyle_TopSingleRoundedRectangle25", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_cboTabStyle_TopSingleRoundedRectangle50 {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabStyle_TopSingleRoundedRectangle50", resourceCulture);
			}
		}
		
		/// <summary>
		/// The properties follow a sorted key order that ignores case. Property order has no effect
		/// on lookup, so a new accessor would work anywhere in the class, but keeping the sort
		/// makes keys easier to find.
		/// </summary>
		internal static string s4_ObjText_cboTabType_HorizontalTabs {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabType_HorizontalTabs", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_cboTabType_Presentation {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabType_Presentation", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_cboTabType_VerticalTabs {
			get {
				return ResourceManager.GetString("s4_ObjText_cboTabType_VerticalTabs", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_chkAutoStart {
			get {
				return ResourceManager.GetString("s4_ObjText_chkAutoStart", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_chkHeight {
			get {
				return ResourceManager.GetString("s4_ObjText_chkHeight", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_imtColors {
			get {
				return ResourceManager.GetString("s4_ObjText_imtColors", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_imtGeneral {
			get {
				return ResourceManager.GetString("s4_ObjText_imtGeneral", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_imtPreview {
			get {
				return ResourceManager.GetString("s4_ObjText_imtPreview", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_imtProperties {
			get {
				return ResourceManager.GetString("s4_ObjText_imtProperties", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_imtTabType {
			get {
				return ResourceManager.GetString("s4_ObjText_imtTabType", resourceCulture);
			}
		}
		
		/// <summary>
		/// lblBackColor/lblBackColorOver and lblTextColor/lblTextColorOver are pairs in which the
		/// Over variant is a separate entry. A culture that translates only the base key falls back
		/// independently for the Over key.
		/// </summary>
		internal static string s4_ObjText_lblBackColor {
			get {
				return ResourceManager.GetString("s4_ObjText_lblBackColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblBackColorOver {
			get {
				return ResourceManager.GetString("s4_ObjText_lblBackColorOver", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblBorderColor {
			get {
				return ResourceManager.GetString("s4_ObjText_lblBorderColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblButtonsStyle {
			get {
				return ResourceManager.GetString("s4_ObjText_lblButtonsStyle", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblButtonsView {
			get {
				return ResourceManager.GetString("s4_ObjText_lblButtonsView", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblDescription {
			get {
				return ResourceManager.GetString("s4_ObjText_lblDescription", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblEffect {
			get {
				return ResourceManager.GetString("s4_ObjText_lblEffect", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblFont {
			get {
				return ResourceManager.GetString("s4_ObjText_lblFont", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblMargin {
			get {
				return ResourceManager.GetString("s4_ObjText_lblMargin", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblSize {
			get {
				return ResourceManager.GetString("s4_ObjText_lblSize", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblTabPosition {
			get {
				return ResourceManager.GetString("s4_ObjText_lblTabPosition", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblTabStyle {
			get {
				return ResourceManager.GetString("s4_ObjText_lblTabStyle", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblTextColor {
			get {
				return ResourceManager.GetString("s4_ObjText_lblTextColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblTextColorOver {
			get {
				return ResourceManager.GetString("s4_ObjText_lblTextColorOver", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_lblWizTitle {
			get {
				return ResourceManager.GetString("s4_ObjText_lblWizTitle", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_tabPanel1 {
			get {
				return ResourceManager.GetString("s4_ObjText_tabPanel1", resourceCulture);
			}
		}
		
		internal static string s4_ObjText_tabPanel2 {
			get {
				return ResourceManager.GetString("s4_ObjText_tabPanel2", resourceCulture);
			}
		}
		
		/// <summary>
		/// Alignment_Center, Alignment_Left and Alignment_Right are three keys. Unlike the
		/// two-member IconAlignment pair in ObjSearch, this set includes Center, and each value is
		/// still plain text with no meaning attached by the getter.
		/// </summary>
		internal static string s4_ObjTitle_Alignment_Center {
			get {
				return ResourceManager.GetString("s4_ObjTitle_Alignment_Center", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_Alignment_Left {
			get {
				return ResourceManager.GetString("s4_ObjTitle_Alignment_Left", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_Alignment_Right {
			get {
				return ResourceManager.GetString("s4_ObjTitle_Alignment_Right", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_chkFitFontSize {
			get {
				return ResourceManager.GetString("s4_ObjTitle_chkFitFontSize", resourceCulture);
			}
		}
		
		/// <summary>
		/// s4_ObjTitle_DefaultTitle is fetched like the labels. If a caller saves the returned
		/// text, the saved copy keeps the language that was in effect at that read.
		/// </summary>
		internal static string s4_ObjTitle_DefaultTitle {
			get {
				return ResourceManager.GetString("s4_ObjTitle_DefaultTitle", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_imtEffect {
			get {
				return ResourceManager.GetString("s4_ObjTitle_imtEffect", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_imtOptions {
			get {
				return ResourceManager.GetString("s4_ObjTitle_imtOptions", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_imtPreview {
			get {
				return ResourceManager.GetString("s4_ObjTitle_imtPreview", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_imtProperties {
			get {
				return ResourceManager.GetString("s4_ObjTitle_imtProperties", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_imtStyle {
			get {
				return ResourceManager.GetString("s4_ObjTitle_imtStyle", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblAlignment {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblAlignment", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblBackgroundColor {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblBackgroundColor", resourceCulture);
			}
		}
		
		/// <summary>
		/// lblEffectAngle, lblEffectAngleX and lblEffectAngleY are three independent keys. The X
		/// and Y entries are not derived from the base entry, so each needs its own translation.
		/// </summary>
		internal static string s4_ObjTitle_lblEffectAngle {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblEffectAngle", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblEffectAngleX {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblEffectAngleX", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblEffectAngleY {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblEffectAngleY", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblEffectStyle {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblEffectStyle", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblFont {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblFont", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblLink {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblLink", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblStyle {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblStyle", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblStyleColor {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblStyleColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblStyleDiffusion {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblStyleDiffusion", resourceCulture);
			}
		}
		
		/// <summary>
		/// The same holds for lblStyleDistance, lblStyleDistanceX and lblStyleDistanceY: three
		/// lookups with no shared value between them.
		/// </summary>
		internal static string s4_ObjTitle_lblStyleDistance {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblStyleDistance", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblStyleDistanceX {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblStyleDistanceX", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblStyleDistanceY {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblStyleDistanceY", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblTagType {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblTagType", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblText {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblText", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblTextColor {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblTextColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjTitle_lblWizTitle {
			get {
				return ResourceManager.GetString("s4_ObjTitle_lblWizTitle", resourceCulture);
			}
		}
		
		/// <summary>
		/// The suffix noTag starts with a lower-case letter, and the resource entry must use that
		/// exact case for the default case-sensitive lookup to find it.
		/// </summary>
		internal static string s4_ObjTitle_noTag {
			get {
				return ResourceManager.GetString("s4_ObjTitle_noTag", resourceCulture);
			}
		}
		
		/// <summary>
		/// btnAdd and btnDelete in the ObjVideo group are separate from the add and delete keys of
		/// the Page group below. Each is resolved only by its full key.
		/// </summary>
		internal static string s4_ObjVideo_btnAdd {
			get {
				return ResourceManager.GetString("s4_ObjVideo_btnAdd", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_btnDelete {
			get {
				return ResourceManager.GetString("s4_ObjVideo_btnDelete", resourceCulture);
			}
		}
		
		/// <summary>
		/// cboAutoPlay_Always, cboAutoPlay_Manual and cboAutoPlay_OnVisible give one key per
		/// choice. The getter supplies display text only, so a selected choice is not recovered by
		/// comparing against these strings in another language.
		/// </summary>
		internal static string s4_ObjVideo_cboAutoPlay_Always {
			get {
				return ResourceManager.GetString("s4_ObjVideo_cboAutoPlay_Always", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_cboAutoPlay_Manual {
			get {
				return ResourceManager.GetString("s4_ObjVideo_cboAutoPlay_Manual", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_cboAutoPlay_OnVisible {
			get {
				return ResourceManager.GetString("s4_ObjVideo_cboAutoPlay_OnVisible", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_chkAutoHideControls {
			get {
				return ResourceManager.GetString("s4_ObjVideo_chkAutoHideControls", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_chkDuration {
			get {
				return ResourceManager.GetString("s4_ObjVideo_chkDuration", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_chkFullScreen {
			get {
				return ResourceManager.GetString("s4_ObjVideo_chkFullScreen", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_chkPreview {
			get {
				return ResourceManager.GetString("s4_ObjVideo_chkPreview", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_chkSafeSearch {
			get {
				return ResourceManager.GetString("s4_ObjVideo_chkSafeSearch", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_chkShowControls {
			get {
				return ResourceManager.GetString("s4_ObjVideo_chkShowControls", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_imtInfo {
			get {
				return ResourceManager.GetString("s4_ObjVideo_imtInfo", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_imtOptions {
			get {
				return ResourceManager.GetString("s4_ObjVideo_imtOptions", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_imtProp {
			get {
				return ResourceManager.GetString("s4_ObjVideo_imtProp", resourceCulture);
			}
		}
		
		/// <summary>
		/// lblALT keeps its upper-case suffix in the key. An entry named with different
		/// capitalization is not matched by default.
		/// </summary>
		internal static string s4_ObjVideo_lblALT {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblALT", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblCaption {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblCaption", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblCategory {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblCategory", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblControlsColor {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblControlsColor", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblDate {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblDate", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblDescription {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblDescription", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblInsertURLVideo {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblInsertURLVideo", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblPlayMode {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblPlayMode", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblSize {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblSize", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblTags {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblTags", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblThumbImage {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblThumbImage", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblTitle {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblTitle", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblVideo {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblVideo", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_lblWizTitle {
			get {
				return ResourceManager.GetString("s4_ObjVideo_lblWizTitle", resourceCulture);
			}
		}
		
		/// <summary>
		/// s4_ObjVideo_offlineMessage and s4_ObjSearch_msgCannotSearchOffline are different keys
		/// with different naming patterns. Changing the text of one leaves the other unchanged.
		/// </summary>
		internal static string s4_ObjVideo_offlineMessage {
			get {
				return ResourceManager.GetString("s4_ObjVideo_offlineMessage", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_tabPanel1 {
			get {
				return ResourceManager.GetString("s4_ObjVideo_tabPanel1", resourceCulture);
			}
		}
		
		internal static string s4_ObjVideo_tabPanel2 {
			get {
				return ResourceManager.GetString("s4_ObjVideo_tabPanel2", resourceCulture);
			}
		}
		
		/// <summary>
		/// btnAddCol is a prefix of btnAddColAfter, and btnAddRow of btnAddRowAfter. Lookup matches
		/// whole keys, so s4_Page_btnAddCol never returns the text stored under
		/// s4_Page_btnAddColAfter.
		/// </summary>
		internal static string s4_Page_btnAddCol {
			get {
				return ResourceManager.GetString("s4_Page_btnAddCol", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnAddColAfter {
			get {
				return ResourceManager.GetString("s4_Page_btnAddColAfter", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnAddRow {
			get {
				return ResourceManager.GetString("s4_Page_btnAddRow", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnAddRowAfter {
			get {
				return ResourceManager.GetString("s4_Page_btnAddRowAfter", resourceCulture);
			}
		}
		
		/// <summary>
		/// Five keys share the btnAnchor prefix: btnAnchor, btnAnchorAdd, btnAnchorDel,
		/// btnAnchorEdit and btnAnchorMenu. Each is its own entry and fallback step, so a culture
		/// can translate some of them and fall back on the rest.
		/// </summary>
		internal static string s4_Page_btnAnchor {
			get {
				return ResourceManager.GetString("s4_Page_btnAnchor", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnAnchorAdd {
			get {
				return ResourceManager.GetString("s4_Page_btnAnchorAdd", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnAnchorDel {
			get {
				return ResourceManager.GetString("s4_Page_btnAnchorDel", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnAnchorEdit {
			get {
				return ResourceManager.GetString("s4_Page_btnAnchorEdit", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnAnchorMenu {
			get {
				return ResourceManager.GetString("s4_Page_btnAnchorMenu", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnCategories {
			get {
				return ResourceManager.GetString("s4_Page_btnCategories", resourceCulture);
			}
		}
		
		/// <summary>
		/// btnCellMarginTip is a separate entry from btnCellMargin. If a culture lacks it, only the
		/// tip text falls back to the parent culture.
		/// </summary>
		internal static string s4_Page_btnCellMargin {
			get {
				return ResourceManager.GetString("s4_Page_btnCellMargin", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnCellMarginTip {
			get {
				return ResourceManager.GetString("s4_Page_btnCellMarginTip", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnCellStyle {
			get {
				return ResourceManager.GetString("s4_Page_btnCellStyle", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnCellStyleEdit {
			get {
				return ResourceManager.GetString("s4_Page_btnCellStyleEdit", resourceCulture);
			}
		}
		
		internal static string s4_Page_btnCellStyleMenu {
			get {
				return ResourceManager.GetString("s4_Page_btnCellStyleMenu", resourceCulture);
			}
		}
		
		/// <summary>
		/// Like every accessor above, s4_Page_btnCopy has no setter. The localized text can be
		/// changed only by editing the resource entries, not through this class.
		/// </summary>
		internal static string s4_Page_btnCopy {
			get {
				return ResourceManager.GetString("s4_Page_btnCopy", resourceCulture);
			}
		}
	}
}
