using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace App.Localization
{
    // One-line calls used by Bootstrap, AppResources, Localizer, the licence and its settings.
    // Each forwards one call.

    // Start (Bootstrap.Main).
    internal static class ResourceResolverSetup { internal static void G() => global::A.GY.G(); }
    /// <summary>
    /// Only the language part is kept, so "de-AT" gives "de".
    /// </summary>
    internal static class CurrentLanguageSetter { internal static void G() => Localizer.CurrentLanguage = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; }
    internal static class VisualStylesEnabler { internal static void G() => Application.EnableVisualStyles(); }
    /// <summary>
    /// This must run before the first window is created: after VisualStylesEnabler and before
    /// ApplicationRunner. Otherwise it throws InvalidOperationException.
    /// </summary>
    internal static class CompatibleTextRenderingSetter { internal static void G(bool value) => Application.SetCompatibleTextRenderingDefault(value); }
    /// <summary>
    /// Blocks until the form closes.
    /// </summary>
    internal static class ApplicationRunner { internal static void G(Form form) => Application.Run(form); }

    // Files, folders and the debug log.
    internal static class AppDataFolder { internal static string G() => Application.StartupPath; }
    internal static class PathCombiner { internal static string G(string folder, string name) => Path.Combine(folder, name); }
    internal static class PathWriter { internal static string G(string root, string folder, string name) => Path.Combine(root, folder, name); }
    /// <summary>
    /// With SpecialFolderOption.None, a folder that does not exist gives an empty string;
    /// DoNotVerify returns the path anyway.
    /// </summary>
    internal static class SpecialFolderPath { internal static string G(Environment.SpecialFolder folder, Environment.SpecialFolderOption option) => Environment.GetFolderPath(folder, option); }
    internal static class FileExists { internal static bool G(string path) => Directory.Exists(path); }
    /// <summary>
    /// Creates the file when it is missing, but a missing folder throws DirectoryNotFoundException.
    /// </summary>
    internal static class FileAppender { internal static void G(string path, string text) => File.AppendAllText(path, text); }
    internal static class FileVersionReader { internal static FileVersionInfo G(string path) => FileVersionInfo.GetVersionInfo(path); }
    /// <summary>
    /// Null when the file has no version resource.
    /// </summary>
    internal static class FileInfoLoader { internal static string G(FileVersionInfo info) => info.FileVersion; }
    /// <summary>
    /// The message goes only to the configured trace listeners.
    /// </summary>
    internal static class Logger { internal static void G(string message) => Trace.WriteLine(message); }

    // Time.
    internal static class DateTimeProvider { internal static DateTime G() => DateTime.Now; }
    /// <summary>
    /// Day, Month and Year read the one value passed by reference, so all parts come from the same
    /// instant. Reading DateTime.Now for each part could mix two days around midnight.
    /// </summary>
    internal static class TimestampDay { internal static int G(ref DateTime time) => time.Day; }
    internal static class TimestampMonth { internal static int G(ref DateTime time) => time.Month; }
    internal static class TimestampYear { internal static int G(ref DateTime time) => time.Year; }
    internal static class TimeFormatter { internal static string G(ref DateTime time) => time.ToLongTimeString(); }
    internal static class NewLineProvider { internal static string G() => Environment.NewLine; }

    // Text.
    internal static class IntToText { internal static string G(ref int value) => value.ToString(); }
    /// <summary>
    /// All elements start as null, which StringArrayJoiner joins as empty text.
    /// </summary>
    internal static class StringArrayFactory { internal static string[] G(int length) => new string[length]; }
    internal static class StringArrayJoiner { internal static string G(string[] parts) => string.Concat(parts); }
    /// <summary>
    /// A start equal to the length gives an empty string; a start beyond it throws.
    /// </summary>
    internal static class StringCutter { internal static string G(string text, int start) => text.Substring(start); }
    internal static class StringMatcher { internal static bool G(string first, string second) => string.Equals(first, second); }
    internal static class StringIsEmpty { internal static bool G(string text) => string.IsNullOrEmpty(text); }
    internal static class ExceptionFormatter { internal static string G(Exception ex) => ex.Message; }

    // Install data read for the folder name (A.A).
    internal static class LoggerMessages { internal static string G(global::A.A data) => data.Version; }
    internal static class LoggerErrors { internal static string G(global::A.A data) => data.Circuit; }

    // Resources (AppResources).
    internal static class AssemblyProvider { internal static RuntimeTypeHandle G() => typeof(AppResources).TypeHandle; }
    internal static class TypeResolver { internal static Type G(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle); }
    internal static class ResourceLocator { internal static System.Reflection.Assembly G(Type type) => type.Assembly; }
    internal static class ResourceManagerFactory { internal static ResourceManager G(string name, System.Reflection.Assembly assembly) => new ResourceManager(name, assembly); }
    internal static class ResourceRoot { internal static ResourceManager G() => AppResources.ResourceManager; }
    /// <summary>
    /// A null culture means the current UI culture. A name found in neither it nor its fallbacks
    /// gives null.
    /// </summary>
    internal static class ResourceLoader { internal static object G(ResourceManager manager, string name, CultureInfo culture) => manager.GetObject(name, culture); }
    /// <summary>
    /// Null stays null; an object of another type throws InvalidCastException.
    /// </summary>
    internal static class BitmapConverter { internal static Bitmap G(object value) => (Bitmap)value; }

    // Localizer.
    internal static class CultureProvider { internal static string G() => Localizer.CurrentLanguage; }
    /// <summary>
    /// Gives null for a control that is not a Panel, where ControlContents throws instead.
    /// </summary>
    internal static class ContainerChecker { internal static Panel G(Control control) => control as Panel; }
    internal static class ControlContents { internal static Panel G(Control control) => (Panel)control; }
    internal static class ControlsOf { internal static Control.ControlCollection Y(Panel panel) => panel.Controls; }
    internal static class ControlNameResolver { internal static string G(Control control) => control.Name; }
    internal static class ControlTextSetter { internal static void G(Control control, string text) => control.Text = text; }
    /// <summary>
    /// This is a live view, so changing the table while its keys are enumerated throws.
    /// </summary>
    internal static class KeyCollection { internal static Dictionary<string, string>.KeyCollection G(Dictionary<string, string> table) => table.Keys; }
    /// <summary>
    /// Throws KeyNotFoundException for a missing key.
    /// </summary>
    internal static class DictionaryReader { internal static string G(Dictionary<string, string> table, string key) => table[key]; }

    // Settings of the licence (seldaLix.Properties.Settings).
    internal static class SettingsRoot { internal static seldaLix.Properties.Settings G() => new seldaLix.Properties.Settings(); }
    internal static class SettingsProvider { internal static SettingsBase G(SettingsBase settings) => SettingsBase.Synchronized(settings); }
    /// <summary>
    /// Throws InvalidCastException unless the object is a seldaLix.Properties.Settings.
    /// </summary>
    internal static class SettingsWrapper { internal static seldaLix.Properties.Settings G(SettingsBase settings) => (seldaLix.Properties.Settings)settings; }
}
