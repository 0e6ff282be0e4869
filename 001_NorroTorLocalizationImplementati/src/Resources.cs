namespace NorroTor.Localization.Implementation.Properties
{
	using System;

	/// <summary>
	///   Strongly-typed resource class...
	/// </summary>
	internal partial class Resources
	{
		/// <summary>
		///   Looks up a localized string similar to Move the pan.
		/// </summary>
		internal static string dlg_Effects_lblMovePan {
			get {
				// The key must match the resource entry name exactly, since renaming this property
				// does not rename the entry. If the key is missing in the current culture and in
				// every fallback culture, ResourceManager.GetString returns null, so callers that
				// concatenate or format this text get null rather than an exception. A null
				// resourceCulture makes the lookup use the thread's current UI culture.
				return ResourceManager.GetString("dlg_Effects_lblMovePan", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Start Page.
		/// </summary>
		internal static string dlg_Effects_lblPage {
			get {
				// This is only the label text, and the same value can appear under other keys.
				// Each dialog reads its own key, so translators can word each one differently.
				return ResourceManager.GetString("dlg_Effects_lblPage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Left:.
		/// </summary>
		internal static string dlg_Effects_lblStartLeft {
			get {
				// The trailing colon belongs to the text itself, so callers place it before an
				// input without adding punctuation.
				return ResourceManager.GetString("dlg_Effects_lblStartLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Top: .
		/// </summary>
		internal static string dlg_Effects_lblStartTop {
			get {
				// The stored text ends in a space after the colon; trimming the resource or the
				// caller's output changes how the label sits against its field.
				return ResourceManager.GetString("dlg_Effects_lblStartTop", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Zoom: %1.
		/// </summary>
		internal static string dlg_Effects_lblStartZoom {
			get {
				// The text carries a literal %1 marker rather than a {0} composite-format slot.
				// Callers must replace %1 themselves, because string.Format leaves it untouched
				// and the raw marker would show on screen.
				return ResourceManager.GetString("dlg_Effects_lblStartZoom", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Animation effects.
		/// </summary>
		internal static string dlg_Effects_tabPage1 {
			get {
				// The tab captions are keyed by position (tabPage1..3), so reordering the tabs in
				// the dialog means reassigning which key each tab reads.
				return ResourceManager.GetString("dlg_Effects_tabPage1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Start Panorama.
		/// </summary>
		internal static string dlg_Effects_tabPage2 {
			get {
				return ResourceManager.GetString("dlg_Effects_tabPage2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to End Size.
		/// </summary>
		internal static string dlg_Effects_tabPage3 {
			get {
				return ResourceManager.GetString("dlg_Effects_tabPage3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Page effects.
		/// </summary>
		internal static string dlg_Effects_Title {
			get {
				return ResourceManager.GetString("dlg_Effects_Title", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bounce from below.
		/// </summary>
		internal static string dlg_Effects_Type_BounceDown {
			get {
				// Each animation type has its own key, so the list shown to users depends on the
				// caller reading one key per entry; a missing translation yields null for that
				// entry only.
				return ResourceManager.GetString("dlg_Effects_Type_BounceDown", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bounce from the left.
		/// </summary>
		internal static string dlg_Effects_Type_BounceLeft {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_BounceLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bounce from the right.
		/// </summary>
		internal static string dlg_Effects_Type_BounceRight {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_BounceRight", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Bounce from above.
		/// </summary>
		internal static string dlg_Effects_Type_BounceUp {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_BounceUp", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Cockwell.
		/// </summary>
		internal static string dlg_Effects_Type_Carousel {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_Carousel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Elastic from below.
		/// </summary>
		internal static string dlg_Effects_Type_ElasticDown {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_ElasticDown", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Elastic from the left.
		/// </summary>
		internal static string dlg_Effects_Type_ElasticLeft {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_ElasticLeft", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Elastic from the right.
		/// </summary>
		internal static string dlg_Effects_Type_ElasticRight {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_ElasticRight", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Elastic from above.
		/// </summary>
		internal static string dlg_Effects_Type_ElasticUp {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_ElasticUp", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fade in and out.
		/// </summary>
		internal static string dlg_Effects_Type_Fade {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_Fade", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Flip around.
		/// </summary>
		internal static string dlg_Effects_Type_Flip {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_Flip", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Horizontal slide.
		/// </summary>
		internal static string dlg_Effects_Type_HorizontalSlide {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_HorizontalSlide", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Horizontal slide swing.
		/// </summary>
		internal static string dlg_Effects_Type_HorizontalSlideSwing {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_HorizontalSlideSwing", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to No animation.
		/// </summary>
		internal static string dlg_Effects_Type_None {
			get {
				// This entry names the "no animation" choice; its text is looked up the same way
				// as the real effects, so the caller must not use the displayed string to detect
				// the choice.
				return ResourceManager.GetString("dlg_Effects_Type_None", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Random.
		/// </summary>
		internal static string dlg_Effects_Type_Random {
			get {
				// The displayed word for the random choice is localized, so any logic that picks a
				// random effect has to key off the selection, not this text.
				return ResourceManager.GetString("dlg_Effects_Type_Random", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Linear rotation.
		/// </summary>
		internal static string dlg_Effects_Type_RotateLinear {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_RotateLinear", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Rotate with zoom.
		/// </summary>
		internal static string dlg_Effects_Type_RotateZoom {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_RotateZoom", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Generate horizontal differently.
		/// </summary>
		internal static string dlg_Effects_Type_Scramble {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_Scramble", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Squares.
		/// </summary>
		internal static string dlg_Effects_Type_Squares {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_Squares", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vertical cuts.
		/// </summary>
		internal static string dlg_Effects_Type_VerticalSlices {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_VerticalSlices", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vertical slide.
		/// </summary>
		internal static string dlg_Effects_Type_VerticalSlide {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_VerticalSlide", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vertical slide swing.
		/// </summary>
		internal static string dlg_Effects_Type_VerticalSlideSwing {
			get {
				return ResourceManager.GetString("dlg_Effects_Type_VerticalSlideSwing", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Z-index.
		/// </summary>
		internal static string dlg_Effects_Type_ZIndex {
			get {
				// The key name and the displayed text need not describe the same thing; the key is
				// the stable identifier and only the value is translated.
				return ResourceManager.GetString("dlg_Effects_Type_ZIndex", resourceCulture);
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Cancel.
		/// </summary>
		internal static string dlg_frmImageProp_btnCancel {
			get {
				// This Cancel text is a separate entry from the other dialogs' Cancel keys, so
				// changing one does not change the others.
				return ResourceManager.GetString("dlg_frmImageProp_btnCancel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to OK.
		/// </summary>
		internal static string dlg_frmImageProp_btnOK {
			get {
				// OK has its own key per dialog as well; sharing one would force the same
				// translation everywhere.
				return ResourceManager.GetString("dlg_frmImageProp_btnOK", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Optimizing image search index.
		/// </summary>
		internal static string dlg_frmImageProp_imtSEO {
			get {
				// Label for a grouping of fields in the image dialog; like every entry, it comes
				// back in the current UI culture at the moment of each call and is not cached
				// here.
				return ResourceManager.GetString("dlg_frmImageProp_imtSEO", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Alternate Text (Tool tip).
		/// </summary>
		internal static string dlg_frmImageProp_lblALT {
			get {
				// The value's parenthetical is part of the display text; callers that split or
				// trim it change what users read.
				return ResourceManager.GetString("dlg_frmImageProp_lblALT", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Description.
		/// </summary>
		internal static string dlg_frmImageProp_lblDescription {
			get {
				return ResourceManager.GetString("dlg_frmImageProp_lblDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Title.
		/// </summary>
		internal static string dlg_frmImageProp_lblTitle {
			get {
				return ResourceManager.GetString("dlg_frmImageProp_lblTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Image Properties.
		/// </summary>
		internal static string dlg_frmImageProp_Title {
			get {
				return ResourceManager.GetString("dlg_frmImageProp_Title", resourceCulture);
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Cancel.
		/// </summary>
		internal static string dlg_frmLink_btnCancel {
			get {
				// Separate from the image-properties Cancel key even though the text matches.
				return ResourceManager.GetString("dlg_frmLink_btnCancel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to OK.
		/// </summary>
		internal static string dlg_frmLink_btnOK {
			get {
				return ResourceManager.GetString("dlg_frmLink_btnOK", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Add new object.
		/// </summary>
		internal static string dlg_frmLink_btnShowBoxAdd {
			get {
				return ResourceManager.GetString("dlg_frmLink_btnShowBoxAdd", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Delete object.
		/// </summary>
		internal static string dlg_frmLink_btnShowBoxDelete {
			get {
				return ResourceManager.GetString("dlg_frmLink_btnShowBoxDelete", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Go up.
		/// </summary>
		internal static string dlg_frmLink_cboAnchorTopOfThePage {
			get {
				// This is the text for a fixed choice in the anchor list, so code that selects it
				// must compare by index or value, not by this localized text.
				return ResourceManager.GetString("dlg_frmLink_cboAnchorTopOfThePage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Add phone number to contacts.
		/// </summary>
		internal static string dlg_frmLink_cboCallAction_Add {
			get {
				// The call-action entries are read one key per combo item; the item order is set
				// by the caller, not by these keys.
				return ResourceManager.GetString("dlg_frmLink_cboCallAction_Add", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Call phone number.
		/// </summary>
		internal static string dlg_frmLink_cboCallAction_Call {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallAction_Call", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Send message.
		/// </summary>
		internal static string dlg_frmLink_cboCallAction_Chat {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallAction_Chat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Send file.
		/// </summary>
		internal static string dlg_frmLink_cboCallAction_File {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallAction_File", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Open profile.
		/// </summary>
		internal static string dlg_frmLink_cboCallAction_Profile {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallAction_Profile", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Send voicemail message.
		/// </summary>
		internal static string dlg_frmLink_cboCallAction_Voicemail {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallAction_Voicemail", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Facebook Messenger.
		/// </summary>
		internal static string dlg_frmLink_cboCallChannel_FacebookMessenger {
			get {
				// Service names are still read through the resource so that each culture can
				// override them; if a culture omits them, the neutral value is used through
				// fallback.
				return ResourceManager.GetString("dlg_frmLink_cboCallChannel_FacebookMessenger", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Phone call.
		/// </summary>
		internal static string dlg_frmLink_cboCallChannel_Phone {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallChannel_Phone", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Skype.
		/// </summary>
		internal static string dlg_frmLink_cboCallChannel_Skype {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallChannel_Skype", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Telegram.
		/// </summary>
		internal static string dlg_frmLink_cboCallChannel_Telegram {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallChannel_Telegram", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Viber Out.
		/// </summary>
		internal static string dlg_frmLink_cboCallChannel_Viber {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallChannel_Viber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vkontakte.
		/// </summary>
		internal static string dlg_frmLink_cboCallChannel_Vkontakte {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallChannel_Vkontakte", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to WhatsApp.
		/// </summary>
		internal static string dlg_frmLink_cboCallChannel_WhatsApp {
			get {
				return ResourceManager.GetString("dlg_frmLink_cboCallChannel_WhatsApp", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Just the product.
		/// </summary>
		internal static string dlg_frmLink_chkAddProductOnly {
			get {
				// The checkbox caption is localized independently of the setting it controls.
				return ResourceManager.GetString("dlg_frmLink_chkAddProductOnly", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Product in Stock.
		/// </summary>
		internal static string dlg_frmLink_chkCartSearchAvailable {
			get {
				return ResourceManager.GetString("dlg_frmLink_chkCartSearchAvailable", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Product in discount.
		/// </summary>
		internal static string dlg_frmLink_chkCartSearchDiscount {
			get {
				return ResourceManager.GetString("dlg_frmLink_chkCartSearchDiscount", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to New Products.
		/// </summary>
		internal static string dlg_frmLink_chkCartSearchNewProduct {
			get {
				return ResourceManager.GetString("dlg_frmLink_chkCartSearchNewProduct", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Shield the address within the code.
		/// </summary>
		internal static string dlg_frmLink_chkEmailProtection {
			get {
				// This is only the caption for the option; the text itself states what the option
				// does, not how it is done.
				return ResourceManager.GetString("dlg_frmLink_chkEmailProtection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Message box style.
		/// </summary>
		internal static string dlg_frmLink_chkMessageBoxStyle {
			get {
				return ResourceManager.GetString("dlg_frmLink_chkMessageBoxStyle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Advanced users only.
		/// </summary>
		internal static string dlg_frmLink_imtExpert {
			get {
				return ResourceManager.GetString("dlg_frmLink_imtExpert", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Some hyperlinks only work when the site is connected to the server.
		/// </summary>
		internal static string dlg_frmLink_imtInformation {
			get {
				// This informational line is shown as is; it contains no placeholder.
				return ResourceManager.GetString("dlg_frmLink_imtInformation", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Click here to set it.
		/// </summary>
		internal static string dlg_frmLink_imtProp {
			get {
				return ResourceManager.GetString("dlg_frmLink_imtProp", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Enter information in each language and access from the view page language .
		/// </summary>
		internal static string dlg_frmLink_imtShowBoxProperty {
			get {
				// The stored value ends with a space before the period; that spacing is part of
				// the text as stored.
				return ResourceManager.GetString("dlg_frmLink_imtShowBoxProperty", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tip: image with instructions for the use of the resource. The image must be in a &quot;[Page] - this Page Storage&quot;  (not in Root) and will not show in mobile mode..
		/// </summary>
		internal static string dlg_frmLink_imtTipImage {
			get {
				// &quot; in the summary is XML escaping: the returned string holds plain double
				// quotes around the page-storage name.
				return ResourceManager.GetString("dlg_frmLink_imtTipImage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Align to Resource: .
		/// </summary>
		internal static string dlg_frmLink_lblAlign {
			get {
				// The stored text ends with ": " including a trailing space, matching the other
				// labels whose value carries its own spacing.
				return ResourceManager.GetString("dlg_frmLink_lblAlign", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to My account:.
		/// </summary>
		internal static string dlg_frmLink_lblCallAccount {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCallAccount", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Action:.
		/// </summary>
		internal static string dlg_frmLink_lblCallAction {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCallAction", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Call via:.
		/// </summary>
		internal static string dlg_frmLink_lblCallChannel {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCallChannel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to (Format phone number with +39 and +code village) to use the international phone call. For the USA is +1.
		/// </summary>
		internal static string dlg_frmLink_lblCallFormatNumber {
			get {
				// The country codes in this text are plain characters, not placeholders, so
				// nothing is substituted into them.
				return ResourceManager.GetString("dlg_frmLink_lblCallFormatNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Message:.
		/// </summary>
		internal static string dlg_frmLink_lblCallMessage {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCallMessage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Phone number:.
		/// </summary>
		internal static string dlg_frmLink_lblCallNumber {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCallNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to All categories.
		/// </summary>
		internal static string dlg_frmLink_lblCartAllCategories {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCartAllCategories", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Categories:.
		/// </summary>
		internal static string dlg_frmLink_lblCartCategory {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCartCategory", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Advanced Search:.
		/// </summary>
		internal static string dlg_frmLink_lblCartSearch {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCartSearch", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Show:.
		/// </summary>
		internal static string dlg_frmLink_lblCartSearchShow {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblCartSearchShow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Memo:.
		/// </summary>
		internal static string dlg_frmLink_lblEmailMessage {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblEmailMessage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Subject:.
		/// </summary>
		internal static string dlg_frmLink_lblEmailSubject {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblEmailSubject", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Width:.
		/// </summary>
		internal static string dlg_frmLink_lblImageWidth {
			get {
				// Several Width labels exist under different keys (lblImageWidth, lblSizeMax,
				// lblWidth) and return the same English text; each may be translated differently.
				return ResourceManager.GetString("dlg_frmLink_lblImageWidth", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Box type:.
		/// </summary>
		internal static string dlg_frmLink_lblMessageBox {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblMessageBox", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to ( %1 )  Select &quot;None&quot; to use the same the current style.
		/// </summary>
		internal static string dlg_frmLink_lblMessageBoxNote {
			get {
				// Contains a %1 marker that the caller replaces, and the word None in escaped
				// quotes; the quotes come back as literal double quotes.
				return ResourceManager.GetString("dlg_frmLink_lblMessageBoxNote", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to (No link overlay).
		/// </summary>
		internal static string dlg_frmLink_lblNoLink {
			get {
				// The parentheses are part of the displayed text.
				return ResourceManager.GetString("dlg_frmLink_lblNoLink", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to (Selecting Page to open the browser print window).
		/// </summary>
		internal static string dlg_frmLink_lblPrint {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblPrint", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Options:.
		/// </summary>
		internal static string dlg_frmLink_lblProductOption {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblProductOption", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Quantity:.
		/// </summary>
		internal static string dlg_frmLink_lblProductQuantity {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblProductQuantity", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Available products:.
		/// </summary>
		internal static string dlg_frmLink_lblProductsList {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblProductsList", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Rel Value:.
		/// </summary>
		internal static string dlg_frmLink_lblRelValue {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblRelValue", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to (Any page content) It is recommended only for advanced users have inserted the correct codes.
		/// </summary>
		internal static string dlg_frmLink_lblRSSFeed {
			get {
				// Hint text for a free-form entry; it contains no placeholder.
				return ResourceManager.GetString("dlg_frmLink_lblRSSFeed", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to (Select [Email page] for the quick completion email within the resource).
		/// </summary>
		internal static string dlg_frmLink_lblSendEmail {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblSendEmail", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Main blog:.
		/// </summary>
		internal static string dlg_frmLink_lblShowBlogHome {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblShowBlogHome", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Service / RSS Information [topic]:.
		/// </summary>
		internal static string dlg_frmLink_lblShowBlogTopic {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblShowBlogTopic", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Description:.
		/// </summary>
		internal static string dlg_frmLink_lblShowBoxDescription {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblShowBoxDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Object [name]:.
		/// </summary>
		internal static string dlg_frmLink_lblShowBoxList {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblShowBoxList", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Cart:.
		/// </summary>
		internal static string dlg_frmLink_lblShowCart {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblShowCart", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Product Page:.
		/// </summary>
		internal static string dlg_frmLink_lblShowCartProductPage {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblShowCartProductPage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Size:.
		/// </summary>
		internal static string dlg_frmLink_lblSize {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblSize", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Width:.
		/// </summary>
		internal static string dlg_frmLink_lblSizeMax {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblSizeMax", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Image / Help:.
		/// </summary>
		internal static string dlg_frmLink_lblTipImage {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblTipImage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Text:.
		/// </summary>
		internal static string dlg_frmLink_lblTipText {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblTipText", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anchor:.
		/// </summary>
		internal static string dlg_frmLink_lblWebSiteAnchor {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblWebSiteAnchor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to (Replaces the choices in the structure) The finger is the first Simply part of the address.
		/// </summary>
		internal static string dlg_frmLink_lblWebSitePage {
			get {
				// This hint text is returned verbatim with no placeholder.
				return ResourceManager.GetString("dlg_frmLink_lblWebSitePage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Title:.
		/// </summary>
		internal static string dlg_frmLink_lblWebSiteTitle {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblWebSiteTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to (Any page or file) Is recommended only for advanced users entered the correct addresses.
		/// </summary>
		internal static string dlg_frmLink_lblWebSiteURL {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblWebSiteURL", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Width:.
		/// </summary>
		internal static string dlg_frmLink_lblWidth {
			get {
				return ResourceManager.GetString("dlg_frmLink_lblWidth", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Insert product in cart.
		/// </summary>
		internal static string dlg_frmLink_Link_AddToCart {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_AddToCart", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Blog or RSS Information.
		/// </summary>
		internal static string dlg_frmLink_Link_Blog {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_Blog", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Call.
		/// </summary>
		internal static string dlg_frmLink_Link_Call {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_Call", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Advanced product search.
		/// </summary>
		internal static string dlg_frmLink_Link_CartSearch {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_CartSearch", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Email.
		/// </summary>
		internal static string dlg_frmLink_Link_Email {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_Email", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Website / File.
		/// </summary>
		internal static string dlg_frmLink_Link_FileUrl {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_FileUrl", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Message Box.
		/// </summary>
		internal static string dlg_frmLink_Link_MessageBox {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_MessageBox", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Website mobile app.
		/// </summary>
		internal static string dlg_frmLink_Link_MobileApp {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_MobileApp", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Nothing.
		/// </summary>
		internal static string dlg_frmLink_Link_None {
			get {
				// The localized word for the empty link choice; deciding whether a link is set
				// must not depend on matching this text.
				return ResourceManager.GetString("dlg_frmLink_Link_None", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Print or save locally.
		/// </summary>
		internal static string dlg_frmLink_Link_Print {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_Print", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Blog RSS or specific Feed.
		/// </summary>
		internal static string dlg_frmLink_Link_RSSFeed {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_RSSFeed", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Viewer Format.
		/// </summary>
		internal static string dlg_frmLink_Link_ShowBoxFile {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_ShowBoxFile", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Photo viewer Format.
		/// </summary>
		internal static string dlg_frmLink_Link_ShowBoxGallery {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_ShowBoxGallery", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Cart.
		/// </summary>
		internal static string dlg_frmLink_Link_ShowCart {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_ShowCart", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Player Format and Sound.
		/// </summary>
		internal static string dlg_frmLink_Link_Sound {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_Sound", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Website or page within website.
		/// </summary>
		internal static string dlg_frmLink_Link_WebSitePage {
			get {
				return ResourceManager.GetString("dlg_frmLink_Link_WebSitePage", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Date.
		/// </summary>
		internal static string dlg_frmLink_lvcDate {
			get {
				// Column header text; the date values in that column are formatted elsewhere.
				return ResourceManager.GetString("dlg_frmLink_lvcDate", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Title.
		/// </summary>
		internal static string dlg_frmLink_lvcTitle {
			get {
				return ResourceManager.GetString("dlg_frmLink_lvcTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Select the Category.
		/// </summary>
		internal static string dlg_frmLink_msgSelectACategory {
			get {
				return ResourceManager.GetString("dlg_frmLink_msgSelectACategory", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Select the product.
		/// </summary>
		internal static string dlg_frmLink_msgSelectAProduct {
			get {
				return ResourceManager.GetString("dlg_frmLink_msgSelectAProduct", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to New window.
		/// </summary>
		internal static string dlg_frmLink_openNewWindow {
			get {
				return ResourceManager.GetString("dlg_frmLink_openNewWindow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Pop-up window.
		/// </summary>
		internal static string dlg_frmLink_openPopUpWindow {
			get {
				return ResourceManager.GetString("dlg_frmLink_openPopUpWindow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Current window.
		/// </summary>
		internal static string dlg_frmLink_openSameWindow {
			get {
				return ResourceManager.GetString("dlg_frmLink_openSameWindow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Combo box.
		/// </summary>
		internal static string dlg_frmLink_openShowBox {
			get {
				// Caption for one of the open-mode choices; it is read as a separate key per
				// choice, like the window options next to it.
				return ResourceManager.GetString("dlg_frmLink_openShowBox", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Local file.
		/// </summary>
		internal static string dlg_frmLink_optLocalFile {
			get {
				return ResourceManager.GetString("dlg_frmLink_optLocalFile", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Open in a new browser window .
		/// </summary>
		internal static string dlg_frmLink_optNewWindow {
			get {
				return ResourceManager.GetString("dlg_frmLink_optNewWindow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Web file.
		/// </summary>
		internal static string dlg_frmLink_optOnlineFile {
			get {
				return ResourceManager.GetString("dlg_frmLink_optOnlineFile", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Open in the current browser window.
		/// </summary>
		internal static string dlg_frmLink_optSameWindow {
			get {
				return ResourceManager.GetString("dlg_frmLink_optSameWindow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Link type.
		/// </summary>
		internal static string dlg_frmLink_tabPage1 {
			get {
				return ResourceManager.GetString("dlg_frmLink_tabPage1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Related Features.
		/// </summary>
		internal static string dlg_frmLink_tabPage2 {
			get {
				return ResourceManager.GetString("dlg_frmLink_tabPage2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Link Properties.
		/// </summary>
		internal static string dlg_frmLink_Title {
			get {
				return ResourceManager.GetString("dlg_frmLink_Title", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Already Purchased.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnBought {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnBought", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buy.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnBuy {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnBuy", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Cancel.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnCancel {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnCancel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Free.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnFree {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnFree", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to View by Category.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnGroupByCategory {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnGroupByCategory", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to View by Letter.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnGroupByLetter {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnGroupByLetter", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Hide from the interface.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnHide {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnHide", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Install.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnInstall {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnInstall", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Preview of the effect.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnLivePreview {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnLivePreview", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to  OK.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnOK {
			get {
				// The stored value begins with a space before OK; trimming it changes the button
				// caption.
				return ResourceManager.GetString("dlg_frmObjectManagement_btnOK", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Download again.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnRefresh {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnRefresh", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Make the current interface.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnShow {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnShow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Remove.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnUninstall {
			get {
				// The displayed word for uninstall differs from the key name; the key stays the
				// stable identifier.
				return ResourceManager.GetString("dlg_frmObjectManagement_btnUninstall", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Upgrades.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnUpdate {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnUpdate", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Update the list of Objects.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnUpdateObjectList {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_btnUpdateObjectList", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to View web.
		/// </summary>
		internal static string dlg_frmObjectManagement_btnViewIcons {
			get {
				// The button caption comes from this key alone and has no link to the view mode it
				// triggers.
				return ResourceManager.GetString("dlg_frmObjectManagement_btnViewIcons", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Focused on the page.
		/// </summary>
		internal static string dlg_frmObjectManagement_categoryEmphasis {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_categoryEmphasis", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Licensed.
		/// </summary>
		internal static string dlg_frmObjectManagement_categoryLicenced {
			get {
				// The key keeps the spelling "Licenced" while the text reads "Licensed"; lookups
				// must use the key spelling as is.
				return ResourceManager.GetString("dlg_frmObjectManagement_categoryLicenced", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Payment.
		/// </summary>
		internal static string dlg_frmObjectManagement_categoryPayment {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_categoryPayment", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Updated.
		/// </summary>
		internal static string dlg_frmObjectManagement_categoryUpdated {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_categoryUpdated", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to All.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblAllCategories {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblAllCategories", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Back.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblBack {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblBack", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Category.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblCategories {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblCategories", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Description.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblDescription {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Information.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblInformation {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblInformation", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Installed.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblInstalled {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblInstalled", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Preview.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblPreview {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblPreview", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Interface.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblShow {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblShow", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Install.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblToInstall {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblToInstall", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Update available.
		/// </summary>
		internal static string dlg_frmObjectManagement_lblUpdateAvailable {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lblUpdateAvailable", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Author.
		/// </summary>
		internal static string dlg_frmObjectManagement_lsvAuthor {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lsvAuthor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Installed.
		/// </summary>
		internal static string dlg_frmObjectManagement_lsvLocalVersion {
			get {
				// Column header for the local version; its text is "Installed", the same as
				// lblInstalled, but it is a separate key.
				return ResourceManager.GetString("dlg_frmObjectManagement_lsvLocalVersion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Name.
		/// </summary>
		internal static string dlg_frmObjectManagement_lsvName {
			get {
				return ResourceManager.GetString("dlg_frmObjectManagement_lsvName", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Available.
		/// </summary>
		internal static string dlg_frmObjectManagement_lsvRemoteVersion {
			get {
				// Column header for the remote version, paired with lsvLocalVersion.
				return ResourceManager.GetString("dlg_frmObjectManagement_lsvRemoteVersion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buy the Item from the Official Website:  
		/// .
		/// </summary>
		internal static string dlg_frmObjectManagement_msgBuyApplication {
			get {
				// The value ends in spaces and a line break before the final period, so a caller
				// that appends an address after it gets that address on its own line.
				return ResourceManager.GetString("dlg_frmObjectManagement_msgBuyApplication", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Click &quot;%1&quot; to access the management of the updates.
		/// </summary>
		internal static string dlg_frmObjectManagement_msgContinue {
			get {
				// The caller replaces %1 with a button caption. The escaped quotes come back as
				// literal double quotes around it.
				return ResourceManager.GetString("dlg_frmObjectManagement_msgContinue", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Test Installation or update of an item cannot be effected in Development mode.
		///
		///Access to the application in production mode to make any changes (install / update / uninstall).
		/// .
		/// </summary>
		internal static string dlg_frmObjectManagement_MsgDevelopMode {
			get {
				// The value spans several lines with embedded line breaks, so it fits a message
				// box body rather than a single-line label.
				return ResourceManager.GetString("dlg_frmObjectManagement_MsgDevelopMode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to No item of this type is available or it has already been installed.
		/// .
		/// </summary>
		internal static string dlg_frmObjectManagement_msgEmptyList {
			get {
				// The value ends with a line break before the period, which adds a trailing line
				// when shown.
				return ResourceManager.GetString("dlg_frmObjectManagement_msgEmptyList", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Do you want to install or update all the items?.
		/// </summary>
		internal static string dlg_frmObjectManagement_msgInstallAllApplication {
			get {
				// This is a question for a yes/no prompt; the answer is handled by the caller, not
				// by this lookup.
				return ResourceManager.GetString("dlg_frmObjectManagement_msgInstallAllApplication", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Do you want to install or update  the item:  
		///.
		/// </summary>
		internal static string dlg_frmObjectManagement_msgInstallApplication {
			get {
				// Ends in spaces and a line break, so the caller can append the item name on the
				// next line.
				return ResourceManager.GetString("dlg_frmObjectManagement_msgInstallApplication", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Unable to Connect to our Servers . Check that you are connected to the network.
		/// .
		/// </summary>
		internal static string dlg_frmObjectManagement_msgNetworkError {
			get {
				// Shown when the server cannot be reached; this text holds no error details, so
				// the caller must add them if needed.
				return ResourceManager.GetString("dlg_frmObjectManagement_msgNetworkError", resourceCulture);
			}
		}
	}
}
