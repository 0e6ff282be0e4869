using System;
using System.Collections.Generic;

namespace NorroTor.Core.Helpers
{
    /// <summary>
    /// A cache of values built from sources (e.g. thumbnails of objects), each kept with its
    /// source under the source's id. A value is built once, on the first <see cref="Get"/>.
    /// </summary>
    public class IdentifiableTupleCache<TKey, TSource, TValue>
    {
        private readonly Dictionary<TKey, Tuple<TSource, TValue>> entries = new Dictionary<TKey, Tuple<TSource, TValue>>();

        private readonly Func<TSource, TKey> identify;

        private readonly Func<TSource, TValue> create;

        public IdentifiableTupleCache(Func<TSource, TKey> identify, Func<TSource, TValue> create)
        {
            this.identify = identify;
            this.create = create;
        }

        /// <summary>
        /// The cached value of the source, built and kept when there is none yet.
        /// </summary>
        public TValue Get(TSource source)
        {
            TKey key = identify(source);
            if (key == null)
            {
                // A source without an id can't be found again: its value is built but not kept.
                return create(source);
            }
            Tuple<TSource, TValue> entry;
            lock (entries)
            {
                if (entries.TryGetValue(key, out entry))
                {
                    return entry.Item2;
                }
            }
            TValue value = create(source);
            lock (entries)
            {
                if (entries.TryGetValue(key, out entry))
                {
                    return entry.Item2;
                }
                entries[key] = Tuple.Create(source, value);
            }
            return value;
        }

        /// <summary>
        /// Drops the cached value of the source, when <paramref name="condition"/> (null: always)
        /// accepts it; <paramref name="dispose"/> is then given the dropped value.
        /// </summary>
        public bool Remove(TSource source, Func<TValue, bool> condition, Action<TValue> dispose)
        {
            TKey key = identify(source);
            Tuple<TSource, TValue> entry;
            lock (entries)
            {
                if (key == null || !entries.TryGetValue(key, out entry) || (condition != null && !condition(entry.Item2)))
                {
                    return false;
                }
                entries.Remove(key);
            }
            if (dispose != null && entry.Item2 != null)
            {
                dispose(entry.Item2);
            }
            return true;
        }

        public void Clear()
        {
            lock (entries)
            {
                entries.Clear();
            }
        }

        /// <summary>
        /// Drops every entry: <paramref name="dropped"/> (null: none) is given each entry's source and
        /// <paramref name="dispose"/> each value.
        /// </summary>
        public void Clear(Action<TSource> dropped, Action<TValue> dispose)
        {
            List<Tuple<TSource, TValue>> all;
            lock (entries)
            {
                all = new List<Tuple<TSource, TValue>>(entries.Values);
                entries.Clear();
            }
            foreach (Tuple<TSource, TValue> entry in all)
            {
                dropped?.Invoke(entry.Item1);
                if (entry.Item2 != null && dispose != null)
                    dispose(entry.Item2);
            }
        }

        /// <summary>
        /// Drops every cached value that <paramref name="condition"/> (null: all) accepts;
        /// <paramref name="dispose"/> is then given each dropped value.
        /// </summary>
        public void Clear(Func<TValue, bool> condition, Action<TValue> dispose)
        {
            List<TValue> dropped = new List<TValue>();
            lock (entries)
            {
                foreach (KeyValuePair<TKey, Tuple<TSource, TValue>> entry in new List<KeyValuePair<TKey, Tuple<TSource, TValue>>>(entries))
                {
                    if (condition == null || condition(entry.Value.Item2))
                    {
                        entries.Remove(entry.Key);
                        dropped.Add(entry.Value.Item2);
                    }
                }
            }
            if (dispose != null)
            {
                foreach (TValue value in dropped)
                {
                    if (value != null)
                    {
                        dispose(value);
                    }
                }
            }
        }
    }
}
