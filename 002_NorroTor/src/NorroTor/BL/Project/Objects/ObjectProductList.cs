using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectProductList : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectProductList>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.ProductList; }
        }

        /// <summary>Takes over the values of another ObjectProductList (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectProductList other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Common.CardStyle CardStyle { get; set; } = new global::NorroTor.BL.Project.Common.CardStyle();

        public bool AvailableOnly { get; set; }

        public string CategoryID { get; set; } = string.Empty;

        public bool DiscountOnly { get; set; }

        public bool NewOnly { get; set; }

        public bool ProductsMaxNumberEnabled { get; set; }

        public global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder ProductsOrder { get; set; }
    }
}
