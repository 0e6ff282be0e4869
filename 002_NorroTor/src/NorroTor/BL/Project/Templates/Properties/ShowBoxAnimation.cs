using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The effect the show box opens with; AvailableEffects lists them in the order of their Index.</summary>
    public class ShowBoxAnimation
    {
        public static readonly List<ShowBoxAnimation> AvailableEffects = new List<ShowBoxAnimation>
        {
            new ShowBoxAnimation(0, "none"),
            new ShowBoxAnimation(1, "fade"),
            new ShowBoxAnimation(2, "zoom"),
            new ShowBoxAnimation(3, "slide"),
        };

        public ShowBoxAnimation()
        {
        }

        public ShowBoxAnimation(int index, string name)
        {
            Index = index;
            Name = name;
        }

        public int Index { get; set; }

        /// <summary>The effect's name in the exported site's scripts.</summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>The name the editor shows.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string LocalizedName
        {
            get { return Name; }
        }
    }
}
