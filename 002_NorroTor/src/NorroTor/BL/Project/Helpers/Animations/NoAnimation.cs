using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Animations
{
    /// <summary>No reveal animation.</summary>
    public class NoAnimation : CSSAnimation
    {
        public NoAnimation()
        {
            // Matches what GetAnimationCSSFromType(None) returns; GetKeyframes gives an empty
            // string for it.
            Type = CSSAnimationType.None;
        }
    }
}
