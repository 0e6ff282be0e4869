using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public class InfoAdvShoppingCart : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoAdvShoppingCart>
    {
        public enum CartNotificationEmailType
        {
            Cart,
            EmailToManager,
            ManagerReceipt,
            Paypal,
            VisitorReceipt,
        }

        public enum CartDataSendMode
        {
            ContainsQueryString,
            Email,
            Fastbooking,
            Input,
            NotificationEmail,
            Standard,
        }

        /// <summary>A place in the product tree: a category and a position in it.</summary>
        public class ElementPosition
        {
            public ElementPosition(string category, int position)
            {
                Category = category ?? string.Empty;
                Position = position;
            }

            public string Category { get; private set; }

            public int Position { get; private set; }
        }

        public bool AcceptAgreementText { get; set; }

        public bool AttachOrderDataInCSV { get; set; }

        public int CartAvailableStyle { get; set; }

        public int CartStepsStyleID { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CellBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Core.Settings.XMLColor CellTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Core.Settings.XMLColor ColBorderColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public bool ContainsDigitalProducts { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.CouponData> CouponList { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.CouponData>();

        public decimal DefaultVAT { get; set; }

        public string DefaultVATName { get; set; }

        public string Email { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Settings.ShoppingCart.CartOrderEmailSendTiming EmailSendTiming { get; set; }

        public bool EnableCoupon { get; set; }

        public bool EnableFBCSV { get; set; }

        public bool EnableMinimumTotal { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor HeadBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Core.Settings.XMLColor HeadTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public decimal MinimumTotal { get; set; }


        public global::NorroTor.BL.Project.Common.PriceFormat PricesFormat { get; set; } = new global::NorroTor.BL.Project.Common.PriceFormat();

        public bool ProductsAreUsingDynamicAvailability { get; set; }

        public bool ProductsCanUseDynamicAvailability { get; set; }

        public string ReviewEmail { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor RowBorderColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public bool SendEmailNotification { get; set; }

        public bool ShowShipmentFields { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TableBorderColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public global::NorroTor.Core.DataTypes.Padding TableBorderRadius { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        /// <summary>The groups of taxes the products take; a new cart has one, the default group (the first).</summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup> TaxConfigurationGroups { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup>
        {
            new global::NorroTor.BL.Project.Settings.ShoppingCart.TaxConfigurationGroup { ID = global::NorroTor.Core.Helpers.Helper.RandomString(8), Configurations = { new TaxConfiguration { Predefined = true } } },
        };

        public ShoppingCartVATStyle VATStyle { get; set; }

        public bool ZebraTable { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoAdvShoppingCart (e.g. the copy a transaction changed).</summary>
        public void Update(InfoAdvShoppingCart other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>The products and categories of the cart, each naming its category.</summary>
        /// <summary>The header and footer texts of each notification e-mail.</summary>
        public Dictionary<CartNotificationEmailType, global::NorroTor.BL.Project.Helpers.HeaderFooterPair> EmailText { get; set; } = Enum.GetValues(typeof(CartNotificationEmailType)).Cast<CartNotificationEmailType>().ToDictionary(t => t, t => new global::NorroTor.BL.Project.Helpers.HeaderFooterPair());

        public List<ElementData> Elements { get; set; } = new List<ElementData>();

        /// <summary>All the categories.</summary>
        public IReadOnlyList<ProductCategoryData> ProductCategoryList
        {
            get { return Elements.OfType<ProductCategoryData>().ToList(); }
        }

        /// <summary>The same list as Elements.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<ElementData> ElementList
        {
            get { return Elements; }
        }

        /// <summary>The product with the given name (or, failing that, with the given SKU), or null.</summary>
        public ProductData GetProductByNameCode(string nameOrCode)
        {
            if (string.IsNullOrEmpty(nameOrCode))
                return null;
            var products = Elements.OfType<ProductData>().ToList();
            return products.FirstOrDefault(p => string.Equals(p.Name, nameOrCode, StringComparison.OrdinalIgnoreCase))
                ?? products.FirstOrDefault(p => string.Equals(p.SKU, nameOrCode, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The properties the products of the category have (of every product when categoryID is
        /// null; with the subcategories' products when 'recursive'), by name with a value.
        /// </summary>
        public Dictionary<string, string> GetCategoryProperties(string categoryID, bool recursive)
        {
            var products = categoryID == null ? Elements.OfType<ProductData>().ToList() : GetCategoryProducts(categoryID, recursive);
            var properties = new Dictionary<string, string>();
            foreach (var product in products)
            {
                foreach (var property in product.Properties)
                {
                    if (!properties.ContainsKey(property.Key))
                        properties.Add(property.Key, property.Value);
                }
            }
            return properties;
        }

        /// <summary>Takes the property away from every product.</summary>
        public void DeleteProperty(string name)
        {
            foreach (var product in Elements.OfType<ProductData>())
                product.Properties.Remove(name);
        }

        /// <summary>Gives the property another name in every product, keeping its values.</summary>
        public void RenameProperty(string oldName, string newName)
        {
            if (string.IsNullOrEmpty(newName) || oldName == newName)
                return;
            foreach (var product in Elements.OfType<ProductData>())
            {
                string value;
                if (product.Properties.TryGetValue(oldName, out value))
                {
                    product.Properties.Remove(oldName);
                    product.Properties[newName] = value;
                }
            }
        }

        /// <summary>The settings of the shop's search page.</summary>
        public SearchPageData SearchPageData { get; set; } = new SearchPageData();

        public bool ExistsElement(string id)
        {
            return Elements.Any(e => e.ID == id);
        }

        public bool ExistsElement(Func<ProductData, bool> match)
        {
            return Elements.OfType<ProductData>().Any(match);
        }

        /// <summary>A product can be added when no element has its ID yet.</summary>
        public bool CanAddProduct(ProductData product)
        {
            return string.IsNullOrEmpty(product.ID) || !ExistsElement(product.ID);
        }

        /// <summary>Adds a product at the end of its category; a product without ID gets a new one.</summary>
        public ProductData AddProduct(ProductData product)
        {
            if (string.IsNullOrEmpty(product.ID))
                product.ID = NewID();
            product.Position = GetCategoryElements(product.Category).Count;
            Elements.Add(product);
            return product;
        }

        public ProductData GetProduct(string id)
        {
            return Elements.OfType<ProductData>().FirstOrDefault(p => p.ID == id);
        }

        /// <summary>Another product (not 'exceptID') with the given SKU, or null.</summary>
        public ProductData GetProductBySKU(string sku, string exceptID)
        {
            return string.IsNullOrEmpty(sku) ? null : Elements.OfType<ProductData>().FirstOrDefault(p => p.SKU == sku && p.ID != exceptID);
        }

        public void RemoveProduct(string id)
        {
            var product = GetProduct(id);
            if (product != null)
            {
                Elements.Remove(product);
                ResetElementsPositions(product.Category);
            }
        }

        /// <summary>Adds a category named 'name' in 'parentID', at 'position' among the elements there.</summary>
        public ProductCategoryData AddCategory(string name, string parentID, int position)
        {
            var category = new ProductCategoryData { ID = NewID(), Name = name, Category = parentID ?? string.Empty };
            var siblings = GetCategoryElements(category.Category);
            position = Math.Max(0, Math.Min(position, siblings.Count));
            siblings.Insert(position, category);
            Elements.Add(category);
            for (int i = 0; i < siblings.Count; i++)
                siblings[i].Position = i;
            return category;
        }

        public ProductCategoryData GetCategoryByName(string name, string parentID)
        {
            return Elements.OfType<ProductCategoryData>().FirstOrDefault(c => c.Name == name && c.Category == (parentID ?? string.Empty));
        }

        /// <summary>Removes a category with its sub categories; each of their products is handed to 'removeProduct' (or just removed).</summary>
        public void RemoveCategory(string id, Action<ProductData> removeProduct)
        {
            foreach (var sub in GetCategoryCategories(id).ToList())
                RemoveCategory(sub.ID, removeProduct);
            foreach (var product in GetCategoryProducts(id, false).ToList())
            {
                removeProduct?.Invoke(product);
                Elements.Remove(product);
            }
            var category = Elements.OfType<ProductCategoryData>().FirstOrDefault(c => c.ID == id);
            if (category != null)
            {
                Elements.Remove(category);
                ResetElementsPositions(category.Category);
            }
        }

        /// <summary>The products and categories directly in a category, in their order.</summary>
        public List<ElementData> GetCategoryElements(string categoryID)
        {
            return Elements.Where(e => e.Category == (categoryID ?? string.Empty)).OrderBy(e => e.Position).ToList();
        }

        public List<ProductCategoryData> GetCategoryCategories(string categoryID)
        {
            return GetCategoryElements(categoryID).OfType<ProductCategoryData>().ToList();
        }

        /// <summary>The products of a category, and with 'recursive' those of its sub categories too.</summary>
        public List<ProductData> GetCategoryProducts(string categoryID, bool recursive)
        {
            var result = GetCategoryElements(categoryID).OfType<ProductData>().ToList();
            if (recursive)
            {
                foreach (var sub in GetCategoryCategories(categoryID))
                    result.AddRange(GetCategoryProducts(sub.ID, true));
            }
            return result;
        }

        /// <summary>Numbers the elements of a category again from 0, in their order.</summary>
        public void ResetElementsPositions(string categoryID)
        {
            var elements = GetCategoryElements(categoryID);
            for (int i = 0; i < elements.Count; i++)
                elements[i].Position = i;
        }

        /// <summary>The codes of all the coupons.</summary>
        public List<string> GetAllCoupons()
        {
            return CouponList.Select(c => c.Code).ToList();
        }

        private static string NewID()
        {
            return Guid.NewGuid().ToString("N");
        }


        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer NoPreviewAvailableImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Settings.ShoppingCart.InfoAdvShoppingCart.CartDataSendMode SendMode { get; set; }

        /// <summary>The currency of the prices; a new cart takes the euro, the price fields' default symbol.</summary>
        public global::NorroTor.BL.Core.Libraries.Currency PricesCurrency { get; set; } = new global::NorroTor.BL.Core.Libraries.Currency { Code = "EUR", Symbol = "€", Name = "Euro" };

        /// <summary>The ways of shipping the customer can choose.</summary>
        public List<ShipmentData> ShipmentList { get; set; } = new List<ShipmentData>();

        /// <summary>The ways of paying the customer can choose.</summary>
        public List<NorroTor.BL.Project.Settings.ShoppingCart.Payments.AbstractPayment> PaymentList { get; set; } = new List<NorroTor.BL.Project.Settings.ShoppingCart.Payments.AbstractPayment>();


        /// <summary>The text of the agreement the customer accepts.</summary>
        public global::NorroTor.BL.Project.Objects.RichText.InfoRichText AgreementRichtText { get; set; } = new global::NorroTor.BL.Project.Objects.RichText.InfoRichText();

        public CartAvailabilityReductionType AvailabilityReductionType { get; set; }

        public CustomersRegistrationMode EnableCustomersRegistration { get; set; }

        /// <summary>The fields of the order form, in their order.</summary>
        public List<CartFormItem> CustomerFieldsList { get; set; } = new List<CartFormItem>();

        /// <summary>Puts the field at the end of the list (so writing all fields back keeps the list's order).</summary>
        public void UpdateCustomerField(CartFormItem field)
        {
            if (field == null)
                return;
            CustomerFieldsList.Remove(field);
            CustomerFieldsList.Add(field);
        }

        public void RemoveCustomerField(CartFormItem field)
        {
            CustomerFieldsList.Remove(field);
        }

        /// <summary>The values a property has in the products, each once.</summary>
        public List<string> GetPropertyValues(string name)
        {
            var values = new List<string>();
            foreach (var product in Elements.OfType<ProductData>())
            {
                string value;
                if (product.Properties.TryGetValue(name, out value) && !string.IsNullOrEmpty(value) && !values.Contains(value))
                    values.Add(value);
            }
            return values;
        }

        /// <summary>The place before the element: one up in its category, or its own place when it is first.</summary>
        public ElementPosition GetPreviousElementPosition(ElementData element)
        {
            return new ElementPosition(element.Category, Math.Max(0, element.Position - 1));
        }

        /// <summary>The place after the element: one down in its category, or its own place when it is last.</summary>
        public ElementPosition GetNextElementPosition(ElementData element)
        {
            int last = GetCategoryElements(element.Category).Count - 1;
            return new ElementPosition(element.Category, Math.Min(last, element.Position + 1));
        }

        /// <summary>
        /// Moves the element to 'position' in 'categoryID' (a category is never moved into itself or its
        /// subcategories) and gives back the position that follows it.
        /// </summary>
        public int UpdateElementPosition(ElementData element, string categoryID, int position)
        {
            categoryID = categoryID ?? string.Empty;
            for (string parent = categoryID; !string.IsNullOrEmpty(parent); parent = Elements.FirstOrDefault(e => e.ID == parent)?.Category)
            {
                if (parent == element.ID)
                    return position;
            }
            string oldCategory = element.Category;
            var siblings = GetCategoryElements(categoryID);
            siblings.Remove(element);
            position = Math.Max(0, Math.Min(position, siblings.Count));
            siblings.Insert(position, element);
            element.Category = categoryID;
            for (int i = 0; i < siblings.Count; i++)
                siblings[i].Position = i;
            if (oldCategory != categoryID)
                ResetElementsPositions(oldCategory);
            return position + 1;
        }

        private static readonly string[] CsvColumns = { "ID", "Category", "Name", "SKU", "Price", "Weight", "Description" };

        /// <summary>Writes the products to a CSV file, one a row after a header row.</summary>
        public void ExportCSV(string fileName)
        {
            var lines = new List<string> { string.Join(";", CsvColumns) };
            foreach (var product in Elements.OfType<ProductData>())
            {
                var cells = new[] { product.ID, product.Category, product.Name, product.SKU, product.Price.ToString(System.Globalization.CultureInfo.InvariantCulture), product.Weight.ToString(System.Globalization.CultureInfo.InvariantCulture), product.Description };
                lines.Add(string.Join(";", cells.Select(CsvCell)));
            }
            System.IO.File.WriteAllLines(fileName, lines, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Reads products from a CSV file written by ExportCSV. A product whose ID is already in the cart is
        /// replaced only with 'overwrite'; otherwise an InvalidOperationException is thrown before anything changes.
        /// </summary>
        public void ImportCSV(string fileName, bool overwrite)
        {
            var rows = System.IO.File.ReadAllLines(fileName).Skip(1).Where(l => l.Length > 0).Select(ParseCsvLine).ToList();
            if (!overwrite && rows.Any(r => r.Length > 0 && ExistsElement(r[0])))
                throw new InvalidOperationException();
            foreach (var r in rows)
            {
                if (r.Length < CsvColumns.Length)
                    continue;
                var product = GetProduct(r[0]) ?? new ProductData { ID = r[0] };
                product.Category = r[1];
                product.Name = r[2];
                product.SKU = r[3];
                product.Price = decimal.Parse(r[4], System.Globalization.CultureInfo.InvariantCulture);
                product.Weight = decimal.Parse(r[5], System.Globalization.CultureInfo.InvariantCulture);
                product.Description = r[6];
                if (!Elements.Contains(product))
                    AddProduct(product);
            }
        }

        private static string CsvCell(string value)
        {
            value = value ?? string.Empty;
            return value.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private static string[] ParseCsvLine(string line)
        {
            var cells = new List<string>();
            var cell = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else cell.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ';') { cells.Add(cell.ToString()); cell.Clear(); }
                else cell.Append(c);
            }
            cells.Add(cell.ToString());
            return cells.ToArray();
        }
    }
}
