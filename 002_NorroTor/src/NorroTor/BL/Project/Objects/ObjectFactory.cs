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

        public InfoObject Create()
        {
            return create();
        }
    }
}
