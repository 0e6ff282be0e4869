using System;
using System.IO;
using System.Reflection;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// Facts about the running editor: the folder it is installed in and its product name.
    /// </summary>
    public static class Application
    {
        private static readonly Assembly assembly = typeof(Application).Assembly;

        /// <summary>
        /// The folder that holds the editor's files (without a trailing separator).
        /// </summary>
        public static string StartupPath
        {
            get
            {
                return Path.GetDirectoryName(assembly.Location);
            }
        }

        /// <summary>
        /// The product name the editor's assembly carries.
        /// </summary>
        public static string ProductName
        {
            get
            {
                AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
                return string.IsNullOrEmpty(product?.Product) ? assembly.GetName().Name : product.Product;
            }
        }
    }
}
