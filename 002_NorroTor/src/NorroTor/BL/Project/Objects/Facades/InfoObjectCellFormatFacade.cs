using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Facades
{
    public class InfoObjectCellFormatFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoObjectCellFormatFacade>
    {
        public global::NorroTor.BL.Project.Objects.CellFormat Format { get; set; } = new global::NorroTor.BL.Project.Objects.CellFormat();

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another InfoObjectCellFormatFacade (e.g. the copy a transaction changed).</summary>
        public void Update(InfoObjectCellFormatFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
