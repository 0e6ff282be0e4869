namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// A separator between the entries of a menu level; it may show an image.
    /// </summary>
    public class InfoSeparator : SiteElement, global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoSeparator>
    {
        public override SiteElementType Type
        {
            get { return SiteElementType.Separator; }
        }

        /// <summary>The picture the separator shows in the menu.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer MenuImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public string MenuImageFG { get; set; } = string.Empty;

        public SeparatorImageDisposition MenuImageDisposition { get; set; }

        /// <summary>Takes over the values of another InfoSeparator (e.g. the copy a transaction changed).</summary>
        public void Update(InfoSeparator other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
