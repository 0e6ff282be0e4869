using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.Items
{
    public class ElementData : global::NorroTor.BL.Project.Interfaces.IStateful<ElementData>, ICloneable
    {
        /// <summary>The element's unique ID in the cart.</summary>
        public string ID { get; set; } = string.Empty;

        /// <summary>The ID of the category that holds the element ("" at the top).</summary>
        public string Category { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public int Position { get; set; }

        public global::NorroTor.BL.States.State<ElementData> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.ElementDataState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.Items.ShoppingCartElementType Type { get; set; }
    }
}
