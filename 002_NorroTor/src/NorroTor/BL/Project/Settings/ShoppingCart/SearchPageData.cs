using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    public class SearchPageData : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<SearchPageData>
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another SearchPageData (e.g. the copy a transaction changed).</summary>
        public void Update(SearchPageData other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
