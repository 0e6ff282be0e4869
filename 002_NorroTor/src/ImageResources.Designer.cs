[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal ImageResources() {
    }

    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if ((resourceMan == null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringResolver.GetString(1998649242), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }

    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

    internal static System.Drawing.Bitmap GetBitmap001() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998649249), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap002() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998649272), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap003() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648914), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap004() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648938), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap005() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648958), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap006() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648844), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap007() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648869), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap008() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998649027), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static byte[] GetBytes009() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998649058), resourceCulture);
        return ((byte[])(obj));
    }

    internal static byte[] GetBytes010() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998649076), resourceCulture);
        return ((byte[])(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap011() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648972), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static byte[] GetBytes012() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648993), resourceCulture);
        return ((byte[])(obj));
    }

    internal static byte[] GetBytes013() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998649013), resourceCulture);
        return ((byte[])(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap014() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648649), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap015() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648671), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap016() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648691), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap017() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648577), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap018() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648597), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap019() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648619), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap020() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648639), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap021() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648781), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap022() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648801), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap023() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648823), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap024() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648715), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap025() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648728), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap026() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648750), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap027() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648767), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap028() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648402), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap029() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648417), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap030() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648436), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap031() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648329), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap032() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648352), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap033() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648375), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap034() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648520), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap035() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648547), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap036() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648564), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap037() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648457), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap038() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648483), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap039() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648503), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap040() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648141), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap041() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648156), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap042() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap043() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648191), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap044() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648076), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap045() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648102), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap046() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648118), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap047() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648270), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap048() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648285), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap049() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648313), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap050() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648207), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap051() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648229), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon052() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648255), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap053() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647890), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon054() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647911), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap055() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647924), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap056() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647812), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap057() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647834), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap058() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647850), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap059() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647864), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap060() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648019), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap061() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648038), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap062() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998648053), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap063() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647946), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap064() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647970), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap065() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647986), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap066() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647621), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap067() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647653), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap068() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647554), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap069() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647584), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap070() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647611), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap071() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647755), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap072() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647778), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap073() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647797), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap074() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647692), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap075() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647718), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap076() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647742), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap077() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647372), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap078() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647399), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap079() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647413), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap080() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647307), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap081() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647321), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap082() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647351), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap083() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647507), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap084() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647525), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap085() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647427), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap086() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647455), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap087() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647472), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap088() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647122), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap089() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647136), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap090() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647160), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap091() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647064), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap092() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647092), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap093() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647245), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap094() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647268), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap095() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647295), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap096() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647180), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap097() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647205), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap098() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647224), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap099() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646860), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap100() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646881), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap101() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646899), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap102() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646786), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap103() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646812), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap104() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646840), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap105() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646997), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap106() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998647031), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap107() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646921), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap108() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646951), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap109() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646966), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap110() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646972), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap111() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646611), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap112() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646629), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap113() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646528), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap114() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646564), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap115() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646589), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap116() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646755), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap117() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646773), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static byte[] GetBytes118() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646666), resourceCulture);
        return ((byte[])(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap119() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646678), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap120() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646695), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap121() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646718), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon122() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646353), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon123() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646369), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap124() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646384), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap125() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646277), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap126() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646306), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap127() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646327), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap128() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646473), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap129() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646495), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap130() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646512), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap131() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646405), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap132() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646421), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap133() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646436), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap134() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646463), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon135() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646102), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap136() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646118), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap137() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646133), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap138() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646020), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap139() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646040), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap140() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646063), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap141() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646215), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap142() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646230), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap143() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646241), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap144() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646261), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap145() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646159), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap146() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646183), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap147() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646201), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap148() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645846), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap149() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645868), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap150() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645769), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap151() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645795), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap152() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645822), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap153() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645968), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap154() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645993), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap155() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998646008), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap156() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645896), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap157() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645916), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap158() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645937), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap159() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645568), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap160() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645594), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap161() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645605), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap162() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645627), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap163() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645517), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap164() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645538), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap165() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645558), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap166() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645697), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap167() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645723), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap168() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645742), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap169() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645754), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap170() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645646), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap171() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645656), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap172() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645668), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap173() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645683), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap174() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645326), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap175() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645342), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap176() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645360), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap177() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645252), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap178() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645268), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap179() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645285), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap180() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645303), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap181() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645441), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap182() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645463), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap183() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645482), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap184() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645494), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap185() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645386), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap186() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645392), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap187() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645414), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap188() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645426), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap189() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645437), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap190() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645076), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap191() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645088), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap192() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645108), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap193() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644996), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap194() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645022), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap195() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645040), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap196() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645191), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap197() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645211), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap198() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645230), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap199() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645120), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap200() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645136), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap201() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645154), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap202() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998645173), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap203() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644813), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap204() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644828), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap205() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644847), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap206() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644860), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap207() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644755), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap208() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644765), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap209() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644780), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap210() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644798), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap211() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644941), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap212() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644957), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap213() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644972), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap214() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644990), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap215() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644873), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap216() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644888), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap217() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644908), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap218() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644927), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap219() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644557), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap220() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644579), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap221() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644593), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap222() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644484), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap223() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644501), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap224() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644522), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap225() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644542), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap226() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644684), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap227() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644703), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap228() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644723), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap229() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644609), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap230() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644631), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap231() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644649), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap232() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644294), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap233() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644322), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap234() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644332), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap235() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644349), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap236() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644250), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap237() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644278), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap238() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644425), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap239() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644454), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap240() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644354), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap241() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644378), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap242() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644400), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap243() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644041), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap244() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644075), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap245() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643975), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap246() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643993), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap247() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644016), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap248() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644174), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap249() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644194), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap250() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644215), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap251() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644105), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap252() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644131), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap253() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644141), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap254() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998644156), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap255() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643794), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap256() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643812), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap257() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643832), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap258() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643730), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap259() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643744), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap260() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643766), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap261() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643908), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap262() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643924), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap263() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643947), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static byte[] GetBytes264() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643960), resourceCulture);
        return ((byte[])(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap265() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643847), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap266() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643856), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap267() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643882), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap268() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643896), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap269() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643533), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap270() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643559), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap271() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643576), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap272() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643465), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap273() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643487), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap274() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643505), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap275() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643655), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap276() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643668), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap277() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643698), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap278() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643587), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap279() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643605), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap280() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643625), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap281() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643266), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap282() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643281), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap283() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643302), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap284() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643317), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap285() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643210), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap286() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643226), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap287() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643246), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap288() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643392), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap289() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643419), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap290() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643439), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap291() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643328), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap292() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643345), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap293() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643363), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap294() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998643380), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap295() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626632), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap296() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626649), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap297() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626674), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap298() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626685), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap299() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626580), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap300() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626603), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap301() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626617), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap302() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626770), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap303() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626791), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap304() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626811), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap305() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626703), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap306() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626730), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap307() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626751), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap308() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626386), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap309() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626405), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap310() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626420), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap311() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626310), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap312() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626327), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap313() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626340), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap314() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626367), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap315() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626508), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap316() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626527), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap317() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626545), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap318() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626443), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap319() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626461), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap320() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626480), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap321() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626116), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap322() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626142), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap323() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626162), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap324() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626051), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap325() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626074), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap326() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626097), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap327() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626254), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap328() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626275), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap329() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626291), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap330() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626183), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap331() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626196), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap332() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626217), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap333() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625856), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap334() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625887), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap335() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625906), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap336() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625796), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap337() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625821), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap338() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625844), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap339() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625998), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap340() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626016), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap341() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998626042), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap342() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625929), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap343() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625948), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap344() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625968), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap345() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625981), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap346() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625617), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap347() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625638), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap348() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625655), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap349() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625542), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap350() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625567), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap351() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625582), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap352() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625598), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap353() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625744), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap354() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625764), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap355() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625785), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap356() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625682), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap357() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625706), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap358() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625725), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap359() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625365), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap360() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625380), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap361() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625403), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap362() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625288), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap363() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625309), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap364() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625324), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap365() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625473), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap366() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625493), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap367() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625519), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap368() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625414), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap369() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625435), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap370() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625449), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap371() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625091), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap372() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625111), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap373() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625128), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap374() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625151), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap375() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625043), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap376() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625062), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap377() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625077), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap378() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625225), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap379() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625246), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap380() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625266), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap381() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625159), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap382() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625172), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap383() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625192), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap384() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624832), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap385() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624860), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap386() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624884), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap387() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624783), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap388() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624804), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap389() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624820), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap390() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624971), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap391() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624987), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap392() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998625001), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap393() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624899), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap394() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624918), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap395() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624942), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap396() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624577), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap397() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624602), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap398() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624621), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap399() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624636), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap400() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624530), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap401() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624547), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap402() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624565), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap403() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624719), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap404() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624739), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap405() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624756), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap406() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624655), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap407() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624674), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap408() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624689), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap409() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624325), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap410() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624351), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap411() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624374), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap412() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624266), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap413() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624286), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap414() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624306), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap415() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624454), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap416() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624468), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap417() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624488), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap418() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624511), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap419() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624396), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap420() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624419), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap421() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624438), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap422() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624074), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap423() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624095), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap424() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624112), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap425() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624003), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap426() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624020), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap427() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624041), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap428() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624062), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap429() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624209), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap430() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624237), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap431() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624138), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap432() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624158), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap433() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998624179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap434() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623810), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap435() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623828), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap436() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623845), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap437() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623867), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap438() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623759), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap439() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623776), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap440() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623795), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap441() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623936), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap442() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623952), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap443() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623975), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap444() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623993), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap445() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623884), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap446() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623908), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap447() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623933), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap448() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623573), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap449() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623592), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap450() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623488), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap451() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623511), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap452() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623530), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap453() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623541), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap454() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623694), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap455() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623709), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap456() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623738), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap457() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623624), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap458() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623647), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap459() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623665), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap460() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623300), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap461() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623317), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap462() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623343), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap463() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623234), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap464() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623255), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap465() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623268), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap466() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623284), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap467() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623432), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap468() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623459), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap469() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623477), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap470() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623374), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap471() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623390), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap472() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623407), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap473() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623421), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap474() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623053), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap475() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623074), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap476() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623094), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap477() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998622986), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap478() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623000), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap479() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623023), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap480() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623170), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap481() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623187), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap482() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623210), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap483() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623227), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap484() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623129), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap485() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623145), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap486() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998623167), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap487() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998622800), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap488() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998622826), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap489() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1998622847), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
