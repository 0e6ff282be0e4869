using System.IO;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>The look of the shop's product cards; its button pictures come from the program's library folder.</summary>
    public class ProductCardStyle : global::NorroTor.BL.Project.Common.CardStyle
    {
        /// <summary>The picture a new card's button has.</summary>
        public static string DefaultButtonImagePath
        {
            get { return Path.Combine(global::NorroTor.BL.Project.Settings.Blog.BlogPostCardStyle.LibraryPath, "button.png"); }
        }
    }
}
