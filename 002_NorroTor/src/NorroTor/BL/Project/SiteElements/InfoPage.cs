using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// A page of the site map. The IDs of the fixed entries (root, map level, special pages level,
    /// home, blog, cart ...) are given by the static Get...() methods.
    /// </summary>
    public class InfoPage : SiteElement, global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoPage>
    {
        public enum InfoPageType
        {
            GridPage,
            Welcome,
            BlogPage,
            Cart,
            CartSearch,
            AccessAdmin,
            Photogallery,
            GalleryCategory,
            Containerized,
        }

        private const int RootID = -1;
        private const int MapNodeID = 1;
        private const int SpecialNodeID = 2;
        private const int HomeNodeID = 0;
        private const int CartNodeID = -4;
        private const int BlogNodeID = -5;
        private const int SearchNodeID = -6;
        private const int InvalidPageID = -1000;

        public static int GetRoot() { return RootID; }

        public static int GetMapNode() { return MapNodeID; }

        public static int GetMapNodeID() { return MapNodeID; }

        public static int GetSpecialNode() { return SpecialNodeID; }

        public static int GetHomeNodeID() { return HomeNodeID; }

        public static int GetBlogNodeID() { return BlogNodeID; }

        public static int GetCartNodeID() { return CartNodeID; }

        public static int GetSearchNodeID() { return SearchNodeID; }

        public static int GetInvalidPageID() { return InvalidPageID; }

        public override SiteElementType Type
        {
            get { return SiteElementType.Page; }
        }

        public virtual InfoPageType PageType { get; set; } = InfoPageType.GridPage;

        public PageProperties Properties { get; set; } = new PageProperties();

        public PageEffect Effect { get; set; } = new PageEffect();

        public string Title { get; set; } = string.Empty;

        public bool IsHomePage { get; set; }

        /// <summary>Only signed-in users can open the page (kept in its properties).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsLocked
        {
            get { return Properties.IsLocked; }
            set { Properties.IsLocked = value; }
        }

        /// <summary>A page still being built (not yet published in the menu).</summary>
        public bool IsWorking { get; set; }

        /// <summary>The fixed pages (blog, cart, search ...) that live under the special pages level.</summary>
        [JsonIgnore]
        public bool IsSpecial
        {
            get { return NodeID < 0 || ParentID == SpecialNodeID; }
        }

        /// <summary>Pages whose file must have a given extension (e.g. server-side pages).</summary>
        [JsonIgnore]
        public virtual bool RequiresSpecialPageExtension
        {
            get { return !string.IsNullOrEmpty(RequiredPageExtension); }
        }

        public virtual string RequiredPageExtension
        {
            get { return PageType == InfoPageType.AccessAdmin || PageType == InfoPageType.Cart ? ".php" : string.Empty; }
        }

        /// <summary>The page's file name without extension.</summary>
        [JsonIgnore]
        public string Filename
        {
            get { return Properties.Filename; }
        }

        /// <summary>The page's HTML file name, with its extension.</summary>
        [JsonIgnore]
        public string HTMLFilename
        {
            get
            {
                string extension = RequiresSpecialPageExtension ? RequiredPageExtension
                    : !string.IsNullOrEmpty(Properties.UserFileNameFormat) ? Properties.UserFileNameFormat : ".html";
                if (!extension.StartsWith("."))
                    extension = "." + extension;
                return Filename + extension;
            }
        }

        [JsonIgnore]
        public override int ImageIndex
        {
            get { return IsHomePage ? 3 : (int)Type; }
        }

        /// <summary>
        /// Makes the file name follow the label again, unless the user chose one (AllowFilename).
        /// </summary>
        public void UpdateLabelFilename()
        {
            if (IsHomePage && !Properties.AllowFilename)
                Properties.Filename = HomeFilename;
            else if (!Properties.AllowFilename)
                Properties.Filename = MakeFilename(Label, NodeID);
        }

        /// <summary>The file name of the home page.</summary>
        public const string HomeFilename = "index";

        /// <summary>A file name from a label: lower case letters and digits, other characters as '-'.</summary>
        public static string MakeFilename(string label, int nodeID)
        {
            var sb = new StringBuilder();
            foreach (char c in (label ?? string.Empty).ToLowerInvariant().Normalize(NormalizationForm.FormD))
            {
                if (c < 128 && char.IsLetterOrDigit(c))
                    sb.Append(c);
                else if (char.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark && sb.Length > 0 && sb[sb.Length - 1] != '-')
                    sb.Append('-');
            }
            string name = sb.ToString().Trim('-');
            return name.Length > 0 ? name : "page-" + nodeID;
        }

        public override object Clone()
        {
            var clone = (InfoPage)base.Clone();
            clone.Properties = (PageProperties)Properties.Clone();
            clone.Effect = (PageEffect)Effect.Clone();
            return clone;
        }

        /// <summary>Takes over the values of another InfoPage (e.g. the copy a transaction changed).</summary>
        public void Update(InfoPage other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
