/*
 * Defines three element kinds: blank space, a single object, or a group.
 */
using System;
using System.Web;

namespace NorroTor.UI.Responsive
{
    public enum RenderElementType { BlankSpace, Object, Group };
}
