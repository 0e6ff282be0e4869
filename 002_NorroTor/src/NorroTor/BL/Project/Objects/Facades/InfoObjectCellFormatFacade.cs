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

        /// <summary>
        /// The object the facade was taken from (not saved nor copied): an update of the facade is
        /// handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.Objects.InfoObject Object { get; set; }

        /// <summary>
        /// Takes over the values of another InfoObjectCellFormatFacade (e.g. the copy a transaction
        /// changed) and gives the format to the object the facade belongs to.
        /// </summary>
        public void Update(InfoObjectCellFormatFacade other)
        {
            var infoObject = Object;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Object = infoObject;
            if (infoObject != null)
                infoObject.Format = Format;
        }
    }
}
