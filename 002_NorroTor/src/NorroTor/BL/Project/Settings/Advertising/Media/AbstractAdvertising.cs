namespace NorroTor.BL.Project.Settings.Advertising.Media
{
    /// <summary>An advertising message: the picture or video it shows; each kind names its type.</summary>
    public abstract class AbstractAdvertising
    {
        protected AbstractAdvertising()
        {
        }

        protected AbstractAdvertising(global::NorroTor.BL.Core.FileCreation.Sources.Source source)
        {
            Media.Update(source);
        }

        public abstract AdvertsType Type { get; }

        /// <summary>The picture or video the message shows.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Media { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>The picture or video file of the message (the same container as Media).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ImageAnimationFile
        {
            get { return Media; }
            set { Media = value; }
        }

        /// <summary>Releases the message's files.</summary>
        public virtual void RemoveSources()
        {
            Media.Remove();
        }
    }
}
