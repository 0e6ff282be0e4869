using System;
using Newtonsoft.Json;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// What every site map entry has: its ID, its parent, its place and its label.
    /// </summary>
    public abstract class SiteElement : ISiteElement
    {
        public int NodeID { get; set; }

        public int ParentID { get; set; }

        [JsonIgnore]
        public ISiteElement ParentElement { get; set; }

        public int Position { get; set; }

        public string Label { get; set; } = string.Empty;

        public bool IsHidden { get; set; }

        public bool NotInMenuTree { get; set; }

        /// <summary>The site map that holds the entry (set when the entry is added to it).</summary>
        [JsonIgnore]
        public SiteElementsCollection Collection { get; internal set; }

        [JsonIgnore]
        public abstract SiteElementType Type { get; }

        [JsonIgnore]
        public virtual int ImageIndex
        {
            get { return (int)Type; }
        }

        public State<ISiteElement> GetState()
        {
            return new SiteElementState(this);
        }

        public virtual object Clone()
        {
            var clone = (SiteElement)MemberwiseClone();
            clone.Collection = null;
            return clone;
        }

        public virtual void Unset()
        {
            ParentElement = null;
        }

        public virtual void Reset()
        {
        }

        public virtual void RemoveSources()
        {
        }

        public override string ToString()
        {
            return Label;
        }
    }
}
