using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NorroTor.BL.Project.Common.Responsive.Grid
{
    /// <summary>An object of a section's grid. Its Id is the object's ObjectNumber.</summary>
    public class ObjectDescriptor : GridElementDescriptor
    {
        public override GridElementType Type
        {
            get { return GridElementType.OBJECT; }
        }

        /// <summary>
        /// The page object. It isn't saved with the group (the section holds it): groups are linked
        /// to the section's objects again by Id (see Group.LinkObjects).
        /// </summary>
        [JsonIgnore]
        public global::NorroTor.BL.Project.Objects.InfoObject RealObject { get; set; }
    }
}
