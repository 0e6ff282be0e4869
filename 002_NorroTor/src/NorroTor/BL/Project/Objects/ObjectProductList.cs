using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// A product list page object that defines which products of the open project's shop it shows
    /// and in what order.
    /// </summary>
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

        public global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListSelectionMode SelectionMode { get; set; }

        public decimal ProductsMaxNumber { get; set; }

        /// <summary>The categories (IDs) chosen in the editor.</summary>
        public List<string> SelectedCategories { get; set; } = new List<string>();

        /// <summary>The products (IDs) chosen in the editor.</summary>
        public List<string> SelectedProducts { get; set; } = new List<string>();

        /// <summary>The products (IDs) the list shows, in order.</summary>
        public List<string> FinalProducts { get; set; } = new List<string>();

        private static global::NorroTor.BL.Project.Settings.ShoppingCart.InfoAdvShoppingCart ShoppingCart
        {
            // Null when no project is open; the methods below then find no products.
            get { return global::NorroTor.BL.Core.Providers.ProjectProvider.Project?.AdvShoppingCart; }
        }

        private static global::NorroTor.BL.Project.Settings.ShoppingCart.Items.ProductData GetProduct(string id)
        {
            return ShoppingCart?.GetProduct(id);
        }

        /// <summary>Compares two products (IDs) of the open project's shop in the order given.</summary>
        public static int OrderProducts(string a, string b, global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder order)
        {
            var first = GetProduct(a);
            var second = GetProduct(b);
            // Products not found in the shop sort after found ones, and two unfound products
            // compare equal. With a unknown and b known, the result is 1.
            if (first == null || second == null)
                return first == null ? (second == null ? 0 : 1) : -1;
            // Names compare case-insensitively in the current culture, so name order can vary with
            // the UI culture.
            var text = StringComparer.CurrentCultureIgnoreCase;
            switch (order)
            {
                case global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder.AddElementAscending: return first.Position.CompareTo(second.Position);
                // Descending orders swap the operands instead of negating the result.
                case global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder.AddElementDescending: return second.Position.CompareTo(first.Position);
                case global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder.NameAscending: return text.Compare(first.Name, second.Name);
                case global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder.NameDescending: return text.Compare(second.Name, first.Name);
                case global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder.PriceAscending: return first.Price.CompareTo(second.Price);
                case global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListOrder.PriceDescending: return second.Price.CompareTo(first.Price);
                // An unlisted order leaves all products equal.
                default: return 0;
            }
        }

        /// <summary>
        /// The products (IDs) the list would show: those chosen (by product or by category) when a
        /// choice was made, otherwise all the shop's products; then only those of the category
        /// (when given), and only new or discounted ones when asked.
        /// </summary>
        public List<string> GetSelectedProducts(List<string> categories, List<string> products, global::NorroTor.BL.Project.Settings.ShoppingCart.ProductListSelectionMode mode,
            string categoryId, bool newOnly, bool discountOnly, bool availableOnly)
        {
            // Without a shop the result is empty.
            var result = new List<string>();
            var shop = ShoppingCart;
            if (shop == null)
                return result;
            // Null and empty lists both count as no choice, which lets every product through.
            bool chosen = (categories != null && categories.Count > 0) || (products != null && products.Count > 0);
            foreach (var element in shop.Elements)
            {
                // Only ProductData elements count; any other element type is skipped.
                var product = element as global::NorroTor.BL.Project.Settings.ShoppingCart.Items.ProductData;
                if (product == null)
                    continue;
                // A product passes if it is listed itself or if its category is listed.
                if (chosen && !(products != null && products.Contains(product.ID)) && !(categories != null && categories.Contains(product.Category)))
                    continue;
                // Only null turns the category filter off.
                if (categoryId != null && product.Category != categoryId)
                    continue;
                if (newOnly && !product.New)
                    continue;
                // Discounted means a fixed absolute or relative discount above zero.
                if (discountOnly && product.FixedDiscountAbsolute <= 0 && product.FixedDiscountRelative <= 0)
                    continue;
                // availableOnly drops only hidden products.
                if (availableOnly && product.Hidden)
                    continue;
                // Results keep the order of shop.Elements and are not sorted here.
                result.Add(product.ID);
            }
            return result;
        }
    }
}
