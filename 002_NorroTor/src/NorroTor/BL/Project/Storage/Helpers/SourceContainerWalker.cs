using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NorroTor.BL.Core.FileCreation.Sources;

namespace NorroTor.BL.Project.Storage.Helpers
{
    /// <summary>Finds the file references (SourceContainer) a part of the project holds, through its public properties.</summary>
    public static class SourceContainerWalker
    {
        /// <summary>Every SourceContainer reachable from 'root' (each once).</summary>
        public static List<SourceContainer> FindAll(object root)
        {
            var found = new List<SourceContainer>();
            // The comparison is by identity, so equal but distinct objects are each visited, and a
            // cycle stops at the second visit.
            Walk(root, found, new HashSet<object>(ReferenceEqualityComparer.Instance), 0);
            return found;
        }

        /// <summary>Hands each SourceContainer reachable from 'root' to the visitor.</summary>
        public static void Accept(object root, ISourcesOperationVisitor visitor)
        {
            foreach (var container in FindAll(root))
                visitor.Visit(container);
        }

        private static void Walk(object value, List<SourceContainer> found, HashSet<object> seen, int depth)
        {
            // The walk stops at null, past 12 levels, at strings, primitives and enums, and at
            // objects already seen. A container deeper than 12 levels is not found.
            if (value == null || depth > 12 || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || !seen.Add(value))
                return;
            // A container is collected but not looked into.
            if (value is SourceContainer container)
            {
                found.Add(container);
                return;
            }
            // Only the values are walked; dictionary keys are skipped.
            if (value is IDictionary dictionary)
            {
                foreach (var item in dictionary.Values)
                    Walk(item, found, seen, depth + 1);
                return;
            }
            if (value is IEnumerable enumerable)
            {
                foreach (var item in enumerable)
                    Walk(item, found, seen, depth + 1);
                return;
            }
            Type type = value.GetType();
            // Only types in NorroTor.BL namespaces are walked property by property; framework
            // types and others are left alone.
            if (type.Namespace == null || !type.Namespace.StartsWith("NorroTor.BL", StringComparison.Ordinal))
                return;
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers and value-type properties are skipped, so containers held inside
                // structs are not found.
                if (!property.CanRead || property.GetIndexParameters().Length != 0 || property.PropertyType.IsValueType)
                    continue;
                object child;
                try
                {
                    child = property.GetValue(value, null);
                }
                catch (Exception)
                {
                    // A getter that throws is skipped, and the walk goes on.
                    continue;
                }
                Walk(child, found, seen, depth + 1);
            }
        }

        private sealed class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();

            /// <summary>
            /// 'new' hides the static object.Equals(object, object); this method implements the
            /// interface.
            /// </summary>
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                // This is the identity hash, ignoring any GetHashCode override.
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
