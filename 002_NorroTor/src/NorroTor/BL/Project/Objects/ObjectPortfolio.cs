using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;
using CardData = NorroTor.BL.Project.Objects.Portfolio.CardData;
using CategoryData = NorroTor.BL.Project.Objects.Portfolio.CategoryData;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// A portfolio page object: categories, the cards filed under them, and the styles of cards,
    /// category bar and search bar. The methods below keep category positions, and card positions
    /// within each category, numbered 1..n with no gaps.
    /// </summary>
    public class ObjectPortfolio : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectPortfolio>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Portfolio; }
        }

        /// <summary>Takes over the values of another ObjectPortfolio (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectPortfolio other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Core.Settings.XMLColor CardBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.QuadBorderRadius CardBorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Core.Settings.XMLColor CardButtonsBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.DimGray);

        public global::NorroTor.BL.Project.Common.QuadBorderColors CardButtonsBorderColor { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderColors();

        public global::NorroTor.BL.Project.Common.QuadBorderRadius CardButtonsBorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Project.Common.QuadBorderWidths CardButtonsBorderWidth { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderWidths();

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CardButtonsFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::System.Drawing.Point CardButtonsPadding { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CardButtonsTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CardDescriptionFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Core.Settings.XMLColor CardDescriptionTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CardFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Core.Settings.XMLColor CardForeColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public int CardGap { get; set; }

        public int CardHeight { get; set; }

        public global::NorroTor.BL.Project.Objects.Portfolio.ImageEffect CardImageEffect { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CardOverlayColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Objects.Portfolio.OverlayEffect CardOverlayEffect { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.Portfolio.CardData> Cards { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.Portfolio.CardData>();

        public int CardsPerRow { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.QuadBorderColors CategoryBarBorderColor { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderColors();

        public global::NorroTor.BL.Project.Common.QuadBorderRadius CategoryBarBorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Project.Common.QuadBorderWidths CategoryBarBorderWidth { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderWidths();

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CategoryBarFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarForegroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarSelectedItemBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.DimGray);

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarSelectedItemForegroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.ShadowFormat CategoryBarShadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public global::NorroTor.BL.Project.Objects.Portfolio.CardEffect MainShowEffect { get; set; }

        public bool NeverOpened { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor SearchBarBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.QuadBorderColors SearchBarBorderColor { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderColors();

        public global::NorroTor.BL.Project.Common.QuadBorderRadius SearchBarBorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Project.Common.QuadBorderWidths SearchBarBorderWidth { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderWidths();

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer SearchBarFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Core.Settings.XMLColor SearchBarForegroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Common.ShadowFormat SearchBarShadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public bool ShowAllCategories { get; set; }

        public bool ShowCategories { get; set; }

        public bool ShowOrderSelect { get; set; }

        public bool ShowSearchBox { get; set; }

        /// <summary>The categories of the cards, in Position order (1-based).</summary>
        public List<CategoryData> Categories { get; set; } = new List<CategoryData>();

        /// <summary>Adds a category at the given 1-based position and returns it.</summary>
        public CategoryData AddCategory(string name, int position)
        {
            // Each category gets a fresh GUID as its Id, which cards refer to through
            // CardData.Category.
            var category = new CategoryData { Id = Guid.NewGuid().ToString(), Name = name };
            // Out-of-range positions are clamped, not rejected. With 3 categories, position 0
            // becomes 1 and position 9 becomes 4, which appends it.
            position = Math.Max(1, Math.Min(position, Categories.Count + 1));
            Categories.Insert(position - 1, category);
            // Insert shifts the later categories, so their Position values are rewritten to match
            // the list order.
            RenumberCategories();
            return category;
        }

        /// <summary>Removes a category with its cards.</summary>
        public void RemoveCategory(string categoryId)
        {
            // FindAll returns a new list, so RemoveCard may shrink Cards while this loop runs.
            // Each card goes through RemoveCard so that its files are released too.
            foreach (CardData card in Cards.FindAll(c => Equals(c.Category, categoryId)))
                RemoveCard(card);
            // Removes every category with this Id. An unknown Id removes nothing, but positions
            // are still renumbered.
            Categories.RemoveAll(c => Equals(c.Id, categoryId));
            RenumberCategories();
        }

        /// <summary>Moves a category to the given 1-based position.</summary>
        public void MoveCategory(string categoryId, int position)
        {
            // An unknown Id leaves everything unchanged.
            CategoryData category = Categories.Find(c => Equals(c.Id, categoryId));
            if (category == null)
                return;
            Categories.Remove(category);
            // The index is taken after the removal and clamped to 0..Count of the shorter list.
            // With 4 categories, moving one to position 10 puts it last, at index 3.
            Categories.Insert(Math.Max(0, Math.Min(position - 1, Categories.Count)), category);
            RenumberCategories();
        }

        /// <summary>Adds a card to a category at the given 1-based position.</summary>
        public void AddCard(CardData card, string categoryId, int position)
        {
            // Expects the card not to be in Cards yet, as MoveCard ensures. GetCards then returns
            // only the other cards of the category, sorted by Position.
            card.Category = categoryId;
            List<CardData> cards = GetCards(categoryId);
            // A position of 1 or less puts the card first, and anything past the end appends it.
            cards.Insert(Math.Max(0, Math.Min(position - 1, cards.Count)), card);
            // The place in Cards does not matter, because order is carried by Position.
            Cards.Add(card);
            // The local list holds the same CardData objects, so renumbering it updates the cards
            // in Cards.
            Renumber(cards);
        }

        /// <summary>Removes a card and releases its files.</summary>
        public void RemoveCard(CardData card)
        {
            // A card that is not in the portfolio is left alone: card.Remove() is not called and
            // nothing is renumbered.
            if (!Cards.Remove(card))
                return;
            card.Remove();
            // Closes the gap the card left in its category.
            Renumber(GetCards(card.Category));
        }

        /// <summary>Moves a card to the given 1-based position of a category.</summary>
        public void MoveCard(CardData card, string categoryId, int position)
        {
            // Kept because AddCard overwrites card.Category.
            string oldCategory = card.Category;
            // Taken out directly rather than through RemoveCard, so card.Remove() is not called
            // and the card's files stay.
            Cards.Remove(card);
            // The gap is closed first, so within one category the target position counts the cards
            // without this one. Moving the first of 3 cards to position 3 makes it last.
            Renumber(GetCards(oldCategory));
            AddCard(card, categoryId, position);
        }

        /// <summary>
        /// Returns a new list sorted by Position. Reordering it leaves Cards untouched; only
        /// Position values written to its items carry over.
        /// </summary>
        private List<CardData> GetCards(string categoryId)
        {
            List<CardData> cards = Cards.FindAll(c => Equals(c.Category, categoryId));
            cards.Sort((a, b) => a.Position.CompareTo(b.Position));
            return cards;
        }

        /// <summary>
        /// Writes 1-based positions in list order: [x, y, z] gets 1, 2, 3.
        /// </summary>
        private static void Renumber(List<CardData> cards)
        {
            for (int i = 0; i < cards.Count; i++)
                cards[i].Position = i + 1;
        }

        private void RenumberCategories()
        {
            for (int i = 0; i < Categories.Count; i++)
                Categories[i].Position = i + 1;
        }

        /// <summary>The style sheet of the editor's previews: cards, category bar and search bar.</summary>
        public string GetPreviewHTMLHeader()
        {
            // CardGap is split into margins on both sides by integer division, so a gap of 10
            // gives 5px and a gap of 7 gives 3px. Width is the row share minus the gap: 3 per row
            // with gap 10 gives about calc(33.33% - 10px). Math.Max keeps a CardsPerRow of 0 from
            // dividing by zero. InvariantCulture keeps the decimal point a dot.
            return "<style>"
                + ".card { display: inline-block; vertical-align: top; box-sizing: border-box; margin: " + CardGap / 2 + "px; height: " + CardHeight + "px; overflow: hidden;"
                + " width: calc(" + (100.0 / Math.Max(1, CardsPerRow)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "% - " + CardGap + "px);"
                + " background: " + Css(CardBackgroundColor) + "; color: " + Css(CardForeColor) + "; " + Font(CardFont) + Radius(CardBorderRadius) + " }"
                + ".card p { color: " + Css(CardDescriptionTextColor) + "; " + Font(CardDescriptionFont) + " }"
                + ".card a { display: inline-block; padding: " + CardButtonsPadding.Y + "px " + CardButtonsPadding.X + "px; background: " + Css(CardButtonsBackgroundColor)
                + "; color: " + Css(CardButtonsTextColor) + "; " + Font(CardButtonsFont) + Radius(CardButtonsBorderRadius) + Border(CardButtonsBorderWidth, CardButtonsBorderColor) + " }"
                + ".bar { padding: 5px; background: " + Css(CategoryBarBackgroundColor) + "; color: " + Css(CategoryBarForegroundColor) + "; " + Font(CategoryBarFont)
                + Radius(CategoryBarBorderRadius) + Border(CategoryBarBorderWidth, CategoryBarBorderColor) + " }"
                + ".bar .selected { background: " + Css(CategoryBarSelectedItemBackgroundColor) + "; color: " + Css(CategoryBarSelectedItemForegroundColor) + "; }"
                + ".search { padding: 5px; background: " + Css(SearchBarBackgroundColor) + "; color: " + Css(SearchBarForegroundColor) + "; " + Font(SearchBarFont)
                + Radius(SearchBarBorderRadius) + Border(SearchBarBorderWidth, SearchBarBorderColor) + " }"
                + "</style>";
        }

        /// <summary>A row of sample cards carrying the given text.</summary>
        public string GetCardPreviewHTMLBody(string sampleText)
        {
            // Sample text is HTML-encoded so any markup in it shows as text; null becomes empty.
            string text = System.Net.WebUtility.HtmlEncode(sampleText ?? string.Empty);
            var html = new System.Text.StringBuilder();
            // At least one card is shown, matching the header's Math.Max, so a CardsPerRow of 0
            // still gives a sample.
            for (int i = 0; i < Math.Max(1, CardsPerRow); i++)
                html.Append("<div class='card'><h3>" + (i + 1) + "</h3><p>" + text + "</p><a>" + (i + 1) + "</a></div>");
            return html.ToString();
        }

        /// <summary>The category bar (with its categories, the first selected) and the search bar.</summary>
        public string GetBarsPreviewHTMLBody()
        {
            var html = new System.Text.StringBuilder("<div class='bar'>");
            // Categories appear in list order and only the first gets the selected class. With no
            // categories the bar stays empty.
            for (int i = 0; i < Categories.Count; i++)
                html.Append("<span" + (i == 0 ? " class='selected'" : string.Empty) + ">" + System.Net.WebUtility.HtmlEncode(Categories[i].Name ?? string.Empty) + "</span> ");
            html.Append("</div><div class='search'><input type='text'/></div>");
            return html.ToString();
        }

        private static string Css(global::NorroTor.BL.Core.Settings.XMLColor color)
        {
            // A missing color renders as transparent.
            return color?.ToCSS() ?? "transparent";
        }

        private static string Font(global::NorroTor.BL.Project.Helpers.Fonts.FontContainer font)
        {
            // A missing font adds no declarations. InvariantCulture keeps a size such as 10.5 from
            // being written 10,5.
            return font == null ? string.Empty : "font-family: '" + font.ActualFontFamily + "'; font-size: " + font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "pt;";
        }

        private static string Radius(global::NorroTor.BL.Project.Common.QuadBorderRadius r)
        {
            // CSS shorthand order runs clockwise: top-left, top-right, bottom-right, bottom-left.
            return r == null ? string.Empty : " border-radius: " + r.TopLeft + "px " + r.TopRight + "px " + r.BottomRight + "px " + r.BottomLeft + "px;";
        }

        private static string Border(global::NorroTor.BL.Project.Common.QuadBorderWidths w, global::NorroTor.BL.Project.Common.QuadBorderColors c)
        {
            // CSS shorthand order is top, right, bottom, left. Without widths, no border is
            // written.
            return w == null ? string.Empty : " border-style: solid; border-width: " + w.Top + "px " + w.Right + "px " + w.Bottom + "px " + w.Left + "px;";
        }
    }
}
