/*
 * Builds one fixed string-to-string table the first time the class is touched and answers lookups
 * against it. Every lookup key is a base key followed by StringTable.G(3199) and then
 * CultureProvider.G(). Translate returns the matching value for a base key the caller supplies, or
 * an empty string. TranslateControls walks a Windows Forms control collection depth-first: it
 * descends wherever ContainerChecker.G is non-null, and otherwise passes each matched value, keyed
 * by ControlNameResolver.G(control), to ControlTextSetter.G. Both methods read the single static
 * table, which only the static constructor writes; CurrentLanguage is an independent static slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace App.Localization
{
    /// <summary>
    /// Static holder with no instance state, so the table and the language slot are shared by every
    /// caller in the application domain. The runtime executes the static constructor before any
    /// member here runs, so callers need no setup step. No method in this class reloads, clears or
    /// extends the table after that.
    /// </summary>
    public static class Localizer
    {
        /// <summary>
        /// Maps composite keys to display strings. The lookups below only ever probe keys of the
        /// form base + StringTable.G(3199) + CultureProvider.G(), so an entry whose key does not
        /// end with those two parts can never be matched by Translate or TranslateControls. It is
        /// assigned once, after the whole table is built, and no code in this class replaces or
        /// changes it afterwards.
        /// </summary>
        private static Dictionary<string, string> translations;
        /// <summary>
        /// Backing store for CurrentLanguage. No initializer or constructor step sets it, so it
        /// stays null until a caller assigns the property.
        /// </summary>
        private static String currentLanguage;

        /// <summary>
        /// Runs once, before the first use of any Localizer member, and fills the table with 432
        /// Add calls whose keys and values are built from StringTable.G results. If any call
        /// throws, for example Dictionary.Add rejecting a key equal to one already added, the
        /// runtime wraps the failure in a TypeInitializationException. Every later access to the
        /// class then throws the same way for the life of the application domain, so one bad entry
        /// disables every lookup, not just the one string.
        /// </summary>
        static Localizer()
        {
            // Filled as a local dictionary rather than through the field, so the field is only
            // ever set to a complete table. The dictionary uses the default string comparer, which
            // is ordinal and case-sensitive. A lookup key must therefore match an entry character
            // for character, and two keys that differ only in letter case are separate entries.
            Dictionary<string, string> table = new Dictionary<string, string>();
            // Each entry pairs a key from one StringTable.G call with a value from another. To be
            // found, a new or edited key must equal the exact composite the lookups build. For
            // example, for Translate(A) to hit, the table needs a key equal to A +
            // StringTable.G(3199) + CultureProvider.G(); the same key without the suffix is stored
            // but never read.
            table.Add(StringTable.G(5257), StringTable.G(5278));
            table.Add(StringTable.G(5287), StringTable.G(5308));
            table.Add(StringTable.G(5329), StringTable.G(5350));
            table.Add(StringTable.G(5367), StringTable.G(5390));
            table.Add(StringTable.G(5401), StringTable.G(5432));
            table.Add(StringTable.G(5674), StringTable.G(5699));
            table.Add(StringTable.G(5989), StringTable.G(6022));
            // Some values are built from two StringTable.G results joined by two
            // Environment.NewLine strings, which leaves one blank line between the parts when
            // displayed. Traced on Windows, where NewLine is \r\n: parts "a" and "b" become
            // "a\r\n\r\nb", six characters long. Where NewLine is \n, the same value has four
            // characters. Code that measures or splits these values has to use Environment.NewLine
            // rather than a fixed separator.
            table.Add(StringTable.G(6123), StringTable.G(6156) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(6322));
            table.Add(StringTable.G(6411), StringTable.G(6438));
            table.Add(StringTable.G(6509), StringTable.G(6536));
            table.Add(StringTable.G(6659), StringTable.G(6680));
            table.Add(StringTable.G(6723), StringTable.G(6744));
            table.Add(StringTable.G(6930), StringTable.G(6955));
            table.Add(StringTable.G(7020), StringTable.G(7043));
            // This value and the next one end with the same second part, StringTable.G(7315); only
            // their first parts differ. Keys must be unique but values may share pieces. Changing
            // an argument in one Add call affects only that entry, while whatever
            // StringTable.G(7315) returns shows up in both values.
            table.Add(StringTable.G(7114), StringTable.G(7179) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(7315));
            table.Add(StringTable.G(7485), StringTable.G(7546) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(7315));
            table.Add(StringTable.G(7667), StringTable.G(7722) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(7829));
            table.Add(StringTable.G(8007), StringTable.G(8054) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(8248));
            table.Add(StringTable.G(8452), StringTable.G(8499) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(8747));
            table.Add(StringTable.G(8993), StringTable.G(9026));
            table.Add(StringTable.G(9077), StringTable.G(9110));
            table.Add(StringTable.G(9201), StringTable.G(9240));
            table.Add(StringTable.G(9291), StringTable.G(9330) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(9427));
            table.Add(StringTable.G(9591), StringTable.G(9632));
            table.Add(StringTable.G(9753), StringTable.G(9774));
            table.Add(StringTable.G(9783), StringTable.G(9804));
            table.Add(StringTable.G(9817), StringTable.G(9838));
            // StringTable.G(9874) is the value here and again under five more keys further down,
            // six keys in all. All six resolve to identical text, so a Translate result alone
            // cannot tell which of those keys matched.
            table.Add(StringTable.G(9851), StringTable.G(9874));
            table.Add(StringTable.G(9885), StringTable.G(9916));
            table.Add(StringTable.G(10142), StringTable.G(10167));
            table.Add(StringTable.G(10397), StringTable.G(10430));
            table.Add(StringTable.G(10485), StringTable.G(10518) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(10668));
            table.Add(StringTable.G(10743), StringTable.G(10770));
            table.Add(StringTable.G(10821), StringTable.G(10848));
            table.Add(StringTable.G(10959), StringTable.G(10980));
            table.Add(StringTable.G(11015), StringTable.G(11036));
            table.Add(StringTable.G(11184), StringTable.G(11209));
            table.Add(StringTable.G(11266), StringTable.G(11289));
            table.Add(StringTable.G(11340), StringTable.G(11405) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(11547));
            table.Add(StringTable.G(11687), StringTable.G(11748) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(11547));
            table.Add(StringTable.G(11886), StringTable.G(11941) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(12058));
            table.Add(StringTable.G(12192), StringTable.G(12239) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(12409));
            table.Add(StringTable.G(12557), StringTable.G(12604) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(12802));
            table.Add(StringTable.G(12960), StringTable.G(12993));
            table.Add(StringTable.G(13020), StringTable.G(13053));
            table.Add(StringTable.G(13108), StringTable.G(13147));
            table.Add(StringTable.G(13182), StringTable.G(13221) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(13312));
            table.Add(StringTable.G(13456), StringTable.G(13497));
            table.Add(StringTable.G(13602), StringTable.G(13623));
            table.Add(StringTable.G(13638), StringTable.G(13659));
            table.Add(StringTable.G(13676), StringTable.G(13697));
            table.Add(StringTable.G(13714), StringTable.G(9874));
            table.Add(StringTable.G(13737), StringTable.G(13768));
            table.Add(StringTable.G(14024), StringTable.G(14049));
            table.Add(StringTable.G(14337), StringTable.G(14370));
            table.Add(StringTable.G(14467), StringTable.G(14500) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(14650));
            table.Add(StringTable.G(14733), StringTable.G(14760));
            table.Add(StringTable.G(14835), StringTable.G(14862));
            table.Add(StringTable.G(14965), StringTable.G(14986));
            table.Add(StringTable.G(15021), StringTable.G(15042));
            table.Add(StringTable.G(15165), StringTable.G(15190));
            table.Add(StringTable.G(15253), StringTable.G(15276));
            table.Add(StringTable.G(15353), StringTable.G(15418) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(15556));
            table.Add(StringTable.G(15752), StringTable.G(15813) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(15556));
            table.Add(StringTable.G(15949), StringTable.G(16004) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(16144));
            table.Add(StringTable.G(16346), StringTable.G(16393) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(16571));
            table.Add(StringTable.G(16755), StringTable.G(16802) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(17062));
            table.Add(StringTable.G(17254), StringTable.G(17287));
            table.Add(StringTable.G(17330), StringTable.G(17363));
            table.Add(StringTable.G(17432), StringTable.G(17471));
            table.Add(StringTable.G(17514), StringTable.G(17553) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(17656));
            table.Add(StringTable.G(17769), StringTable.G(17810));
            table.Add(StringTable.G(17968), StringTable.G(17989));
            table.Add(StringTable.G(18000), StringTable.G(18021));
            table.Add(StringTable.G(18036), StringTable.G(18057));
            // StringTable.G(18103) is another shared value. It is paired with two more keys later
            // in the table, three keys in all.
            table.Add(StringTable.G(18080), StringTable.G(18103));
            table.Add(StringTable.G(18118), StringTable.G(18149));
            table.Add(StringTable.G(18389), StringTable.G(18414));
            table.Add(StringTable.G(18682), StringTable.G(18715));
            table.Add(StringTable.G(18814), StringTable.G(18847) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(19009));
            table.Add(StringTable.G(19096), StringTable.G(19123));
            table.Add(StringTable.G(19200), StringTable.G(19227));
            table.Add(StringTable.G(19340), StringTable.G(19361));
            table.Add(StringTable.G(19408), StringTable.G(19429));
            table.Add(StringTable.G(19611), StringTable.G(19636));
            table.Add(StringTable.G(19705), StringTable.G(19728));
            table.Add(StringTable.G(19799), StringTable.G(19864) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(19977));
            table.Add(StringTable.G(20125), StringTable.G(20186) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(19977));
            table.Add(StringTable.G(20299), StringTable.G(20354) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(20451));
            table.Add(StringTable.G(20647), StringTable.G(20694) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(20876));
            table.Add(StringTable.G(21074), StringTable.G(21121) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(21395));
            table.Add(StringTable.G(21645), StringTable.G(21678));
            table.Add(StringTable.G(21725), StringTable.G(21758));
            table.Add(StringTable.G(21851), StringTable.G(21890));
            table.Add(StringTable.G(21941), StringTable.G(21980) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(22063));
            table.Add(StringTable.G(22227), StringTable.G(22268));
            table.Add(StringTable.G(22393), StringTable.G(22414));
            table.Add(StringTable.G(22429), StringTable.G(22450));
            table.Add(StringTable.G(22473), StringTable.G(22494));
            table.Add(StringTable.G(22513), StringTable.G(22536));
            table.Add(StringTable.G(22553), StringTable.G(22584));
            table.Add(StringTable.G(22818), StringTable.G(22843));
            table.Add(StringTable.G(23107), StringTable.G(23140));
            table.Add(StringTable.G(23235), StringTable.G(23268) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(23434));
            table.Add(StringTable.G(23531), StringTable.G(23558));
            table.Add(StringTable.G(23633), StringTable.G(23660));
            table.Add(StringTable.G(23781), StringTable.G(23802));
            table.Add(StringTable.G(23845), StringTable.G(23866));
            table.Add(StringTable.G(24064), StringTable.G(24089));
            table.Add(StringTable.G(24160), StringTable.G(24183));
            table.Add(StringTable.G(24252), StringTable.G(24317) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(24457));
            table.Add(StringTable.G(24639), StringTable.G(24700) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(24457));
            table.Add(StringTable.G(24850), StringTable.G(24905) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(25022));
            table.Add(StringTable.G(25194), StringTable.G(25241) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(25443));
            table.Add(StringTable.G(25611), StringTable.G(25658) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(25864));
            table.Add(StringTable.G(26040), StringTable.G(26073));
            table.Add(StringTable.G(26122), StringTable.G(26155));
            table.Add(StringTable.G(26238), StringTable.G(26277));
            table.Add(StringTable.G(26320), StringTable.G(26359) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(26424));
            table.Add(StringTable.G(26600), StringTable.G(26641));
            table.Add(StringTable.G(26775), StringTable.G(26796));
            table.Add(StringTable.G(26815), StringTable.G(26836));
            table.Add(StringTable.G(26847), StringTable.G(26868));
            table.Add(StringTable.G(26889), StringTable.G(26912));
            table.Add(StringTable.G(26925), StringTable.G(26950));
            table.Add(StringTable.G(27013), StringTable.G(27078) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(27230));
            table.Add(StringTable.G(27355), StringTable.G(27416) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(27230));
            // Unlike the surrounding two-part values, this one also starts and ends with
            // Environment.NewLine, so the stored text opens and closes with a line break. Traced
            // with parts "a" and "b" on Windows, it becomes "\r\na\r\n\r\nb\r\n", two characters
            // longer at each end than the plain two-part form. Anything that shows it gets those
            // leading and trailing breaks unless it trims them.
            table.Add(StringTable.G(27519), System.Environment.NewLine + StringTable.G(27574) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(27649) + System.Environment.NewLine);
            table.Add(StringTable.G(27821), StringTable.G(27868) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(28022));
            table.Add(StringTable.G(28212), StringTable.G(28259));
            table.Add(StringTable.G(28723), StringTable.G(28762) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(28827));
            table.Add(StringTable.G(28942), StringTable.G(28981));
            table.Add(StringTable.G(29028), StringTable.G(29049));
            table.Add(StringTable.G(29203), StringTable.G(29236));
            table.Add(StringTable.G(29287), StringTable.G(29314));
            table.Add(StringTable.G(29409), StringTable.G(29442) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(29565));
            table.Add(StringTable.G(29634), StringTable.G(29667));
            table.Add(StringTable.G(29736), StringTable.G(29777));
            table.Add(StringTable.G(29876), StringTable.G(29907));
            table.Add(StringTable.G(30071), StringTable.G(30096));
            table.Add(StringTable.G(30312), StringTable.G(30335));
            table.Add(StringTable.G(30404), StringTable.G(30425));
            table.Add(StringTable.G(30464), StringTable.G(30497));
            table.Add(StringTable.G(30520), StringTable.G(30547));
            table.Add(StringTable.G(30596), StringTable.G(30617));
            table.Add(StringTable.G(30636), StringTable.G(30657));
            table.Add(StringTable.G(30672), StringTable.G(30693));
            // Another of the six keys mapped to StringTable.G(9874). Dictionary accepts this
            // because its uniqueness rule applies only to keys.
            table.Add(StringTable.G(30714), StringTable.G(9874));
            table.Add(StringTable.G(30737), StringTable.G(30768));
            table.Add(StringTable.G(31042), StringTable.G(31067));
            table.Add(StringTable.G(31325), StringTable.G(31358));
            table.Add(StringTable.G(31421), StringTable.G(31454) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(31596));
            table.Add(StringTable.G(31667), StringTable.G(31694));
            table.Add(StringTable.G(31785), StringTable.G(31812));
            table.Add(StringTable.G(31921), StringTable.G(31942));
            table.Add(StringTable.G(31983), StringTable.G(32004));
            table.Add(StringTable.G(32160), StringTable.G(32185));
            table.Add(StringTable.G(32252), StringTable.G(32275));
            table.Add(StringTable.G(32318), StringTable.G(32383) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(32563));
            table.Add(StringTable.G(32707), StringTable.G(32768) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(32563));
            table.Add(StringTable.G(32930), StringTable.G(32985) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(33123));
            table.Add(StringTable.G(33273), StringTable.G(33320) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(33506));
            table.Add(StringTable.G(33660), StringTable.G(33707) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(33901));
            table.Add(StringTable.G(34057), StringTable.G(34090));
            table.Add(StringTable.G(34135), StringTable.G(34168));
            table.Add(StringTable.G(34229), StringTable.G(34268));
            table.Add(StringTable.G(34301), StringTable.G(34340) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(34399));
            table.Add(StringTable.G(34529), StringTable.G(34570));
            table.Add(StringTable.G(34673), StringTable.G(34694));
            table.Add(StringTable.G(34705), StringTable.G(34726));
            table.Add(StringTable.G(34743), StringTable.G(34764));
            table.Add(StringTable.G(34779), StringTable.G(9874));
            table.Add(StringTable.G(34802), StringTable.G(34833));
            table.Add(StringTable.G(35067), StringTable.G(35092));
            table.Add(StringTable.G(35356), StringTable.G(35389));
            table.Add(StringTable.G(35472), StringTable.G(35505) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(35681));
            table.Add(StringTable.G(35766), StringTable.G(35793));
            table.Add(StringTable.G(35862), StringTable.G(35889));
            table.Add(StringTable.G(35980), StringTable.G(36001));
            table.Add(StringTable.G(36034), StringTable.G(36055));
            table.Add(StringTable.G(36189), StringTable.G(36214));
            table.Add(StringTable.G(36269), StringTable.G(36292));
            table.Add(StringTable.G(36353), StringTable.G(36418) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(36552));
            table.Add(StringTable.G(36679), StringTable.G(36740) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(36552));
            table.Add(StringTable.G(36847), StringTable.G(36902) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(36973));
            table.Add(StringTable.G(37135), StringTable.G(37182) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(37344));
            table.Add(StringTable.G(37498), StringTable.G(37545) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(37733));
            table.Add(StringTable.G(37883), StringTable.G(37916));
            table.Add(StringTable.G(37957), StringTable.G(37990));
            table.Add(StringTable.G(38035), StringTable.G(38074));
            table.Add(StringTable.G(38121), StringTable.G(38160) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(38251));
            table.Add(StringTable.G(38370), StringTable.G(38411));
            table.Add(StringTable.G(38541), StringTable.G(38562));
            table.Add(StringTable.G(38573), StringTable.G(38594));
            table.Add(StringTable.G(38609), StringTable.G(38630));
            table.Add(StringTable.G(38645), StringTable.G(38668));
            table.Add(StringTable.G(38677), StringTable.G(38708));
            table.Add(StringTable.G(38910), StringTable.G(38935));
            table.Add(StringTable.G(39151), StringTable.G(39184));
            table.Add(StringTable.G(39247), StringTable.G(39280) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(39397));
            table.Add(StringTable.G(39490), StringTable.G(39517));
            table.Add(StringTable.G(39578), StringTable.G(39605));
            table.Add(StringTable.G(39720), StringTable.G(39741));
            table.Add(StringTable.G(39788), StringTable.G(39809));
            table.Add(StringTable.G(40031), StringTable.G(40056));
            table.Add(StringTable.G(40139), StringTable.G(40162));
            table.Add(StringTable.G(40235), StringTable.G(40300) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(40423));
            table.Add(StringTable.G(40508), StringTable.G(40569) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(40745));
            table.Add(StringTable.G(40836), StringTable.G(40891) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(40984));
            table.Add(StringTable.G(41184), StringTable.G(41231));
            table.Add(StringTable.G(41533), StringTable.G(41580) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(41756));
            table.Add(StringTable.G(41978), StringTable.G(42011));
            table.Add(StringTable.G(42036), StringTable.G(42069));
            table.Add(StringTable.G(42116), StringTable.G(42155));
            table.Add(StringTable.G(42198), StringTable.G(42237) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(42310));
            table.Add(StringTable.G(42423), StringTable.G(42464));
            table.Add(StringTable.G(42551), StringTable.G(42572));
            table.Add(StringTable.G(42581), StringTable.G(42602));
            table.Add(StringTable.G(42619), StringTable.G(42640));
            // Reuses StringTable.G(18103) from earlier in the table. A few entries below, the same
            // value appears once more under a third key.
            table.Add(StringTable.G(42659), StringTable.G(18103));
            table.Add(StringTable.G(42682), StringTable.G(42713));
            table.Add(StringTable.G(42951), StringTable.G(42976));
            table.Add(StringTable.G(43236), StringTable.G(43269));
            table.Add(StringTable.G(43364), StringTable.G(43397) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(43553));
            table.Add(StringTable.G(43640), StringTable.G(43667));
            table.Add(StringTable.G(43738), StringTable.G(43765));
            table.Add(StringTable.G(43903), StringTable.G(43924));
            table.Add(StringTable.G(43963), StringTable.G(43984));
            table.Add(StringTable.G(44150), StringTable.G(44175));
            table.Add(StringTable.G(44234), StringTable.G(44257));
            table.Add(StringTable.G(44320), StringTable.G(44385) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(44525));
            table.Add(StringTable.G(44685), StringTable.G(44746) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(44525));
            table.Add(StringTable.G(44863), StringTable.G(44918) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(45031));
            table.Add(StringTable.G(45219), StringTable.G(45266) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(45426));
            table.Add(StringTable.G(45564), StringTable.G(45611) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(45801));
            table.Add(StringTable.G(45967), StringTable.G(46000));
            table.Add(StringTable.G(46027), StringTable.G(46060));
            table.Add(StringTable.G(46113), StringTable.G(46152));
            table.Add(StringTable.G(46199), StringTable.G(46238) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(46345));
            table.Add(StringTable.G(46503), StringTable.G(46544));
            // This entry and the next three reuse values already paired with earlier keys:
            // StringTable.G(42572), 42602, 42640 and 18103. They come in the same order as the
            // four entries that end in the second use of 18103. Only the keys are new, so in each
            // pair a lookup through either key returns identical text.
            table.Add(StringTable.G(46637), StringTable.G(42572));
            table.Add(StringTable.G(46658), StringTable.G(42602));
            table.Add(StringTable.G(46679), StringTable.G(42640));
            table.Add(StringTable.G(46700), StringTable.G(18103));
            table.Add(StringTable.G(46723), StringTable.G(46754));
            table.Add(StringTable.G(46994), StringTable.G(47019));
            table.Add(StringTable.G(47259), StringTable.G(47292));
            table.Add(StringTable.G(47363), StringTable.G(47396) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(47528));
            table.Add(StringTable.G(47601), StringTable.G(47628));
            table.Add(StringTable.G(47707), StringTable.G(47734));
            // StringTable.G(43924) is already the value of an earlier key. A few entries below,
            // StringTable.G(44257) likewise repeats a value from the earlier run, while the other
            // values around them are new.
            table.Add(StringTable.G(47841), StringTable.G(43924));
            table.Add(StringTable.G(47862), StringTable.G(47883));
            table.Add(StringTable.G(48027), StringTable.G(48052));
            table.Add(StringTable.G(48109), StringTable.G(44257));
            table.Add(StringTable.G(48132), StringTable.G(48197) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(48351));
            table.Add(StringTable.G(48474), StringTable.G(48535) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(48351));
            table.Add(StringTable.G(48669), StringTable.G(48724) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(48831));
            table.Add(StringTable.G(48946), StringTable.G(48993) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(49143));
            table.Add(StringTable.G(49279), StringTable.G(49326) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(49522));
            table.Add(StringTable.G(49680), StringTable.G(49713));
            table.Add(StringTable.G(49740), StringTable.G(49773));
            table.Add(StringTable.G(49832), StringTable.G(49871));
            table.Add(StringTable.G(49916), StringTable.G(49955) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(50036));
            table.Add(StringTable.G(50172), StringTable.G(50213));
            table.Add(StringTable.G(50332), StringTable.G(50353));
            table.Add(StringTable.G(50366), StringTable.G(50387));
            table.Add(StringTable.G(50404), StringTable.G(50425));
            table.Add(StringTable.G(50448), StringTable.G(9874));
            table.Add(StringTable.G(50471), StringTable.G(50502));
            table.Add(StringTable.G(50716), StringTable.G(50741));
            table.Add(StringTable.G(50981), StringTable.G(51014));
            table.Add(StringTable.G(51101), StringTable.G(51134) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(51288));
            table.Add(StringTable.G(51383), StringTable.G(51410));
            table.Add(StringTable.G(51485), StringTable.G(51512));
            table.Add(StringTable.G(51607), StringTable.G(51628));
            table.Add(StringTable.G(51661), StringTable.G(51682));
            table.Add(StringTable.G(51850), StringTable.G(51875));
            table.Add(StringTable.G(51938), StringTable.G(51961));
            table.Add(StringTable.G(52030), StringTable.G(52095) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(52233));
            table.Add(StringTable.G(52405), StringTable.G(52466) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(52233));
            table.Add(StringTable.G(52602), StringTable.G(52657) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(52797));
            table.Add(StringTable.G(52967), StringTable.G(53014) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(53164));
            table.Add(StringTable.G(53338), StringTable.G(53385) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(53541));
            table.Add(StringTable.G(53749), StringTable.G(53782));
            table.Add(StringTable.G(53823), StringTable.G(53856));
            table.Add(StringTable.G(53917), StringTable.G(53956));
            table.Add(StringTable.G(54003), StringTable.G(54042) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(54143));
            table.Add(StringTable.G(54301), StringTable.G(54342));
            table.Add(StringTable.G(54413), StringTable.G(54434));
            table.Add(StringTable.G(54445), StringTable.G(54466));
            table.Add(StringTable.G(54479), StringTable.G(54500));
            table.Add(StringTable.G(54515), StringTable.G(54538));
            table.Add(StringTable.G(54549), StringTable.G(54580));
            table.Add(StringTable.G(54774), StringTable.G(54799));
            table.Add(StringTable.G(54979), StringTable.G(55012));
            table.Add(StringTable.G(55079), StringTable.G(55112) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(55266));
            table.Add(StringTable.G(55349), StringTable.G(55376));
            table.Add(StringTable.G(55455), StringTable.G(55482));
            table.Add(StringTable.G(55601), StringTable.G(55622));
            table.Add(StringTable.G(55657), StringTable.G(55678));
            table.Add(StringTable.G(55832), StringTable.G(55857));
            table.Add(StringTable.G(55920), StringTable.G(55943));
            table.Add(StringTable.G(56004), StringTable.G(56069) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(56170));
            table.Add(StringTable.G(56302), StringTable.G(56363) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(56170));
            table.Add(StringTable.G(56454), StringTable.G(56509) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(56590));
            table.Add(StringTable.G(56748), StringTable.G(56795) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(56925));
            table.Add(StringTable.G(57065), StringTable.G(57112) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(57272));
            table.Add(StringTable.G(57458), StringTable.G(57491));
            table.Add(StringTable.G(57512), StringTable.G(57545));
            table.Add(StringTable.G(57594), StringTable.G(57633));
            table.Add(StringTable.G(57678), StringTable.G(57717) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(57796));
            table.Add(StringTable.G(57950), StringTable.G(57991));
            table.Add(StringTable.G(58084), StringTable.G(58105));
            table.Add(StringTable.G(58120), StringTable.G(58141));
            table.Add(StringTable.G(58158), StringTable.G(58179));
            table.Add(StringTable.G(58196), StringTable.G(58219));
            table.Add(StringTable.G(58234), StringTable.G(58265));
            table.Add(StringTable.G(58447), StringTable.G(58472));
            table.Add(StringTable.G(58714), StringTable.G(58747));
            table.Add(StringTable.G(58808), StringTable.G(58841) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(58995));
            table.Add(StringTable.G(59090), StringTable.G(59117));
            table.Add(StringTable.G(59186), StringTable.G(59213));
            table.Add(StringTable.G(59340), StringTable.G(59361));
            table.Add(StringTable.G(59396), StringTable.G(59417));
            table.Add(StringTable.G(59542), StringTable.G(59567));
            table.Add(StringTable.G(59644), StringTable.G(59667));
            table.Add(StringTable.G(59724), StringTable.G(59789) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(59914));
            table.Add(StringTable.G(60044), StringTable.G(60105) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(60222));
            table.Add(StringTable.G(60337), StringTable.G(60392) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(60477));
            table.Add(StringTable.G(60627), StringTable.G(60674) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(60834));
            table.Add(StringTable.G(61016), StringTable.G(61063) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(61225));
            table.Add(StringTable.G(61429), StringTable.G(61462));
            table.Add(StringTable.G(61487), StringTable.G(61520));
            table.Add(StringTable.G(61567), StringTable.G(61606));
            table.Add(StringTable.G(61643), StringTable.G(61682) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(61749));
            table.Add(StringTable.G(61889), StringTable.G(61930));
            table.Add(StringTable.G(62013), StringTable.G(62034));
            table.Add(StringTable.G(62047), StringTable.G(62068));
            table.Add(StringTable.G(62087), StringTable.G(62108));
            table.Add(StringTable.G(62123), StringTable.G(9874));
            table.Add(StringTable.G(62146), StringTable.G(62177));
            table.Add(StringTable.G(62413), StringTable.G(62438));
            table.Add(StringTable.G(62654), StringTable.G(62687));
            table.Add(StringTable.G(62750), StringTable.G(62783) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(62931));
            table.Add(StringTable.G(63016), StringTable.G(63043));
            table.Add(StringTable.G(63108), StringTable.G(63135));
            table.Add(StringTable.G(63260), StringTable.G(63281));
            table.Add(StringTable.G(63308), StringTable.G(63329));
            table.Add(StringTable.G(63469), StringTable.G(63494));
            table.Add(StringTable.G(63545), StringTable.G(63568));
            table.Add(StringTable.G(63621), StringTable.G(63686) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(63854));
            table.Add(StringTable.G(64016), StringTable.G(64077) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(63854));
            table.Add(StringTable.G(64207), StringTable.G(64262) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(64379));
            table.Add(StringTable.G(64549), StringTable.G(64596) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(64768));
            table.Add(StringTable.G(64906), StringTable.G(64953) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(65147));
            table.Add(StringTable.G(65291), StringTable.G(65324));
            table.Add(StringTable.G(65353), StringTable.G(65386));
            table.Add(StringTable.G(65441), StringTable.G(65480));
            table.Add(StringTable.G(65527), StringTable.G(65566) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(65659));
            table.Add(StringTable.G(65811), StringTable.G(65852));
            table.Add(StringTable.G(65965), StringTable.G(65986));
            table.Add(StringTable.G(65997), StringTable.G(66018));
            table.Add(StringTable.G(66031), StringTable.G(66052));
            table.Add(StringTable.G(66067), StringTable.G(66090));
            table.Add(StringTable.G(66101), StringTable.G(66132));
            table.Add(StringTable.G(66380), StringTable.G(66405));
            table.Add(StringTable.G(66631), StringTable.G(66664));
            table.Add(StringTable.G(66731), StringTable.G(66764) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(66930));
            table.Add(StringTable.G(67025), StringTable.G(67052));
            table.Add(StringTable.G(67111), StringTable.G(67138));
            table.Add(StringTable.G(67235), StringTable.G(67256));
            table.Add(StringTable.G(67287), StringTable.G(67308));
            table.Add(StringTable.G(67444), StringTable.G(67469));
            table.Add(StringTable.G(67518), StringTable.G(67541));
            table.Add(StringTable.G(67596), StringTable.G(67661) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(67791));
            table.Add(StringTable.G(67931), StringTable.G(67992) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(67791));
            table.Add(StringTable.G(68093), StringTable.G(68148) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(68247));
            table.Add(StringTable.G(68383), StringTable.G(68430) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(68592));
            table.Add(StringTable.G(68728), StringTable.G(68775) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(68957));
            table.Add(StringTable.G(69133), StringTable.G(69166));
            table.Add(StringTable.G(69187), StringTable.G(69220));
            table.Add(StringTable.G(69267), StringTable.G(69306));
            table.Add(StringTable.G(69353), StringTable.G(69392) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(69477));
            table.Add(StringTable.G(69629), StringTable.G(69670));
            table.Add(StringTable.G(69773), StringTable.G(69794));
            table.Add(StringTable.G(69805), StringTable.G(69826));
            table.Add(StringTable.G(69833), StringTable.G(69854));
            table.Add(StringTable.G(69861), StringTable.G(69884));
            table.Add(StringTable.G(69893), StringTable.G(69924));
            table.Add(StringTable.G(70076), StringTable.G(70101));
            table.Add(StringTable.G(70249), StringTable.G(70282));
            table.Add(StringTable.G(70339), StringTable.G(70372) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(70469));
            table.Add(StringTable.G(70522), StringTable.G(70549));
            table.Add(StringTable.G(70594), StringTable.G(70621));
            table.Add(StringTable.G(70676), StringTable.G(70697));
            table.Add(StringTable.G(70712), StringTable.G(70733));
            table.Add(StringTable.G(70808), StringTable.G(70833));
            table.Add(StringTable.G(70862), StringTable.G(70885));
            table.Add(StringTable.G(70922), StringTable.G(70987) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(71076));
            table.Add(StringTable.G(71155), StringTable.G(71216) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(71297));
            table.Add(StringTable.G(71370), StringTable.G(71425) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(71492));
            table.Add(StringTable.G(71575), StringTable.G(71622) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(71703));
            table.Add(StringTable.G(71806), StringTable.G(71853) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(71950));
            table.Add(StringTable.G(72061), StringTable.G(72094));
            table.Add(StringTable.G(72115), StringTable.G(72148));
            table.Add(StringTable.G(72183), StringTable.G(72222));
            table.Add(StringTable.G(72243), StringTable.G(72282) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(72325));
            table.Add(StringTable.G(72432), StringTable.G(72473));
            table.Add(StringTable.G(72538), StringTable.G(72559));
            table.Add(StringTable.G(72568), StringTable.G(72589));
            table.Add(StringTable.G(72602), StringTable.G(72623));
            table.Add(StringTable.G(72640), StringTable.G(72663));
            table.Add(StringTable.G(72672), StringTable.G(72703));
            table.Add(StringTable.G(72867), StringTable.G(72892));
            table.Add(StringTable.G(73058), StringTable.G(73091));
            table.Add(StringTable.G(73144), StringTable.G(73177) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(73290));
            table.Add(StringTable.G(73351), StringTable.G(73378));
            table.Add(StringTable.G(73429), StringTable.G(73456));
            table.Add(StringTable.G(73543), StringTable.G(73564));
            table.Add(StringTable.G(73595), StringTable.G(73616));
            table.Add(StringTable.G(73725), StringTable.G(73750));
            table.Add(StringTable.G(73791), StringTable.G(73814));
            table.Add(StringTable.G(73859), StringTable.G(73924) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(74007));
            table.Add(StringTable.G(74124), StringTable.G(74185) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(74007));
            table.Add(StringTable.G(74258), StringTable.G(74313) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(74406));
            table.Add(StringTable.G(74517), StringTable.G(74564) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(74641));
            table.Add(StringTable.G(74760), StringTable.G(74807) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(74975));
            table.Add(StringTable.G(75149), StringTable.G(75182));
            table.Add(StringTable.G(75193), StringTable.G(75226));
            table.Add(StringTable.G(75257), StringTable.G(75296));
            table.Add(StringTable.G(75343), StringTable.G(75382) + System.Environment.NewLine + System.Environment.NewLine + StringTable.G(75417));
            // Last entry. The Add calls run in source order, and that order decides which one
            // throws first if two keys collide. A Dictionary does not promise to enumerate in
            // insertion order, so nothing else should depend on the order of these calls.
            table.Add(StringTable.G(75565), StringTable.G(75606));
            // Publishes the finished table. This runs inside the static constructor, and other
            // threads that touch the class wait until it completes. Translate and
            // TranslateControls called from those threads therefore see the complete table.
            translations = table;
        }

        /// <summary>
        /// Reads and writes the shared language slot with no validation. Null, empty or any other
        /// string is stored as given, and the last assignment from any caller wins for the whole
        /// application domain. Reading it before any assignment returns null.
        /// </summary>
        public static string CurrentLanguage
        {
            get { return currentLanguage; }
            // A set changes only the stored field. It raises no notification and does not rebuild
            // or filter the table.
            set { currentLanguage = value; }
        }

        /// <summary>
        /// Recursively hands matching table strings to the controls in a collection. For each
        /// control it either descends into ControlsOf.Y(ControlContents.G(control)), when
        /// ContainerChecker.G(control) is non-null, or looks up ControlNameResolver.G(control) +
        /// StringTable.G(3199) + CultureProvider.G(). On a hit it calls ControlTextSetter.G with
        /// the control and the value; controls without an entry are left as they are. A null
        /// collection makes the foreach throw NullReferenceException.
        /// </summary>
        public static void TranslateControls(Control.ControlCollection controls)
        {
            // When StringIsEmpty.G returns true for the CultureProvider.G() result, Logger.G is
            // called with StringTable.G(93), but the method does not return. The walk still runs,
            // with keys built from that same result. Each recursive call re-enters here, so a top
            // collection holding two controls with non-null ContainerChecker.G results makes three
            // calls in total and can reach Logger.G three times.
            if (StringIsEmpty.G(CultureProvider.G()))
                Logger.G(StringTable.G(93));
            // Controls are visited in collection order. Each nested collection is finished before
            // the loop moves on to the next sibling, so the walk is depth-first and its recursion
            // depth follows the nesting of the controls.
            foreach (Control control in controls)
            {
                // The two branches exclude each other. A control for which ContainerChecker.G
                // returns non-null is never looked up itself, only the controls in the collection
                // built from it, so a table entry keyed on that control's name has no effect here.
                // For other controls, the composite key is built twice: once for the Contains
                // check and once for DictionaryReader.G. Example: if
                // ControlNameResolver.G(control) yields N, the probe is N + StringTable.G(3199) +
                // CultureProvider.G(), and a miss leaves the control unchanged.
                if (ContainerChecker.G(control) != null)
                    TranslateControls(ControlsOf.Y(ControlContents.G(control)));
                else if (KeyCollection.G(translations).Contains(ControlNameResolver.G(control) + StringTable.G(3199) + CultureProvider.G()))
                    ControlTextSetter.G(control, DictionaryReader.G(translations, ControlNameResolver.G(control) + StringTable.G(3199) + CultureProvider.G()));
            }
        }

        /// <summary>
        /// Returns the table value for key + StringTable.G(3199) + CultureProvider.G(), or
        /// string.Empty when no such entry exists. A miss also gives an empty string, so callers
        /// cannot tell a missing entry from one whose stored value is empty, and a missing entry
        /// displays as blank rather than as the key. C# concatenation treats a null string as
        /// empty, so Translate(null) probes the same key as Translate("").
        /// </summary>
        public static string Translate(string key)
        {
            // The check and the read each rebuild the composite key and call CultureProvider.G()
            // again. The read runs only after Contains finds the key, so DictionaryReader.G is
            // never reached for a missing key.
            if (KeyCollection.G(translations).Contains(key + StringTable.G(3199) + CultureProvider.G()))
                return DictionaryReader.G(translations, key + StringTable.G(3199) + CultureProvider.G());
            // Result for any miss. If the current CultureProvider.G() result matches the end of no
            // key in the table, every call lands here and returns empty.
            return string.Empty;
        }
    }
}
