/*
 * Sets up the process and runs A.UpdateForm with the command-line arguments. It also offers a
 * logging helper and a computed folder path. DownloadHelperDebug adds a timestamped line to a file
 * under AppDataFolder.G() and drops any error it hits. seldaLixTempFolder reads the version of a
 * file in the same folder and maps it to an edition through a chain of table entries. It builds a
 * path under one special folder, and if FileExists.G reports false it builds a second path with
 * the raw version. AppResources creates its ResourceManager on first use and gives out a bitmap
 * resource.
 */
using System;

namespace App.Localization
{
    internal static class Bootstrap
    {
        /// <summary>
        /// The UI thread needs a single-threaded apartment, which Windows Forms and the COM-based
        /// dialogs it uses expect.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // The four setup calls run before the form is built and run, so the form is created
            // only after they have finished.
            ResourceResolverSetup.G();
            CurrentLanguageSetter.G();
            VisualStylesEnabler.G();
            // The flag passed here is true only when the table constant is non-zero.
            CompatibleTextRenderingSetter.G(IntConstants.G(2128) != 0);
            ApplicationRunner.G(new A.UpdateForm(args));
        }
        /// <summary>
        /// Null or empty messages are ignored. Every failure is swallowed, so logging can never
        /// throw into the caller, including the catch block of seldaLixTempFolder.
        /// </summary>
        private static void DownloadHelperDebug(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }
            try
            {
                DateTime now = DateTimeProvider.G();
                string pathAndFilename = PathCombiner.G(AppDataFolder.G(), StringTable.G(349));
                // The line is built in a fixed slot array and joined once. The values from
                // TimestampDay, TimestampMonth and TimestampYear alternate with table separators,
                // followed by the formatted time, the message and a trailing newline.
                string[] parts = StringArrayFactory.G(IntConstants.G(2132));
                int value = TimestampDay.G(ref now);
                parts[IntConstants.G(2136)] = IntToText.G(ref value);
                parts[IntConstants.G(2140)] = StringTable.G(372);
                value = TimestampMonth.G(ref now);
                parts[IntConstants.G(2144)] = IntToText.G(ref value);
                parts[IntConstants.G(2148)] = StringTable.G(372);
                value = TimestampYear.G(ref now);
                parts[IntConstants.G(2152)] = IntToText.G(ref value);
                parts[IntConstants.G(2156)] = StringTable.G(85);
                parts[IntConstants.G(2160)] = TimeFormatter.G(ref now);
                parts[IntConstants.G(2164)] = StringTable.G(375);
                parts[IntConstants.G(2168)] = message;
                parts[IntConstants.G(2172)] = NewLineProvider.G();
                FileAppender.G(pathAndFilename, StringArrayJoiner.G(parts));
            }
            catch (Exception)
            {
            }
        }
        public static string seldaLixTempFolder
        {
            get
            {
                try
                {
                    // The version text is read from the same AppDataFolder file that Licence
                    // reads, then cut at a table offset before matching.
                    string version = StringCutter.G(FileInfoLoader.G(FileVersionReader.G(PathCombiner.G(AppDataFolder.G(), StringTable.G(168)))), IntConstants.G(2176));
                    string edition = string.Empty;
                    // The first matching test picks the edition. If none match, the raw version
                    // text is used, so edition ends up empty only when that text is empty.
                    if (StringMatcher.G(version, StringTable.G(76103)))
                    {
                        edition = StringTable.G(76117);
                    }
                    else if (StringMatcher.G(version, StringTable.G(76142)))
                    {
                        edition = StringTable.G(76193);
                    }
                    else if (StringMatcher.G(version, StringTable.G(76159)))
                    {
                        edition = StringTable.G(76228);
                    }
                    else if (StringMatcher.G(version, StringTable.G(76110)))
                    {
                        edition = StringTable.G(76263);
                    }
                    else if (StringMatcher.G(version, StringTable.G(76176)))
                    {
                        edition = StringTable.G(76282);
                    }
                    else
                    {
                        edition = version;
                    }
                    // The logger gets DownloadHelperDebug as its callback. Its two text outputs
                    // become optional path pieces, each with its own table prefix, and each stays
                    // empty when that output is empty.
                    A.A logger = new A.A(new Action<string>(DownloadHelperDebug));
                    string buildPart = string.Empty;
                    if (!string.IsNullOrEmpty(LoggerMessages.G(logger)))
                    {
                        buildPart = StringTable.G(76564) + LoggerMessages.G(logger);
                    }
                    string revisionPart = string.Empty;
                    if (!string.IsNullOrEmpty(LoggerErrors.G(logger)))
                    {
                        revisionPart = StringTable.G(85) + LoggerErrors.G(logger);
                    }
                    if (!string.IsNullOrEmpty(edition))
                    {
                        // The special folder and its option are cast from table integers.
                        string root = SpecialFolderPath.G((Environment.SpecialFolder)IntConstants.G(2180), (Environment.SpecialFolderOption)IntConstants.G(2184));
                        string[] parts = StringArrayFactory.G(IntConstants.G(2188));
                        parts[IntConstants.G(2192)] = StringTable.G(76588);
                        parts[IntConstants.G(2196)] = buildPart;
                        parts[IntConstants.G(2200)] = StringTable.G(76609);
                        parts[IntConstants.G(2204)] = edition;
                        parts[IntConstants.G(2208)] = revisionPart;
                        string text = PathWriter.G(root, StringTable.G(76569), StringArrayJoiner.G(parts));
                        // The fallback keeps the same layout but uses a second special folder and
                        // puts the raw version in place of the mapped edition. Its result is
                        // returned even if that path does not exist either.
                        if (!FileExists.G(text))
                        {
                            string fallbackRoot = SpecialFolderPath.G((Environment.SpecialFolder)IntConstants.G(2212), (Environment.SpecialFolderOption)IntConstants.G(2216));
                            string[] fallbackParts = StringArrayFactory.G(IntConstants.G(2220));
                            fallbackParts[IntConstants.G(2224)] = StringTable.G(76588);
                            fallbackParts[IntConstants.G(2228)] = buildPart;
                            fallbackParts[IntConstants.G(2232)] = StringTable.G(76609);
                            fallbackParts[IntConstants.G(2236)] = version;
                            fallbackParts[IntConstants.G(2240)] = revisionPart;
                            text = PathWriter.G(fallbackRoot, StringTable.G(76569), StringArrayJoiner.G(fallbackParts));
                        }
                        return text;
                    }
                    // An empty result means the edition could not be determined or something
                    // threw. Callers must treat an empty string as "no folder".
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    // Exceptions are logged through DownloadHelperDebug with a table prefix, then
                    // reported as an empty string, not rethrown.
                    DownloadHelperDebug(StringTable.G(76616) + ExceptionFormatter.G(ex));
                    return string.Empty;
                }
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal sealed class AppResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal AppResources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created lazily on the first read and then reused. There is no locking, so two
                // threads reading it first at the same moment may each create one.
                if (resourceMan == null) {
                    resourceMan = ResourceManagerFactory.G(StringTable.G(76635), ResourceLocator.G(TypeResolver.G(AssemblyProvider.G())));
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap SideImage {
            get {
                // Nothing is cached here: each read of SideImage calls the loader again with the
                // current resourceCulture.
                return BitmapConverter.G(ResourceLoader.G(ResourceRoot.G(), StringTable.G(76642), resourceCulture));
            }
        }
    }
}
