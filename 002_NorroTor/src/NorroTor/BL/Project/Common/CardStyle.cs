using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>The style of the cards that list blog posts or products.</summary>
    public class CardStyle
    {
        public bool AddToWishlistOnly { get; set; }

        /// <summary>
        /// Colours, borders, margins, text styles and badges all start as new objects, so a fresh
        /// style has no null members.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.BorderStyle BorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.Core.DataTypes.Padding ButtonMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        /// <summary>
        /// Enum members here start at each enum's zero value.
        /// </summary>
        public global::NorroTor.BL.Project.Helpers.Alignment ButtonPosition { get; set; }

        public global::NorroTor.BL.Project.Helpers.CardButtonType ButtonType { get; set; }

        /// <summary>
        /// CardsPerRow, RowsPerPage, Gap and the sizes start at 0, so anything that divides by them
        /// needs them set first.
        /// </summary>
        public decimal CardsPerRow { get; set; }

        public decimal ContentHeightPx { get; set; }

        public decimal ContentWidthPerc { get; set; }

        public global::NorroTor.BL.Project.Helpers.Alignment ContentsAlign { get; set; }

        public bool EnableLink { get; set; }

        public decimal Gap { get; set; }

        public bool GoToCartAfterProductAdding { get; set; }

        public decimal Height { get; set; }

        public global::NorroTor.BL.Project.Settings.Blog.HighlightMode HighlightMode { get; set; }

        public global::NorroTor.Core.DataTypes.Padding ImageMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Common.ImageEffectType ImageMouseOverEffect { get; set; }

        public global::NorroTor.BL.Project.Helpers.CardsLayout Layout { get; set; }

        public bool PaginationEnabled { get; set; }

        /// <summary>
        /// The price strike, rating star and wishlist colours start black, while the card
        /// background starts white.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor PriceStrikedTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Core.Settings.XMLColor RatingStarColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public decimal RowsPerPage { get; set; }

        public global::NorroTor.BL.Project.Common.ShadowFormat Shadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public bool ShowAuthor { get; set; }

        public bool ShowAvailability { get; set; }

        public bool ShowButton { get; set; }

        public bool ShowCategory { get; set; }

        public bool ShowDate { get; set; }

        public bool ShowDescription { get; set; }

        public bool ShowOptions { get; set; }

        public bool ShowPrice { get; set; }

        public bool ShowQuantity { get; set; }

        public bool ShowRating { get; set; }

        public bool ShowReadTime { get; set; }

        public bool ShowTitle { get; set; }

        public bool ShowVAT { get; set; }

        public bool ShowWishlist { get; set; }

        public global::NorroTor.Core.DataTypes.Padding TxtBlockMargin { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Helpers.CardType Type { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor WishlistColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle ButtonTxtStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TitleTxtStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle DetailsTxtStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle DescriptionTxtStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle PriceTxtStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        /// <summary>
        /// The button border is its own object, separate from the card's BorderStyle.
        /// </summary>
        public global::NorroTor.BL.Project.Common.BorderStyle ButtonBorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        /// <summary>The picture of the card's button and its size.</summary>
        public CardButtonImage ButtonImage { get; set; } = new CardButtonImage();

        /// <summary>How many cards are shown large at the top.</summary>
        public int HighlightedCount { get; set; }

        /// <summary>The height of the cards shown large.</summary>
        public int HighlightedCardHeight { get; set; }

        public global::NorroTor.BL.Project.Helpers.ImageBackgroundSize ImageBackgroundSize { get; set; }

        /// <summary>The badge on the cards of new products.</summary>
        public ProductCockade NewProductCockade { get; set; } = new ProductCockade();

        /// <summary>The badge on the cards of discounted products.</summary>
        public ProductCockade DiscountedProductCockade { get; set; } = new ProductCockade();
    }

    /// <summary>A badge on a product card: its picture, the corner it sits in and its size in pixels.</summary>
    public class ProductCockade
    {
        /// <summary>
        /// Source starts as an empty container, not null, so a badge without a picture still has
        /// one.
        /// </summary>
        public SimpleImage Image { get; set; } = new SimpleImage { Source = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer() };

        public global::NorroTor.BL.Project.Helpers.CornerAlignment Alignment { get; set; }

        /// <summary>
        /// The size defaults to 50 pixels.
        /// </summary>
        public int Dimension { get; set; } = 50;
    }
}
