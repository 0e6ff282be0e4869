/*
 * Exposes localized text for keys beginning with s4_ObjImage_ and s4_ObjMenu_ as read-only static
 * string properties of Resources. Each getter passes one fixed key, the same text as its own name,
 * with the shared resourceCulture value to ResourceManager.GetString. It returns that result
 * unchanged. None of the getters stores the result, so every read does a fresh lookup and reflects
 * whatever resourceCulture holds at that moment. No getter calls another or depends on one being
 * read first, so they can be read in any order and any number of times.
 */
namespace NorroTor.Localization.Implementation.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        /// The six s4_ObjImage_cboMouseMoveEffect_ keys differ only in their last segment: None,
        /// OpacityIn, OpacityOut, Pulse, Rotate and Zoom. Each is a separate resource entry, so a
        /// new choice needs both a new entry in the resource data and a new getter like this one.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_None {
            get {
                // The key is a string literal, not nameof, so renaming the property leaves the
                // lookup unchanged. Editing only the literal points the getter at a different
                // entry, or at none, while every caller keeps compiling.
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_None", resourceCulture);
            }
        }

        /// <summary>
        /// Like every member here, this property has a getter but no setter and no backing field.
        /// Two reads can return different text if resourceCulture changes between them.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_OpacityIn {
            get {
                // The literal and the property name must stay identical, letter for letter, to
                // follow the pattern the rest of the class keeps. Here OpacityIn in the name
                // matches OpacityIn in the key.
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_OpacityIn", resourceCulture);
            }
        }

        /// <summary>
        /// OpacityOut and OpacityIn are two unrelated entries that share a prefix; the lookup
        /// matches the whole key, not a prefix.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_OpacityOut {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_OpacityOut", resourceCulture);
            }
        }

        /// <summary>
        /// Pulse falls between OpacityOut and Rotate because the entries run in alphabetical order
        /// of key. That order only helps readers and has no effect at run time.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_Pulse {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_Pulse", resourceCulture);
            }
        }

        /// <summary>
        /// Rotate here and s4_ObjMenu_Effect_Rotate further down end in the same word but are
        /// different keys. They are looked up independently and can carry different translations.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_Rotate {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_Rotate", resourceCulture);
            }
        }

        /// <summary>
        /// Zoom is the last of the six cboMouseMoveEffect_ entries. The next group starts with
        /// cboMoveMode_, which sorts after cboMouseMoveEffect_ because 'v' follows 'u'.
        /// </summary>
        internal static string s4_ObjImage_cboMouseMoveEffect_Zoom {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMouseMoveEffect_Zoom", resourceCulture);
            }
        }

        /// <summary>
        /// The three cboMoveMode_ keys end in 0, 1 and 2. These digits are fixed text inside each
        /// literal, not an index computed at run time. Nothing here turns a number into a key, so a
        /// caller holding a number must pick the matching property itself.
        /// </summary>
        internal static string s4_ObjImage_cboMoveMode_0 {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMoveMode_0", resourceCulture);
            }
        }

        /// <summary>
        /// The middle key of the three numbered cboMoveMode_ entries. It is fetched the same way as
        /// its neighbours, with nothing but the final digit telling them apart.
        /// </summary>
        internal static string s4_ObjImage_cboMoveMode_1 {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMoveMode_1", resourceCulture);
            }
        }

        /// <summary>
        /// The final digit 2 ends this group. Adding a fourth numbered entry means adding a
        /// property with the suffix _3 and a resource entry with exactly that key.
        /// </summary>
        internal static string s4_ObjImage_cboMoveMode_2 {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboMoveMode_2", resourceCulture);
            }
        }

        /// <summary>
        /// The three cboResampling_ keys end in Bicubic, Bilinear and Decimate. As elsewhere, each
        /// getter looks up its own key and does not change the returned text.
        /// </summary>
        internal static string s4_ObjImage_cboResampling_Bicubic {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboResampling_Bicubic", resourceCulture);
            }
        }

        /// <summary>
        /// Bilinear sorts after Bicubic because 'l' follows 'c' at the third letter. The order has
        /// no effect at run time.
        /// </summary>
        internal static string s4_ObjImage_cboResampling_Bilinear {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboResampling_Bilinear", resourceCulture);
            }
        }

        /// <summary>
        /// Decimate closes the cboResampling_ group. The chk entries follow, since "chk" sorts
        /// after "cbo".
        /// </summary>
        internal static string s4_ObjImage_cboResampling_Decimate {
            get {
                return ResourceManager.GetString("s4_ObjImage_cboResampling_Decimate", resourceCulture);
            }
        }

        /// <summary>
        /// Six chk keys follow: AutoMove, EnableZoom, LazyLoad, Navigator, Protect and Slider. Each
        /// returns its own entry's text for the current resourceCulture.
        /// </summary>
        internal static string s4_ObjImage_chkAutoMove {
            get {
                return ResourceManager.GetString("s4_ObjImage_chkAutoMove", resourceCulture);
            }
        }

        /// <summary>
        /// Like the others, this getter does no formatting, trimming or null substitution. Callers
        /// receive exactly what GetString yields.
        /// </summary>
        internal static string s4_ObjImage_chkEnableZoom {
            get {
                return ResourceManager.GetString("s4_ObjImage_chkEnableZoom", resourceCulture);
            }
        }

        /// <summary>
        /// LazyLoad comes between EnableZoom and Navigator in the alphabetical order of the keys.
        /// </summary>
        internal static string s4_ObjImage_chkLazyLoad {
            get {
                return ResourceManager.GetString("s4_ObjImage_chkLazyLoad", resourceCulture);
            }
        }

        /// <summary>
        /// Navigator sorts before Protect and Slider, in the same alphabetical order.
        /// </summary>
        internal static string s4_ObjImage_chkNavigator {
            get {
                return ResourceManager.GetString("s4_ObjImage_chkNavigator", resourceCulture);
            }
        }

        /// <summary>
        /// chkProtect and the later imtProtection and lblProtection are three distinct keys. Each
        /// can be translated on its own even though they share a stem.
        /// </summary>
        internal static string s4_ObjImage_chkProtect {
            get {
                return ResourceManager.GetString("s4_ObjImage_chkProtect", resourceCulture);
            }
        }

        /// <summary>
        /// chkSlider is the last chk entry. The imt entries start next.
        /// </summary>
        internal static string s4_ObjImage_chkSlider {
            get {
                return ResourceManager.GetString("s4_ObjImage_chkSlider", resourceCulture);
            }
        }

        /// <summary>
        /// imtImageMode and imtImageModeProp form a pair in which the Prop suffix makes a second,
        /// separate key. The lookup never strips or adds the suffix.
        /// </summary>
        internal static string s4_ObjImage_imtImageMode {
            get {
                return ResourceManager.GetString("s4_ObjImage_imtImageMode", resourceCulture);
            }
        }

        /// <summary>
        /// The Prop suffix is part of the literal. Reading this property never falls back to
        /// imtImageMode's text, because each getter requests only its own key.
        /// </summary>
        internal static string s4_ObjImage_imtImageModeProp {
            get {
                return ResourceManager.GetString("s4_ObjImage_imtImageModeProp", resourceCulture);
            }
        }

        /// <summary>
        /// imtMouseOverEffects and imtMouseOverEffectsProp form the same kind of pair as
        /// imtImageMode and imtImageModeProp: two separate keys.
        /// </summary>
        internal static string s4_ObjImage_imtMouseOverEffects {
            get {
                return ResourceManager.GetString("s4_ObjImage_imtMouseOverEffects", resourceCulture);
            }
        }

        /// <summary>
        /// This is the second key of that pair, again reached by an exact match on its full
        /// literal.
        /// </summary>
        internal static string s4_ObjImage_imtMouseOverEffectsProp {
            get {
                return ResourceManager.GetString("s4_ObjImage_imtMouseOverEffectsProp", resourceCulture);
            }
        }

        /// <summary>
        /// imtPreview stands alone, with no Prop counterpart among these getters.
        /// </summary>
        internal static string s4_ObjImage_imtPreview {
            get {
                return ResourceManager.GetString("s4_ObjImage_imtPreview", resourceCulture);
            }
        }

        /// <summary>
        /// imtProp is a key of its own, not the shared suffix of the pairs above; "imtProp" is
        /// looked up as written.
        /// </summary>
        internal static string s4_ObjImage_imtProp {
            get {
                return ResourceManager.GetString("s4_ObjImage_imtProp", resourceCulture);
            }
        }

        /// <summary>
        /// imtProtection closes the imt entries. The lbl entries begin next and run down to
        /// lblZoomFactor.
        /// </summary>
        internal static string s4_ObjImage_imtProtection {
            get {
                return ResourceManager.GetString("s4_ObjImage_imtProtection", resourceCulture);
            }
        }

        /// <summary>
        /// lblAlign comes before lblALT because the keys are ordered without regard to case:
        /// "align" against "alt" differs at the third letter, and 'i' precedes 't'. In a strictly
        /// case-sensitive order, lblALT would have come first, since 'L' sorts before 'l'.
        /// </summary>
        internal static string s4_ObjImage_lblAlign {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblAlign", resourceCulture);
            }
        }

        /// <summary>
        /// The upper-case ALT in the literal must match the key's case exactly as written. Both the
        /// property name and the key keep it.
        /// </summary>
        internal static string s4_ObjImage_lblALT {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblALT", resourceCulture);
            }
        }

        /// <summary>
        /// Each lbl getter returns display text only. No numeric value is parsed or produced here.
        /// </summary>
        internal static string s4_ObjImage_lblAngle {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblAngle", resourceCulture);
            }
        }

        /// <summary>
        /// lblBorderColor exists under both s4_ObjImage_ and s4_ObjMenu_. The two are separate
        /// entries, and this one returns only the s4_ObjImage_ text.
        /// </summary>
        internal static string s4_ObjImage_lblBorderColor {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblBorderColor", resourceCulture);
            }
        }

        /// <summary>
        /// BorderWidth under s4_ObjImage_ has no inner or outer variant. The s4_ObjMenu_ keys
        /// further down split it into lblBorderWidthInner and lblBorderWidthOuter.
        /// </summary>
        internal static string s4_ObjImage_lblBorderWidth {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblBorderWidth", resourceCulture);
            }
        }

        /// <summary>
        /// Caption, Description and the later Text and Title keys are four separate entries, each
        /// fetched by its own literal.
        /// </summary>
        internal static string s4_ObjImage_lblCaption {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblCaption", resourceCulture);
            }
        }

        /// <summary>
        /// Reading this property repeatedly performs a lookup each time, because the getter keeps
        /// no copy of the text.
        /// </summary>
        internal static string s4_ObjImage_lblDescription {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblDescription", resourceCulture);
            }
        }

        /// <summary>
        /// lblFont here and s4_ObjMenu_lblFont below share a final segment but are different keys.
        /// </summary>
        internal static string s4_ObjImage_lblFont {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblFont", resourceCulture);
            }
        }

        /// <summary>
        /// GeoLocation sorts after Font because 'g' follows 'f', ignoring case.
        /// </summary>
        internal static string s4_ObjImage_lblGeoLocation {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblGeoLocation", resourceCulture);
            }
        }

        /// <summary>
        /// Height sorts after GeoLocation. No matching width entry appears in the s4_ObjImage_
        /// keys, and s4_ObjMenu_lblWidth belongs to the other prefix.
        /// </summary>
        internal static string s4_ObjImage_lblHeight {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblHeight", resourceCulture);
            }
        }

        /// <summary>
        /// ImageFile is looked up through the same ResourceManager and resourceCulture as every
        /// other key, so it follows the same culture as its neighbours.
        /// </summary>
        internal static string s4_ObjImage_lblImageFile {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblImageFile", resourceCulture);
            }
        }

        /// <summary>
        /// JumpFactor and the later ZoomFactor are distinct keys that share only the word Factor.
        /// </summary>
        internal static string s4_ObjImage_lblJumpFactor {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblJumpFactor", resourceCulture);
            }
        }

        /// <summary>
        /// KeepPosition comes between JumpFactor and Link in alphabetical order.
        /// </summary>
        internal static string s4_ObjImage_lblKeepPosition {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblKeepPosition", resourceCulture);
            }
        }

        /// <summary>
        /// lblLink is a single entry and does not vary by state or suffix.
        /// </summary>
        internal static string s4_ObjImage_lblLink {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblLink", resourceCulture);
            }
        }

        /// <summary>
        /// lblMainTitle and lblTitle further down are separate keys. Neither is derived from the
        /// other.
        /// </summary>
        internal static string s4_ObjImage_lblMainTitle {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblMainTitle", resourceCulture);
            }
        }

        /// <summary>
        /// lblMoveMode labels the group whose options come from the three numbered cboMoveMode_
        /// keys above. Each of the four is still a separate lookup.
        /// </summary>
        internal static string s4_ObjImage_lblMoveMode {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblMoveMode", resourceCulture);
            }
        }

        /// <summary>
        /// lblOpacityIn and cboMouseMoveEffect_OpacityIn end in the same word but are two keys with
        /// independent text.
        /// </summary>
        internal static string s4_ObjImage_lblOpacityIn {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblOpacityIn", resourceCulture);
            }
        }

        /// <summary>
        /// Likewise, lblOpacityOut is a separate entry from cboMouseMoveEffect_OpacityOut.
        /// </summary>
        internal static string s4_ObjImage_lblOpacityOut {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblOpacityOut", resourceCulture);
            }
        }

        /// <summary>
        /// Overflow sorts between OpacityOut and Protection because 'v' follows 'p'.
        /// </summary>
        internal static string s4_ObjImage_lblOverflow {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblOverflow", resourceCulture);
            }
        }

        /// <summary>
        /// lblProtection is the third key sharing the Protect stem, after chkProtect and
        /// imtProtection.
        /// </summary>
        internal static string s4_ObjImage_lblProtection {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblProtection", resourceCulture);
            }
        }

        /// <summary>
        /// Quality and Resampling follow each other alphabetically. They are independent entries.
        /// </summary>
        internal static string s4_ObjImage_lblQuality {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblQuality", resourceCulture);
            }
        }

        /// <summary>
        /// lblResampling is the label key, while the three cboResampling_ keys above hold the
        /// option text.
        /// </summary>
        internal static string s4_ObjImage_lblResampling {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblResampling", resourceCulture);
            }
        }

        /// <summary>
        /// lblSize also exists under s4_ObjMenu_, and each prefix resolves to its own entry.
        /// </summary>
        internal static string s4_ObjImage_lblSize {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblSize", resourceCulture);
            }
        }

        /// <summary>
        /// Spread sorts after Size because 'p' follows 'i'.
        /// </summary>
        internal static string s4_ObjImage_lblSpread {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblSpread", resourceCulture);
            }
        }

        /// <summary>
        /// StartZoom is another key built on the Zoom stem, distinct from chkEnableZoom,
        /// lblZoomFactor and cboMouseMoveEffect_Zoom.
        /// </summary>
        internal static string s4_ObjImage_lblStartZoom {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblStartZoom", resourceCulture);
            }
        }

        /// <summary>
        /// lblText and lblTextColor are two keys. The lookup matches whole keys, so lblText never
        /// returns lblTextColor's entry.
        /// </summary>
        internal static string s4_ObjImage_lblText {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblText", resourceCulture);
            }
        }

        /// <summary>
        /// lblTextColor also appears under s4_ObjMenu_, as a separate entry.
        /// </summary>
        internal static string s4_ObjImage_lblTextColor {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblTextColor", resourceCulture);
            }
        }

        /// <summary>
        /// lblTitle sorts after lblTextColor because 'i' follows 'e'.
        /// </summary>
        internal static string s4_ObjImage_lblTitle {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblTitle", resourceCulture);
            }
        }

        /// <summary>
        /// lblWizTitle exists under both prefixes. This one returns the s4_ObjImage_ text.
        /// </summary>
        internal static string s4_ObjImage_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblWizTitle", resourceCulture);
            }
        }

        /// <summary>
        /// ZoomFactor is the last lbl entry for s4_ObjImage_. The tabPanel entries follow.
        /// </summary>
        internal static string s4_ObjImage_lblZoomFactor {
            get {
                return ResourceManager.GetString("s4_ObjImage_lblZoomFactor", resourceCulture);
            }
        }

        /// <summary>
        /// The tabPanel keys end in 1, 2 and 3. These are literal digits in each key, not an index,
        /// so each panel's text is reached only through its own property.
        /// </summary>
        internal static string s4_ObjImage_tabPanel1 {
            get {
                return ResourceManager.GetString("s4_ObjImage_tabPanel1", resourceCulture);
            }
        }

        /// <summary>
        /// The second numbered tabPanel entry, fetched independently of the first and third.
        /// </summary>
        internal static string s4_ObjImage_tabPanel2 {
            get {
                return ResourceManager.GetString("s4_ObjImage_tabPanel2", resourceCulture);
            }
        }

        /// <summary>
        /// tabPanel3 ends the s4_ObjImage_ keys. Everything below uses the s4_ObjMenu_ prefix.
        /// </summary>
        internal static string s4_ObjImage_tabPanel3 {
            get {
                return ResourceManager.GetString("s4_ObjImage_tabPanel3", resourceCulture);
            }
        }

        /// <summary>
        /// Thirteen Aspect_ keys follow, from Emboss to Vista. Each returns its own entry's text
        /// under the current resourceCulture.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Emboss {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Emboss", resourceCulture);
            }
        }

        /// <summary>
        /// Flat and FlatPillow are separate keys. The shorter one sorts first because it is a
        /// prefix of the longer.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Flat {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Flat", resourceCulture);
            }
        }

        /// <summary>
        /// FlatPillow and the later Aspect_Pillow and Border_Pillow are three distinct entries
        /// sharing the word Pillow.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_FlatPillow {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_FlatPillow", resourceCulture);
            }
        }

        /// <summary>
        /// GelLook and LucidLook are separate keys that share the Look ending.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_GelLook {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_GelLook", resourceCulture);
            }
        }

        /// <summary>
        /// Glass sorts after GelLook because 'l' follows 'e'.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Glass {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Glass", resourceCulture);
            }
        }

        /// <summary>
        /// Aspect_Inset and Border_Inset end in the same word but belong to different groups and
        /// have separate entries.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Inset {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Inset", resourceCulture);
            }
        }

        /// <summary>
        /// Aspect_Light is distinct from s4_ObjMenu_lblLight, which appears much further down among
        /// the lbl keys.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Light {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Light", resourceCulture);
            }
        }

        /// <summary>
        /// LucidLook is looked up by its exact literal, including its internal capital L.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_LucidLook {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_LucidLook", resourceCulture);
            }
        }

        /// <summary>
        /// Office2003 and Office2007 differ only in their trailing digits, which are fixed parts of
        /// each literal rather than numbers the code reads.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Office2003 {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Office2003", resourceCulture);
            }
        }

        /// <summary>
        /// Office2007 sorts after Office2003 because the digit '7' follows '3'.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Office2007 {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Office2007", resourceCulture);
            }
        }

        /// <summary>
        /// Aspect_Pillow comes after Office2007 in the alphabetical order of keys.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Pillow {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Pillow", resourceCulture);
            }
        }

        /// <summary>
        /// Plastic sorts between Pillow and Vista.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Plastic {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Plastic", resourceCulture);
            }
        }

        /// <summary>
        /// Vista is the last of the thirteen Aspect_ entries. The Border_ group follows.
        /// </summary>
        internal static string s4_ObjMenu_Aspect_Vista {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Aspect_Vista", resourceCulture);
            }
        }

        /// <summary>
        /// Four Border_ keys follow: Inset, None, Normal and Pillow, each a separate entry.
        /// </summary>
        internal static string s4_ObjMenu_Border_Inset {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Border_Inset", resourceCulture);
            }
        }

        /// <summary>
        /// Border_None is one of several keys ending in None, along with cboMouseMoveEffect_None,
        /// Effect_None and HoverEffect_None. Each is looked up separately.
        /// </summary>
        internal static string s4_ObjMenu_Border_None {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Border_None", resourceCulture);
            }
        }

        /// <summary>
        /// Normal sorts after None because 'r' follows 'n' at the third letter.
        /// </summary>
        internal static string s4_ObjMenu_Border_Normal {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Border_Normal", resourceCulture);
            }
        }

        /// <summary>
        /// Border_Pillow closes the Border_ group.
        /// </summary>
        internal static string s4_ObjMenu_Border_Pillow {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Border_Pillow", resourceCulture);
            }
        }

        /// <summary>
        /// BoxBackground sorts ahead of the chk keys because "bo" precedes "ch".
        /// </summary>
        internal static string s4_ObjMenu_BoxBackground {
            get {
                return ResourceManager.GetString("s4_ObjMenu_BoxBackground", resourceCulture);
            }
        }

        /// <summary>
        /// Eight chk keys under s4_ObjMenu_ follow. Like the s4_ObjImage_ ones, each returns text
        /// for its own key only.
        /// </summary>
        internal static string s4_ObjMenu_chkAutoScrollVerticalMenu {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkAutoScrollVerticalMenu", resourceCulture);
            }
        }

        /// <summary>
        /// CurrentAsMouseOver and CurrentAsNormal share a prefix but are separate entries.
        /// </summary>
        internal static string s4_ObjMenu_chkCurrentAsMouseOver {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkCurrentAsMouseOver", resourceCulture);
            }
        }

        /// <summary>
        /// CurrentAsNormal sorts after CurrentAsMouseOver because 'n' follows 'm'.
        /// </summary>
        internal static string s4_ObjMenu_chkCurrentAsNormal {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkCurrentAsNormal", resourceCulture);
            }
        }

        /// <summary>
        /// HamburgerButtonAlwaysVisible is distinct from s4_ObjMenu_HamburgerButton and
        /// lblHamburgerMenuAlignment further down.
        /// </summary>
        internal static string s4_ObjMenu_chkHamburgerButtonAlwaysVisible {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkHamburgerButtonAlwaysVisible", resourceCulture);
            }
        }

        /// <summary>
        /// MergeBorder and MergeShape form a pair of independent keys.
        /// </summary>
        internal static string s4_ObjMenu_chkMergeBorder {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkMergeBorder", resourceCulture);
            }
        }

        /// <summary>
        /// MergeShape sorts after MergeBorder because 's' follows 'b'.
        /// </summary>
        internal static string s4_ObjMenu_chkMergeShape {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkMergeShape", resourceCulture);
            }
        }

        /// <summary>
        /// RespShowOnClick is looked up by its literal as written. No part of it is built at run
        /// time.
        /// </summary>
        internal static string s4_ObjMenu_chkRespShowOnClick {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkRespShowOnClick", resourceCulture);
            }
        }

        /// <summary>
        /// ShowCurrentPage is the last chk key. s4_ObjMenu_Current follows, because "cu" sorts
        /// after "ch".
        /// </summary>
        internal static string s4_ObjMenu_chkShowCurrentPage {
            get {
                return ResourceManager.GetString("s4_ObjMenu_chkShowCurrentPage", resourceCulture);
            }
        }

        /// <summary>
        /// Current, ItemCurrent, lblCurrentPage and the chkCurrent keys are all separate entries.
        /// </summary>
        internal static string s4_ObjMenu_Current {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Current", resourceCulture);
            }
        }

        /// <summary>
        /// Fifteen Effect_ keys follow, from Attach to SlidingFade, each a plain lookup of its own
        /// literal.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Attach {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Attach", resourceCulture);
            }
        }

        /// <summary>
        /// DropLeft, DropUp and DropUpLeft are three keys. DropUpLeft is not assembled from the
        /// other two.
        /// </summary>
        internal static string s4_ObjMenu_Effect_DropLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_DropLeft", resourceCulture);
            }
        }

        /// <summary>
        /// DropUp sorts before DropUpLeft because it is a prefix of it.
        /// </summary>
        internal static string s4_ObjMenu_Effect_DropUp {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_DropUp", resourceCulture);
            }
        }

        /// <summary>
        /// DropUpLeft is an entry of its own, returned as stored for the current culture.
        /// </summary>
        internal static string s4_ObjMenu_Effect_DropUpLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_DropUpLeft", resourceCulture);
            }
        }

        /// <summary>
        /// Effect_Fade and HoverEffect_Fade are different keys with independent text.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Fade {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Fade", resourceCulture);
            }
        }

        /// <summary>
        /// Fall sorts after Fade because 'l' follows 'd'.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Fall {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Fall", resourceCulture);
            }
        }

        /// <summary>
        /// Interlaced sits between Fall and None in the alphabetical order.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Interlaced {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Interlaced", resourceCulture);
            }
        }

        /// <summary>
        /// Effect_None is separate from HoverEffect_None and the other None keys.
        /// </summary>
        internal static string s4_ObjMenu_Effect_None {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_None", resourceCulture);
            }
        }

        /// <summary>
        /// Push sorts after None and before Reveal.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Push {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Push", resourceCulture);
            }
        }

        /// <summary>
        /// Reveal and Rotate follow each other alphabetically.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Reveal {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Reveal", resourceCulture);
            }
        }

        /// <summary>
        /// Effect_Rotate is distinct from cboMouseMoveEffect_Rotate and from the HoverEffect_Rotate
        /// keys.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Rotate {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Rotate", resourceCulture);
            }
        }

        /// <summary>
        /// Rubber sorts after Rotate because 'u' follows 'o'.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Rubber {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Rubber", resourceCulture);
            }
        }

        /// <summary>
        /// Scale comes before Slide because 'c' follows 's' and precedes 'l'.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Scale {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Scale", resourceCulture);
            }
        }

        /// <summary>
        /// Slide and SlidingFade are separate keys. SlidingFade is not built from Slide and Fade.
        /// </summary>
        internal static string s4_ObjMenu_Effect_Slide {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_Slide", resourceCulture);
            }
        }

        /// <summary>
        /// SlidingFade is the last Effect_ key. HamburgerButton follows.
        /// </summary>
        internal static string s4_ObjMenu_Effect_SlidingFade {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Effect_SlidingFade", resourceCulture);
            }
        }

        /// <summary>
        /// HamburgerButton is a plain key, distinct from chkHamburgerButtonAlwaysVisible.
        /// </summary>
        internal static string s4_ObjMenu_HamburgerButton {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HamburgerButton", resourceCulture);
            }
        }

        /// <summary>
        /// Fourteen HoverEffect_ keys follow, each fetched by its own literal with resourceCulture.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_Fade {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_Fade", resourceCulture);
            }
        }

        /// <summary>
        /// GrowHorizontal, GrowRadial and GrowVertical form a trio of independent entries.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_GrowHorizontal {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_GrowHorizontal", resourceCulture);
            }
        }

        /// <summary>
        /// Radial sorts between Horizontal and Vertical, and the Shutter trio below uses the same
        /// order.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_GrowRadial {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_GrowRadial", resourceCulture);
            }
        }

        /// <summary>
        /// GrowVertical closes the Grow keys.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_GrowVertical {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_GrowVertical", resourceCulture);
            }
        }

        /// <summary>
        /// HoverEffect_None sorts after the Grow keys because 'n' follows 'g'.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_None {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_None", resourceCulture);
            }
        }

        /// <summary>
        /// RotateInsideBottom and RotateOutsideTop are two entries. Neither word pair is combined
        /// at run time.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_RotateInsideBottom {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_RotateInsideBottom", resourceCulture);
            }
        }

        /// <summary>
        /// RotateOutsideTop sorts after RotateInsideBottom because 'o' follows 'i'.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_RotateOutsideTop {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_RotateOutsideTop", resourceCulture);
            }
        }

        /// <summary>
        /// The three Shutter keys follow the same Horizontal, Radial, Vertical order as the Grow
        /// keys.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_ShutterHorizontal {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_ShutterHorizontal", resourceCulture);
            }
        }

        /// <summary>
        /// ShutterRadial is looked up independently of GrowRadial.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_ShutterRadial {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_ShutterRadial", resourceCulture);
            }
        }

        /// <summary>
        /// ShutterVertical closes the Shutter keys.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_ShutterVertical {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_ShutterVertical", resourceCulture);
            }
        }

        /// <summary>
        /// Four Sweep keys end in Bottom, Left, Right and Top, in alphabetical order.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_SweepBottom {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_SweepBottom", resourceCulture);
            }
        }

        /// <summary>
        /// SweepLeft and SweepRight are separate entries with independent text.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_SweepLeft {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_SweepLeft", resourceCulture);
            }
        }

        /// <summary>
        /// SweepRight sorts after SweepLeft because 'r' follows 'l'.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_SweepRight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_SweepRight", resourceCulture);
            }
        }

        /// <summary>
        /// SweepTop is the last HoverEffect_ key.
        /// </summary>
        internal static string s4_ObjMenu_HoverEffect_SweepTop {
            get {
                return ResourceManager.GetString("s4_ObjMenu_HoverEffect_SweepTop", resourceCulture);
            }
        }

        /// <summary>
        /// ItemCurrent, ItemNormal and ItemOver form a group of three independent keys.
        /// </summary>
        internal static string s4_ObjMenu_ItemCurrent {
            get {
                return ResourceManager.GetString("s4_ObjMenu_ItemCurrent", resourceCulture);
            }
        }

        /// <summary>
        /// ItemNormal sorts after ItemCurrent because 'n' follows 'c'.
        /// </summary>
        internal static string s4_ObjMenu_ItemNormal {
            get {
                return ResourceManager.GetString("s4_ObjMenu_ItemNormal", resourceCulture);
            }
        }

        /// <summary>
        /// ItemOver is separate from lblItemMouseOver and lblMouseOver further down.
        /// </summary>
        internal static string s4_ObjMenu_ItemOver {
            get {
                return ResourceManager.GetString("s4_ObjMenu_ItemOver", resourceCulture);
            }
        }

        /// <summary>
        /// ItemSeparationLine and ItemSeparator are two keys, and lblSeparationLineStyle and
        /// lblSeparator below are two more.
        /// </summary>
        internal static string s4_ObjMenu_ItemSeparationLine {
            get {
                return ResourceManager.GetString("s4_ObjMenu_ItemSeparationLine", resourceCulture);
            }
        }

        /// <summary>
        /// ItemSeparator is the last Item key. The lbl keys follow.
        /// </summary>
        internal static string s4_ObjMenu_ItemSeparator {
            get {
                return ResourceManager.GetString("s4_ObjMenu_ItemSeparator", resourceCulture);
            }
        }

        /// <summary>
        /// The s4_ObjMenu_ lbl keys run from lblAlpha to lblWizTitle in case-insensitive
        /// alphabetical order.
        /// </summary>
        internal static string s4_ObjMenu_lblAlpha {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblAlpha", resourceCulture);
            }
        }

        /// <summary>
        /// lblAspect is the label key, while the thirteen Aspect_ keys above hold the option text.
        /// </summary>
        internal static string s4_ObjMenu_lblAspect {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblAspect", resourceCulture);
            }
        }

        /// <summary>
        /// lblBackColor and lblBackgroundColor are distinct keys. BackColor sorts first because 'c'
        /// precedes 'g'.
        /// </summary>
        internal static string s4_ObjMenu_lblBackColor {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBackColor", resourceCulture);
            }
        }

        /// <summary>
        /// lblBackgroundColor is looked up separately from lblBackColor.
        /// </summary>
        internal static string s4_ObjMenu_lblBackgroundColor {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBackgroundColor", resourceCulture);
            }
        }

        /// <summary>
        /// lblBackgroundImage and lblBackImage are likewise two separate entries.
        /// </summary>
        internal static string s4_ObjMenu_lblBackgroundImage {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBackgroundImage", resourceCulture);
            }
        }

        /// <summary>
        /// lblBackImage sorts after lblBackgroundImage because "backi" follows "backg".
        /// </summary>
        internal static string s4_ObjMenu_lblBackImage {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBackImage", resourceCulture);
            }
        }

        /// <summary>
        /// lblBorder, lblBorderColor, lblBorderStyle and the two BorderWidth keys are five separate
        /// entries.
        /// </summary>
        internal static string s4_ObjMenu_lblBorder {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBorder", resourceCulture);
            }
        }

        /// <summary>
        /// This lblBorderColor is the s4_ObjMenu_ entry, not the s4_ObjImage_ one of the same final
        /// name.
        /// </summary>
        internal static string s4_ObjMenu_lblBorderColor {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBorderColor", resourceCulture);
            }
        }

        /// <summary>
        /// BorderStyle sorts after BorderColor and before BorderWidthInner.
        /// </summary>
        internal static string s4_ObjMenu_lblBorderStyle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBorderStyle", resourceCulture);
            }
        }

        /// <summary>
        /// BorderWidthInner and BorderWidthOuter replace the single BorderWidth key used under
        /// s4_ObjImage_.
        /// </summary>
        internal static string s4_ObjMenu_lblBorderWidthInner {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBorderWidthInner", resourceCulture);
            }
        }

        /// <summary>
        /// BorderWidthOuter sorts after BorderWidthInner because 'o' follows 'i'.
        /// </summary>
        internal static string s4_ObjMenu_lblBorderWidthOuter {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBorderWidthOuter", resourceCulture);
            }
        }

        /// <summary>
        /// BulletImage is a standalone label entry.
        /// </summary>
        internal static string s4_ObjMenu_lblBulletImage {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblBulletImage", resourceCulture);
            }
        }

        /// <summary>
        /// ButtonStyle sorts after BulletImage because "bu" ties and 't' follows 'l'.
        /// </summary>
        internal static string s4_ObjMenu_lblButtonStyle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblButtonStyle", resourceCulture);
            }
        }

        /// <summary>
        /// lblCode and lblCodePosition are two entries. The shorter key sorts first because it is a
        /// prefix of the longer.
        /// </summary>
        internal static string s4_ObjMenu_lblCode {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblCode", resourceCulture);
            }
        }

        /// <summary>
        /// CodePosition is fetched independently of lblCode.
        /// </summary>
        internal static string s4_ObjMenu_lblCodePosition {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblCodePosition", resourceCulture);
            }
        }

        /// <summary>
        /// ColItems sorts after CodePosition because 'l' follows 'd'.
        /// </summary>
        internal static string s4_ObjMenu_lblColItems {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblColItems", resourceCulture);
            }
        }

        /// <summary>
        /// lblCurrentPage is distinct from chkShowCurrentPage and the other Current keys.
        /// </summary>
        internal static string s4_ObjMenu_lblCurrentPage {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblCurrentPage", resourceCulture);
            }
        }

        /// <summary>
        /// Distance sorts before Effect.
        /// </summary>
        internal static string s4_ObjMenu_lblDistance {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblDistance", resourceCulture);
            }
        }

        /// <summary>
        /// lblEffect is the label key, and the fifteen Effect_ entries hold the option text.
        /// </summary>
        internal static string s4_ObjMenu_lblEffect {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblEffect", resourceCulture);
            }
        }

        /// <summary>
        /// ElementStyle sorts after Effect because 'l' follows 'f'.
        /// </summary>
        internal static string s4_ObjMenu_lblElementStyle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblElementStyle", resourceCulture);
            }
        }

        /// <summary>
        /// lblFont, lblFontAlign and lblFontStyle are three keys, and this lblFont is separate from
        /// the s4_ObjImage_ one.
        /// </summary>
        internal static string s4_ObjMenu_lblFont {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblFont", resourceCulture);
            }
        }

        /// <summary>
        /// FontAlign sorts after Font because it extends it.
        /// </summary>
        internal static string s4_ObjMenu_lblFontAlign {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblFontAlign", resourceCulture);
            }
        }

        /// <summary>
        /// FontStyle sorts after FontAlign.
        /// </summary>
        internal static string s4_ObjMenu_lblFontStyle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblFontStyle", resourceCulture);
            }
        }

        /// <summary>
        /// ForeColor sorts after FontStyle because 'r' follows 'n'.
        /// </summary>
        internal static string s4_ObjMenu_lblForeColor {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblForeColor", resourceCulture);
            }
        }

        /// <summary>
        /// Gradient is a standalone label key.
        /// </summary>
        internal static string s4_ObjMenu_lblGradient {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblGradient", resourceCulture);
            }
        }

        /// <summary>
        /// lblHamburgerMenuAlignment is distinct from lblMenuAlignment further down.
        /// </summary>
        internal static string s4_ObjMenu_lblHamburgerMenuAlignment {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblHamburgerMenuAlignment", resourceCulture);
            }
        }

        /// <summary>
        /// IconColor sorts before ItemMouseOver because 'c' precedes 't'.
        /// </summary>
        internal static string s4_ObjMenu_lblIconColor {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblIconColor", resourceCulture);
            }
        }

        /// <summary>
        /// lblItemMouseOver and lblMouseOver are separate keys.
        /// </summary>
        internal static string s4_ObjMenu_lblItemMouseOver {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblItemMouseOver", resourceCulture);
            }
        }

        /// <summary>
        /// lblLight is separate from Aspect_Light.
        /// </summary>
        internal static string s4_ObjMenu_lblLight {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblLight", resourceCulture);
            }
        }

        /// <summary>
        /// Margin sorts before the Menu keys because 'r' precedes 'n'.
        /// </summary>
        internal static string s4_ObjMenu_lblMargin {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMargin", resourceCulture);
            }
        }

        /// <summary>
        /// Six Menu keys follow: Alignment, Effect, Element, OpeningDirection, Root and Type.
        /// </summary>
        internal static string s4_ObjMenu_lblMenuAlignment {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMenuAlignment", resourceCulture);
            }
        }

        /// <summary>
        /// lblMenuEffect is distinct from lblEffect.
        /// </summary>
        internal static string s4_ObjMenu_lblMenuEffect {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMenuEffect", resourceCulture);
            }
        }

        /// <summary>
        /// MenuElement sorts after MenuEffect because 'l' follows 'f'.
        /// </summary>
        internal static string s4_ObjMenu_lblMenuElement {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMenuElement", resourceCulture);
            }
        }

        /// <summary>
        /// MenuOpeningDirection is fetched by its exact literal.
        /// </summary>
        internal static string s4_ObjMenu_lblMenuOpeningDirection {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMenuOpeningDirection", resourceCulture);
            }
        }

        /// <summary>
        /// MenuRoot sorts before MenuType.
        /// </summary>
        internal static string s4_ObjMenu_lblMenuRoot {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMenuRoot", resourceCulture);
            }
        }

        /// <summary>
        /// MenuType closes the Menu keys.
        /// </summary>
        internal static string s4_ObjMenu_lblMenuType {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMenuType", resourceCulture);
            }
        }

        /// <summary>
        /// MouseOver sorts after the Menu keys because 'o' follows 'e'.
        /// </summary>
        internal static string s4_ObjMenu_lblMouseOver {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblMouseOver", resourceCulture);
            }
        }

        /// <summary>
        /// lblPreview is separate from s4_ObjImage_imtPreview.
        /// </summary>
        internal static string s4_ObjMenu_lblPreview {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblPreview", resourceCulture);
            }
        }

        /// <summary>
        /// Round sorts between Preview and the Separation keys.
        /// </summary>
        internal static string s4_ObjMenu_lblRound {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblRound", resourceCulture);
            }
        }

        /// <summary>
        /// SeparationLineStyle sorts before Separator because 'i' precedes 'o'.
        /// </summary>
        internal static string s4_ObjMenu_lblSeparationLineStyle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblSeparationLineStyle", resourceCulture);
            }
        }

        /// <summary>
        /// lblSeparator is independent of ItemSeparator.
        /// </summary>
        internal static string s4_ObjMenu_lblSeparator {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblSeparator", resourceCulture);
            }
        }

        /// <summary>
        /// lblShape sorts after Separator and before SiteOverlay.
        /// </summary>
        internal static string s4_ObjMenu_lblShape {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblShape", resourceCulture);
            }
        }

        /// <summary>
        /// SiteOverlay sorts after Shape because 'i' follows 'h'.
        /// </summary>
        internal static string s4_ObjMenu_lblSiteOverlay {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblSiteOverlay", resourceCulture);
            }
        }

        /// <summary>
        /// This lblSize is the s4_ObjMenu_ entry.
        /// </summary>
        internal static string s4_ObjMenu_lblSize {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblSize", resourceCulture);
            }
        }

        /// <summary>
        /// Spacing and Speed are separate keys. Spacing sorts first because 'a' precedes 'e'.
        /// </summary>
        internal static string s4_ObjMenu_lblSpacing {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblSpacing", resourceCulture);
            }
        }

        /// <summary>
        /// Speed closes the S keys.
        /// </summary>
        internal static string s4_ObjMenu_lblSpeed {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblSpeed", resourceCulture);
            }
        }

        /// <summary>
        /// Six Text keys follow: Alignment, Color, Font, Mode, Style and Variation.
        /// </summary>
        internal static string s4_ObjMenu_lblTextAlignment {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblTextAlignment", resourceCulture);
            }
        }

        /// <summary>
        /// This lblTextColor is the s4_ObjMenu_ counterpart of the s4_ObjImage_ entry.
        /// </summary>
        internal static string s4_ObjMenu_lblTextColor {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblTextColor", resourceCulture);
            }
        }

        /// <summary>
        /// lblTextFont is distinct from lblFont.
        /// </summary>
        internal static string s4_ObjMenu_lblTextFont {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblTextFont", resourceCulture);
            }
        }

        /// <summary>
        /// TextMode sorts after TextFont because 'm' follows 'f'.
        /// </summary>
        internal static string s4_ObjMenu_lblTextMode {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblTextMode", resourceCulture);
            }
        }

        /// <summary>
        /// TextStyle sorts before TextVariation.
        /// </summary>
        internal static string s4_ObjMenu_lblTextStyle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblTextStyle", resourceCulture);
            }
        }

        /// <summary>
        /// TextVariation is the last Text key.
        /// </summary>
        internal static string s4_ObjMenu_lblTextVariation {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblTextVariation", resourceCulture);
            }
        }

        /// <summary>
        /// lblView is a standalone key.
        /// </summary>
        internal static string s4_ObjMenu_lblView {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblView", resourceCulture);
            }
        }

        /// <summary>
        /// lblWidth sorts before lblWizTitle because 'd' precedes 'z'.
        /// </summary>
        internal static string s4_ObjMenu_lblWidth {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblWidth", resourceCulture);
            }
        }

        /// <summary>
        /// This lblWizTitle is the s4_ObjMenu_ entry. It comes before Level because "lb" sorts
        /// before "le".
        /// </summary>
        internal static string s4_ObjMenu_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_ObjMenu_lblWizTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Level follows all the lbl keys in case-insensitive order.
        /// </summary>
        internal static string s4_ObjMenu_Level {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Level", resourceCulture);
            }
        }

        /// <summary>
        /// Line_Bevel is the only Line_ key and the last entry. It sorts after Level because "li"
        /// follows "le".
        /// </summary>
        internal static string s4_ObjMenu_Line_Bevel {
            get {
                return ResourceManager.GetString("s4_ObjMenu_Line_Bevel", resourceCulture);
            }
        }
    }
}
