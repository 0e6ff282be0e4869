using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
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

        public global::NorroTor.BL.Core.Settings.XMLColor CardBackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderRadius CardBorderRadius { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CardButtonsBackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderColors CardButtonsBorderColor { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderRadius CardButtonsBorderRadius { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderWidths CardButtonsBorderWidth { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CardButtonsFont { get; set; }

        public global::System.Drawing.Point CardButtonsPadding { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CardButtonsTextColor { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CardDescriptionFont { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CardDescriptionTextColor { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CardFont { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CardForeColor { get; set; }

        public int CardGap { get; set; }

        public int CardHeight { get; set; }

        public global::NorroTor.BL.Project.Objects.Portfolio.ImageEffect CardImageEffect { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CardOverlayColor { get; set; }

        public global::NorroTor.BL.Project.Objects.Portfolio.OverlayEffect CardOverlayEffect { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.Portfolio.CardData> Cards { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.Portfolio.CardData>();

        public int CardsPerRow { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarBackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderColors CategoryBarBorderColor { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderRadius CategoryBarBorderRadius { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderWidths CategoryBarBorderWidth { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer CategoryBarFont { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarForegroundColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarSelectedItemBackgroundColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor CategoryBarSelectedItemForegroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.ShadowFormat CategoryBarShadow { get; set; }

        public global::NorroTor.BL.Project.Objects.Portfolio.CardEffect MainShowEffect { get; set; }

        public bool NeverOpened { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor SearchBarBackgroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderColors SearchBarBorderColor { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderRadius SearchBarBorderRadius { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderWidths SearchBarBorderWidth { get; set; }

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer SearchBarFont { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor SearchBarForegroundColor { get; set; }

        public global::NorroTor.BL.Project.Common.ShadowFormat SearchBarShadow { get; set; }

        public bool ShowAllCategories { get; set; }

        public bool ShowCategories { get; set; }

        public bool ShowOrderSelect { get; set; }

        public bool ShowSearchBox { get; set; }
    }
}
