// Stands in for the DevComponents DotNetBar controls: ElementStyle (the look of a tree part), its
// collection, the style enums and PredefinedFontFamilies that part 002 uses.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eStyleBorderType
    {
        None,
        Solid
    }

    public enum eCornerType
    {
        Square
    }

    public class ElementStyle
    {
        public string Name { get; set; }

        public string Class { get; set; }

        public Color BackColor { get; set; }

        public int BackColorGradientAngle { get; set; }

        public Color TextColor { get; set; }

        public Font Font { get; set; }

        public Color BorderColor { get; set; }

        public eStyleBorderType BorderTop { get; set; }

        public eStyleBorderType BorderBottom { get; set; }

        public eStyleBorderType BorderLeft { get; set; }

        public eStyleBorderType BorderRight { get; set; }

        public Color BorderRightColor { get; set; }

        public int BorderTopWidth { get; set; }

        public int BorderBottomWidth { get; set; }

        public int BorderLeftWidth { get; set; }

        public int BorderRightWidth { get; set; }

        public eCornerType CornerType { get; set; }

        public int CornerDiameter { get; set; }

        public int PaddingTop { get; set; }

        public int PaddingBottom { get; set; }

        public int PaddingLeft { get; set; }

        public int PaddingRight { get; set; }
    }

    public class ElementStyleCollection : Collection<ElementStyle>
    {
    }

    public static class PredefinedFontFamilies
    {
        private static FontFamily helvetica;

        /// <summary>Helvetica where the system has it, otherwise the generic sans serif family.</summary>
        public static FontFamily FamilyHelvetica
        {
            get
            {
                if (helvetica == null)
                {
                    try
                    {
                        helvetica = new FontFamily("Helvetica");
                    }
                    catch (System.ArgumentException)
                    {
                        helvetica = FontFamily.GenericSansSerif;
                    }
                }
                return helvetica;
            }
        }
    }
}
