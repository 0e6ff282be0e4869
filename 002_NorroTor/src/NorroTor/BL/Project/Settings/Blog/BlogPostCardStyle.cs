using System;
using System.IO;

namespace NorroTor.BL.Project.Settings.Blog
{
    /// <summary>The look of the blog's post cards; its button pictures come from the program's library folder.</summary>
    public class BlogPostCardStyle : global::NorroTor.BL.Project.Common.CardStyle
    {
        /// <summary>The folder of the pictures a card's button can take.</summary>
        public static string LibraryPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Library", "Buttons"); }
        }

        /// <summary>The picture a new card's button has.</summary>
        public static string DefaultButtonImagePath
        {
            get { return Path.Combine(LibraryPath, "button.png"); }
        }
    }
}
