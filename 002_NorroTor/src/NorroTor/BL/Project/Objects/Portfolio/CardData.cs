using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Portfolio
{
    /// <summary>
    /// A portfolio card. Link1 and Link2 have no default and may be null, hence the null checks
    /// below.
    /// </summary>
    public class CardData : global::NorroTor.BL.Project.Interfaces.IStateful<CardData>, ICloneable, global::NorroTor.BL.Project.Interfaces.IPositioned
    {
        public string Category { get; set; } = string.Empty;

        /// <summary>The card's picture.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::System.DateTime Date { get; set; }

        public string Description { get; set; } = string.Empty;

        public bool EnableDate { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties ImageAccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link1 { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link2 { get; set; }

        public string LinkCaption1 { get; set; } = string.Empty;

        public string LinkCaption2 { get; set; } = string.Empty;

        public int Position { get; set; }

        public string Title { get; set; } = string.Empty;

        public global::NorroTor.BL.States.State<CardData> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.CardDataState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another card (the edited copy).</summary>
        public void Update(CardData other)
        {
            // CopyProperties takes the source first and the target second.
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>Releases the card's picture and the files its links use.</summary>
        public void Remove()
        {
            // Each part is null-checked, so a card with no picture or no links is removed without
            // error.
            Image?.Remove();
            Link1?.RemoveSources();
            Link2?.RemoveSources();
        }

        /// <summary>Removes the files generated for the card's links.</summary>
        public void RemoveFGs(bool recursive)
        {
            // Only the links have generated files here; recursive is handed on unchanged.
            Link1?.RemoveFGs(recursive);
            Link2?.RemoveFGs(recursive);
        }
    }
}
