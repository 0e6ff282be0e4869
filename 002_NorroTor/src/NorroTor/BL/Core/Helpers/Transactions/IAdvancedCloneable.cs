using System;

namespace NorroTor.BL.Core.Helpers.Transactions
{
    /// <summary>
    /// An entity that a transaction can copy: Clone gives a working copy that holds its own state,
    /// so edits made to it leave the original untouched until the transaction is committed.
    /// </summary>
    public interface IAdvancedCloneable : ICloneable
    {
    }
}
