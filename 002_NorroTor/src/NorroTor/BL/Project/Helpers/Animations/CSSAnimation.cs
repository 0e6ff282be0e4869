using System;

namespace NorroTor.BL.Project.Helpers.Animations
{
    /// <summary>A reveal animation: its kind, its keyframes and whether it can loop.</summary>
    public class CSSAnimation
    {
        /// <summary>
        /// Type alone decides the keyframes, whether the animation loops and the name shown.
        /// </summary>
        public CSSAnimationType Type { get; set; }

        /// <summary>Attention seekers (blink, pulse, shake ...) can repeat; entrances and exits can't.</summary>
        public bool Loopable
        {
            // Compares the underlying enum values, so it depends on declaration order. blink and
            // every CSSAnimationType member declared after it count as loopable, so a new entrance
            // or exit must be declared before blink.
            get { return Type >= CSSAnimationType.blink; }
        }

        /// <summary>The keyframes of the animation, named after its type.</summary>
        public virtual string GetKeyframes()
        {
            string frames;
            // Each case supplies only the keyframe bodies; the @keyframes wrapper is added once
            // below.
            switch (Type)
            {
                case CSSAnimationType.fadeIn: frames = "from { opacity: 0; } to { opacity: 1; }"; break;
                case CSSAnimationType.fadeOut: frames = "from { opacity: 1; } to { opacity: 0; }"; break;
                case CSSAnimationType.flyIn: frames = "from { opacity: 0; transform: scale(0.3); } to { opacity: 1; transform: none; }"; break;
                case CSSAnimationType.flyOut: frames = "from { opacity: 1; transform: none; } to { opacity: 0; transform: scale(0.3); }"; break;
                case CSSAnimationType.slideInDown: frames = "from { transform: translateY(-100%); } to { transform: none; }"; break;
                case CSSAnimationType.slideInLeft: frames = "from { transform: translateX(-100%); } to { transform: none; }"; break;
                case CSSAnimationType.slideInRight: frames = "from { transform: translateX(100%); } to { transform: none; }"; break;
                case CSSAnimationType.slideInUp: frames = "from { transform: translateY(100%); } to { transform: none; }"; break;
                case CSSAnimationType.slideOutDown: frames = "from { transform: none; } to { transform: translateY(100%); }"; break;
                case CSSAnimationType.slideOutLeft: frames = "from { transform: none; } to { transform: translateX(-100%); }"; break;
                case CSSAnimationType.slideOutRight: frames = "from { transform: none; } to { transform: translateX(100%); }"; break;
                case CSSAnimationType.slideOutUp: frames = "from { transform: none; } to { transform: translateY(-100%); }"; break;
                case CSSAnimationType.rollIn: frames = "from { opacity: 0; transform: translateX(-100%) rotate(-120deg); } to { opacity: 1; transform: none; }"; break;
                case CSSAnimationType.zoomIn: frames = "from { opacity: 0; transform: scale(0.3); } 50% { opacity: 1; } to { transform: none; }"; break;
                case CSSAnimationType.bounceIn: frames = "from { opacity: 0; transform: scale(0.3); } 60% { opacity: 1; transform: scale(1.1); } to { transform: none; }"; break;
                case CSSAnimationType.blink: frames = "0%, 50%, 100% { opacity: 1; } 25%, 75% { opacity: 0; }"; break;
                case CSSAnimationType.flash: frames = "0%, 50%, 100% { opacity: 1; } 25%, 75% { opacity: 0.2; }"; break;
                case CSSAnimationType.pulse: frames = "0%, 100% { transform: none; } 50% { transform: scale(1.05); }"; break;
                case CSSAnimationType.rubberBand: frames = "0%, 100% { transform: none; } 30% { transform: scale(1.25, 0.75); } 60% { transform: scale(0.9, 1.1); }"; break;
                case CSSAnimationType.shake: frames = "0%, 100% { transform: none; } 20%, 60% { transform: translateX(-10px); } 40%, 80% { transform: translateX(10px); }"; break;
                case CSSAnimationType.headshake: frames = "0%, 50%, 100% { transform: none; } 12% { transform: translateX(-6px) rotateY(-9deg); } 37% { transform: translateX(5px) rotateY(7deg); }"; break;
                case CSSAnimationType.swing: frames = "0%, 100% { transform: none; } 20% { transform: rotate(15deg); } 40% { transform: rotate(-10deg); } 60% { transform: rotate(5deg); } 80% { transform: rotate(-5deg); }"; break;
                case CSSAnimationType.tada: frames = "0%, 100% { transform: none; } 10%, 20% { transform: scale(0.9) rotate(-3deg); } 30%, 50%, 70%, 90% { transform: scale(1.1) rotate(3deg); } 40%, 60%, 80% { transform: scale(1.1) rotate(-3deg); }"; break;
                case CSSAnimationType.wobble: frames = "0%, 100% { transform: none; } 15% { transform: translateX(-25%) rotate(-5deg); } 45% { transform: translateX(15%) rotate(3deg); } 75% { transform: translateX(-5%) rotate(-1deg); }"; break;
                case CSSAnimationType.buzz: frames = "0%, 100% { transform: none; } 25% { transform: translateX(3px) rotate(2deg); } 75% { transform: translateX(-3px) rotate(-2deg); }"; break;
                case CSSAnimationType.heartbeat: frames = "0%, 28%, 70% { transform: none; } 14%, 42% { transform: scale(1.3); }"; break;
                case CSSAnimationType.jello: frames = "0%, 100% { transform: none; } 30% { transform: skew(-12deg, -12deg); } 60% { transform: skew(6deg, 6deg); }"; break;
                case CSSAnimationType.bounce: frames = "0%, 20%, 53%, 100% { transform: none; } 40%, 43% { transform: translateY(-30px); } 70% { transform: translateY(-15px); }"; break;
                // None and any type without a case get an empty string rather than an empty
                // @keyframes rule, so callers must handle an empty result.
                default: return string.Empty;
            }
            // The rule is named after the enum member, so Type shake gives "@keyframes shake { 0%,
            // 100% { transform: none; } ... }". Renaming a member also renames the rule that any
            // animation-name must match.
            return "@keyframes " + Type + " { " + frames + " }";
        }

        /// <summary>The name the editor shows: the animation's type.</summary>
        public virtual string LocalizedName
        {
            // Returns the raw member name; subclasses may override it.
            get { return Type.ToString(); }
        }

        public static CSSAnimation GetAnimationCSSFromType(CSSAnimationType type)
        {
            // None maps to NoAnimation, fadeIn to FadeInAnimation, and every other type to a plain
            // CSSAnimation with Type set. Each call returns a new instance.
            if (type == CSSAnimationType.None)
                return new NoAnimation();
            return type == CSSAnimationType.fadeIn ? new FadeInAnimation() : new CSSAnimation { Type = type };
        }
    }
}
