using NorroTor.Core.Interfaces;

namespace NorroTor.BL.Core.Helpers.Transactions
{
    /// <summary>
    /// Creates the transactions the panes edit their entities through.
    /// </summary>
    public static class TransactionFactory
    {
        public static Transaction<T> Create<T>() where T : class, IUpdatable<T>, IAdvancedCloneable
        {
            return new Transaction<T>();
        }
    }
}
