using System;
using System.Reflection;
using Newtonsoft.Json;

namespace NorroTor.BL.Project.Storage.Helpers
{
    /// <summary>
    /// Copies of the project's data objects: a deep copy through the project file's JSON format,
    /// and the copy of one object's settable properties onto another of the same kind.
    /// </summary>
    public static class ProjectCloner
    {
        /// <summary>A copy that shares nothing with the original.</summary>
        public static T DeepClone<T>(T original) where T : class
        {
            if (original == null)
                return null;
            var settings = ProjectStorage.CreateSettings();
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
            string json = JsonConvert.SerializeObject(original, typeof(object), settings);
            return (T)JsonConvert.DeserializeObject(json, original.GetType(), settings);
        }

        /// <summary>Gives 'target' the values of all the public settable properties of 'source'.</summary>
        public static void CopyProperties<T>(T source, T target)
        {
            if (source == null || target == null)
                return;
            foreach (var property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetSetMethod() != null && property.GetIndexParameters().Length == 0
                    && property.DeclaringType.IsAssignableFrom(target.GetType()))
                {
                    property.SetValue(target, property.GetValue(source, null), null);
                }
            }
        }
    
        /// <summary>
        /// Gives 'target' the values of the public properties of 'source' that have the same name
        /// and type (e.g. between a settings facade and the project).
        /// </summary>
        public static void CopyMatchingProperties(object source, object target)
        {
            if (source == null || target == null)
                return;
            foreach (var property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length != 0)
                    continue;
                var targetProperty = target.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (targetProperty != null && targetProperty.CanWrite && targetProperty.GetSetMethod() != null && targetProperty.PropertyType == property.PropertyType)
                    targetProperty.SetValue(target, property.GetValue(source, null), null);
            }
        }
    }
}
