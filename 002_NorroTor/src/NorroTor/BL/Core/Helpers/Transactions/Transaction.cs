using System;
using NorroTor.Core.Interfaces;

namespace NorroTor.BL.Core.Helpers.Transactions
{
    /// <summary>
    /// Edits one entity through a working copy: Start hands out the copy, Commit writes the copy's
    /// state back into the entity, Rollback drops the copy and leaves the entity as it was.
    /// </summary>
    public class Transaction<T> where T : class, IUpdatable<T>, IAdvancedCloneable
    {
        private T original;
        private T copy;

        /// <summary>
        /// True from Start until Commit or Rollback.
        /// </summary>
        public bool IsActive
        {
            get { return this.copy != null; }
        }

        /// <summary>
        /// Starts the transaction on <paramref name="entity"/> and returns the working copy to edit
        /// (none for no entity: a pane deactivated before its first load starts one so).
        /// </summary>
        public T Start(T entity)
        {
            this.original = entity;
            this.copy = (T)entity?.Clone();
            return this.copy;
        }

        /// <summary>
        /// Applies the working copy to the entity. A transaction not started (or already ended)
        /// commits nothing.
        /// </summary>
        public void Commit()
        {
            if (this.copy == null)
            {
                return;
            }
            this.original.Update(this.copy);
            this.End();
        }

        /// <summary>
        /// Drops the working copy: the entity keeps the state it had when the transaction started.
        /// </summary>
        public void Rollback()
        {
            this.End();
        }

        private void End()
        {
            this.copy = null;
            this.original = null;
        }
    }
}
