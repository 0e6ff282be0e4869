using System;

namespace NorroTor.BL.States
{
    /// <summary>
    /// A saved state of an object of type <typeparamref name="T"/> (a pane, an element, a
    /// section...): it keeps what is needed to build the object again. States are kept in the
    /// panes' history and serialized (XML) by the clipboards, so subclasses need a public
    /// parameterless constructor.
    /// </summary>
    [Serializable]
    public abstract class State<T>
    {
        /// <summary>
        /// Builds the object back from this state.
        /// </summary>
        public abstract T CreateObject();
    }
}
