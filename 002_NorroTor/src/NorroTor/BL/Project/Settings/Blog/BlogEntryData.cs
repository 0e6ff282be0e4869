using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Blog
{
    public class BlogEntryData : global::NorroTor.BL.Project.Objects.RichText.InfoRichText, ICloneable
    {
        public string Author { get; set; } = string.Empty;

        public string BriefDescription { get; set; } = string.Empty;

        public string Category { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.AccessibilityProperties CoverAccessibilityProps { get; set; }

        public global::System.DateTime Date { get; set; }

        public bool Edited { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.LinkStyle LinkStyles { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties LinkedAudioVideoAccessibilityProps { get; set; }

        public string LinkedAudioVideoInternetURL { get; set; } = string.Empty;

        public string LinkedAudioVideoServiceURL { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.VideoSourceEnum LinkedAudioVideoType { get; set; }

        public global::NorroTor.BL.Project.Helpers.Transition LinkedSlideShowTransition { get; set; }

        public bool LockUserComments { get; set; }

        public global::System.Drawing.Size SlideShowSize { get; set; }

        public string Slug { get; set; } = string.Empty;

        /// <summary>The post's address in the blog, from the blog's folder: "/" and its slug (or its ID when it has none).</summary>
        [global::Newtonsoft.Json.JsonIgnore]
        public string RelativeUrl
        {
            get { return "/" + (string.IsNullOrEmpty(Slug) ? System.Convert.ToString(ID) : Slug); }
        }

        public string Tags { get; set; } = string.Empty;

        public string Title { get; set; } = string.Empty;

        public bool UseCustomLinkStyles { get; set; }

        public global::System.Drawing.Size VideoSize { get; set; }

        public object ID { get; set; }

        public new object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public bool IsBlack { get; set; }

        /// <summary>The post's cover picture.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Cover { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>The audio or video file linked to the post.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LinkedAudioVideo { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>The pictures of the post's slide show, in order.</summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.EditableImage> LinkedSlideShowImages { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.EditableImage>();

        /// <summary>The post's sources (addresses it cites), in order.</summary>
        public global::System.Collections.Generic.List<string> Source { get; set; } = new global::System.Collections.Generic.List<string>();

        /// <summary>The number of words of the post's text (see UpdateWordCount).</summary>
        public int WordCount { get; set; }

        /// <summary>Counts the words of the post's text (its HTML without tags and entities).</summary>
        public void UpdateWordCount()
        {
            string text = global::System.Text.RegularExpressions.Regex.Replace(RawHTML ?? string.Empty, "<[^>]*>|&[#a-zA-Z0-9]+;", " ");
            WordCount = text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>The reading time at the speed (words a minute, the number in the speed's name), in whole minutes, at least 1.</summary>
        public string ReadTimeString(InfoAdvBlog.ReadSpeed speed)
        {
            int wordsPerMinute = int.Parse(speed.ToString().Substring("Fast".Length));
            int minutes = Math.Max(1, (int)Math.Ceiling(WordCount / (double)wordsPerMinute));
            return minutes + " min";
        }

        public global::NorroTor.BL.Project.Common.EditableImage CreateEmptyEditableImage()
        {
            return new global::NorroTor.BL.Project.Common.EditableImage { Source = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer() };
        }

        /// <summary>Releases the post's files: cover, audio/video and slide show pictures.</summary>
        public new void Remove()
        {
            base.Remove();
            Cover.Remove();
            LinkedAudioVideo.Remove();
            foreach (var image in LinkedSlideShowImages)
                image.Source?.Remove();
        }

        /// <summary>Removes the files generated for the post.</summary>
        public void RemovePostFGs(bool recursive)
        {
            NorroTor.BL.Project.Files.OutputFiles.Remove(this);
        }
    }
}
