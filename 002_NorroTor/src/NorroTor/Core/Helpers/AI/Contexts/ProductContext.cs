using System.Collections.Generic;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// A shop product: the shop's title and the product's name and description.
    /// </summary>
    public class ProductContext : Context
    {
        /// <summary>
        /// Arguments are stored as given, nulls included.
        /// </summary>
        public ProductContext(string eCommerceTitle, string productName, string productDescription)
        {
            ECommerceTitle = eCommerceTitle;
            ProductName = productName;
            ProductDescription = productDescription;
        }

        public string ECommerceTitle { get; set; }

        public string ProductName { get; set; }

        public string ProductDescription { get; set; }

        public override string Kind
        {
            get
            {
                return "product";
            }
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetFields()
        {
            // The keys do not follow the property names; "eCommerceTitle" keeps its own casing
            // even if ECommerceTitle is renamed.
            return new[]
            {
                Field("eCommerceTitle", ECommerceTitle),
                Field("productName", ProductName),
                Field("productDescription", ProductDescription)
            };
        }
    }
}
