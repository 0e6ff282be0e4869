namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>The shopping cart's page.</summary>
    public class CartPage : GridPage
    {
        public override InfoPageType PageType
        {
            get { return InfoPageType.Cart; }
            // Assignments are ignored; a cart page always reports Cart.
            set { }
        }
    }
}
