using System;
using System.Linq;
using NorroTor.BL.States;

namespace NorroTor.BL.Project.Storage.Helpers
{
    /// <summary>
    /// Lists the state types (subclasses of State&lt;T&gt;) that the clipboards' and history's
    /// XmlSerializer must know.
    /// </summary>
    public static class TypeHelper
    {
        /// <summary>
        /// The concrete state types of the program: those of the project's elements, and, when
        /// 'includeEditorStates' is set, also the editor's own (panes ...).
        /// </summary>
        public static Type[] GetStatesTypes(bool includeEditorStates)
        {
            return typeof(TypeHelper).Assembly.GetTypes()
                .Where(t => t.IsPublic && !t.IsAbstract && !t.IsGenericTypeDefinition && IsState(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .Where(t => includeEditorStates || (t.Namespace ?? string.Empty).StartsWith("NorroTor.BL.Project", StringComparison.Ordinal))
                .ToArray();
        }

        private static bool IsState(Type type)
        {
            for (var t = type.BaseType; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(State<>))
                    return true;
            }
            return false;
        }
    }
}
