using System;

namespace NorroTor.BL.Project.Helpers.Animations
{
    /// <summary>A scroll animation: the object changes while it enters and leaves the window.</summary>
    public class CSSScrollAnimation
    {
        public CSSScrollAnimationType Type { get; set; }

        /// <summary>The state (CSS declarations) the object starts from before it reaches its place.</summary>
        public string From
        {
            get
            {
                // Effects are chosen by matching case-sensitive text in the member name, so
                // renaming a member changes its CSS.
                string name = Type.ToString();
                if (name.StartsWith("desaparecer"))
                    return "opacity: 0;" + Translate(name);
                if (name.Contains("Zoom") || name.Contains("scala") || name == "Reduzir" || name == "ampliar")
                    return "transform: scale(" + (name.StartsWith("diminuir") || name == "Reduzir" ? "1.5" : "0.5") + ");";
                if (name.StartsWith("virar") || name.StartsWith("girar") || name.StartsWith("reverter"))
                    return "transform: rotate(" + (name == "reverter90G" ? "90" : "-180") + "deg);";
                if (name.StartsWith("quicar") || name.StartsWith("transladar"))
                    return Translate(name);
                return "opacity: 0;";
            }
        }

        private static string Translate(string name)
        {
            // Vertical words are checked before horizontal ones, so a name with both moves only
            // vertically. No match gives a 50px start from below.
            if (name.Contains("Acima") || name.Contains("Superior") || name.Contains("Alto"))
                return "transform: translateY(-100px);";
            if (name.Contains("Abaixo") || name.Contains("Inferior"))
                return "transform: translateY(100px);";
            if (name.Contains("Esquerda"))
                return "transform: translateX(-100px);";
            if (name.Contains("Direita"))
                return "transform: translateX(100px);";
            return "transform: translateY(50px);";
        }

        public static CSSScrollAnimation GetScrollAnimationCSSFromType(CSSScrollAnimationType type)
        {
            return new CSSScrollAnimation { Type = type };
        }
    }
}
