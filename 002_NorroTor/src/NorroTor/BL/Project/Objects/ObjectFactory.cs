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
