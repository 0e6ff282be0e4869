using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.UI;
using Xunit;

namespace NorroTor.Tests.Forms
{
    /// <summary>
    /// Tests in the "BLManager" collection never run in parallel with each other, since they all
    /// load projects through the one BLManager instance.
    /// </summary>
    [Collection("BLManager")]
    public class DesignerResourcesTests
    {
        /// <summary>
        /// A value for a dialog's constructor parameter: the open project's settings of that type as the
        /// panes pass them, else an empty value, or null where none can be made.
        /// </summary>
        private static object Argument(Type type)
        {
            InfoProject project = BLManager.GetInstance().CurrentProject;
            // Only a property of exactly the parameter's type matches, and only the first one
            // found is used. A base or interface type finds none and falls through to the cases
            // below.
            PropertyInfo settings = typeof(InfoProject).GetProperties().FirstOrDefault(p => p.PropertyType == type);
            if (settings != null)
            {
                return settings.GetValue(project);
            }
            if (type == typeof(string))
            {
                return string.Empty;
            }
            if (type.IsArray)
            {
                return Array.CreateInstance(type.GetElementType(), 0);
            }
            // GetConstructor(Type.EmptyTypes) finds only a public parameterless constructor, so a
            // type with only private ones gets null.
            if (type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null)
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }

        [Fact]
        public void EveryPaneAndEveryFormWithDesignerResourcesGetsThroughItsInitializeComponent()
        {
            PumpedContext.OnUiThread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                List<string> failed = new List<string>();
                MainForm form = Bootstrapper.Start(new string[0]);
                BLManager manager = BLManager.GetInstance();
                try
                {
                    string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "002_NorroTor", "example", "Bakery");
                    string project = Path.Combine(manager.GlobalSettings.ProjectsFolder, "Bakery");
                    Directory.CreateDirectory(project);
                    foreach (string file in Directory.GetFiles(example))
                    {
                        File.Copy(file, Path.Combine(project, Path.GetFileName(file)), true);
                    }
                    manager.LoadProject(new LoadSettings { ProjectName = "Bakery" });
    
                    MethodInfo createPane = typeof(PaneManager).GetMethod("CreatePane", BindingFlags.NonPublic | BindingFlags.Static);
                    List<Type> made = new List<Type> { typeof(MainForm) };
                    foreach (PaneEnum pane in Enum.GetValues(typeof(PaneEnum)).Cast<PaneEnum>().Where(p => p != PaneEnum.Default))
                    {
                        try
                        {
                            made.Add(createPane.Invoke(null, new object[] { pane }).GetType());
                        }
                        catch (TargetInvocationException e) when (e.InnerException.TargetSite != createPane)
                        {
                            failed.Add(pane + ": " + e.InnerException);
                        }
                        catch (TargetInvocationException)
                        {
                            // A value that CreatePane makes no pane for.
                        }
                    }
    
                    Assembly editor = typeof(MainForm).Assembly;
                    // The cart's dialogs list the tax groups from the first on; the example has none.
                    manager.CurrentProject.AdvShoppingCart.TaxConfigurationGroups.Add(new TaxConfigurationGroup());
                    foreach (string resources in editor.GetManifestResourceNames())
                    {
                        Type type = editor.GetType(Path.GetFileNameWithoutExtension(resources));
                        if (type == null || made.Contains(type))
                        {
                            continue;
                        }
                        ConstructorInfo constructor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(c => c.GetParameters().Length).First();
                        try
                        {
                            constructor.Invoke(constructor.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());
                        }
                        catch (TargetInvocationException e)
                        {
                            failed.Add(type.Name + ": " + e.InnerException);
                        }
                    }
                }
                finally
                {
                    manager.Projects.Close(false);
                    form.Dispose();
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
                Assert.Empty(failed);
            });
        }
    }
}
