using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.MagicSite
{
    /// <summary>The look the site assistant gives a page section: a light or dark color, or an image.</summary>
    public enum SectionStyle
    {
        light,
        dark,
        image
    }
}
