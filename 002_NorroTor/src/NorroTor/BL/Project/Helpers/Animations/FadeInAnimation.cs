using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Animations
{
    /// <summary>The default reveal animation: the object fades in.</summary>
    public class FadeInAnimation : CSSAnimation
    {
        public FadeInAnimation()
        {
            Type = CSSAnimationType.fadeIn;
        }
    }
}
