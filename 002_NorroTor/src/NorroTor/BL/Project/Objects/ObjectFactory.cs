using System;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Makes new objects of one kind, e.g. for the object chosen in the objects list and dropped
    /// on the page grid.
    /// </summary>
    public class ObjectFactory
    {
        private readonly Func<InfoObject> create;

        public ObjectFactory(Func<InfoObject> create)
        {
            this.create = create;
        }

        /// <summary>Makes objects of the given kind (the object class whose InfoObjectType it is).</summary>
        public ObjectFactory(global::NorroTor.BL.Project.Helpers.PageObjectType type)
            : this(() => CreateOfType(type))
        {
        }

        /// <summary>Makes plug-in app objects of the installed app with the given UUID.</summary>
        public ObjectFactory(string pluginAppUUID)
            : this(() => new ObjectPluginApp { UUID = pluginAppUUID })
        {
        }

        private static InfoObject CreateOfType(global::NorroTor.BL.Project.Helpers.PageObjectType type)
        {
            foreach (Type candidate in typeof(InfoObject).Assembly.GetTypes())
            {
                if (candidate.IsAbstract || !typeof(InfoObject).IsAssignableFrom(candidate) || candidate.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                var instance = (InfoObject)Activator.CreateInstance(candidate);
                if (instance.InfoObjectType == type)
                    return instance;
            }
            throw new ArgumentException("No object class for " + type, "type");
        }

        /// <summary>A new object of the factory's kind (the same as Create).</summary>
        public InfoObject GetNewInstance()
        {
            return Create();
        }

        public InfoObject Create()
        {
            return create();
        }
    }
}
