/*
 * Provides dictionaries addressed by two, three or four keys, built as nested dictionaries in
 * which each level maps its first key to a table of the remaining keys. Inner tables are created
 * on the first write under a new outer key, and comparers given to the constructors are passed to
 * each inner table created later. The ListKeyTable variants keep a List<TValue> per key path and
 * create it on the first Add or AddRange, so callers can append without checking for the key
 * first.
 */
using System.Collections.Generic;

namespace UtilsX
{
    /// <summary>
    /// Contains one level of key tables
    /// </summary>
    public class KeyTable<TKey1, TKey2, TValue> : Dictionary<TKey1, Dictionary<TKey2, TValue>>
    {

        /// <summary>
        /// Comparer for inner dictionaries; null means default equality for TKey2. The one-comparer
        /// constructor leaves it null, so then only outer keys use the custom comparer.
        /// </summary>
        IEqualityComparer<TKey2> t2comparer = null;
        public KeyTable() { }
        public KeyTable(IEqualityComparer<TKey1> T1comparer) : base(T1comparer)
        {
        }
        public KeyTable(IEqualityComparer<TKey1> T1comparer, IEqualityComparer<TKey2> T2comparer) : base(T1comparer)
        {
            t2comparer = T2comparer;
        }

        public TValue this[TKey1 key1, TKey2 key2]
        {
            // Throws KeyNotFoundException if key1 or key2 is absent; TryGetValue probes without
            // throwing.
            get { return this[key1][key2]; }
            set
            {
                // Creates the inner dictionary on the first write under key1, or replaces a null
                // one stored through the base indexer. E.g. setting ["a", 1] = x on an empty table
                // adds "a" mapped to {1: x}.
                if (!ContainsKey(key1) || this[key1] == null)
                {
                    if (t2comparer == null)
                        this[key1] = new Dictionary<TKey2, TValue>();
                    else
                        this[key1] = new Dictionary<TKey2, TValue>(t2comparer);
                }
                this[key1][key2] = value;
            }
        }

        public bool ContainsKey(TKey1 key1, TKey2 key2)
        {
            // Short-circuits, so a missing or null inner dictionary yields false instead of
            // throwing.
            return ContainsKey(key1) && this[key1] != null && this[key1].ContainsKey(key2);
        }

        public bool TryGetValue(TKey1 key1, TKey2 key2, out TValue value)
        {
            if (ContainsKey(key1) && this[key1] != null)
                return this[key1].TryGetValue(key2, out value);

            // Reached when key1 is absent or maps to null.
            value = default(TValue);
            return false;
        }
    }
    /// <summary>
    /// Three-key table: the outer key selects a two-key KeyTable, which handles the remaining two
    /// keys.
    /// </summary>
    public class KeyTable<TKey1, TKey2, TKey3, TValue> : Dictionary<TKey1, KeyTable<TKey2, TKey3, TValue>>
    {
        IEqualityComparer<TKey2> t2comparer = null;
        IEqualityComparer<TKey3> t3comparer = null;
        public KeyTable() { }
        public KeyTable(IEqualityComparer<TKey1> T1comparer) : base(T1comparer)
        {
        }
        public KeyTable(IEqualityComparer<TKey1> T1comparer, IEqualityComparer<TKey2> T2comparer, IEqualityComparer<TKey3> T3comparer) : base(T1comparer)
        {
            t2comparer = T2comparer;
            t3comparer = T3comparer;
        }

        public TValue this[TKey1 key1, TKey2 key2, TKey3 key3]
        {
            get { return this[key1][key2, key3]; }
            set
            {
                if (!ContainsKey(key1) || this[key1] == null)
                {
                    // If either comparer is set, both are forwarded, and a null one gives default
                    // equality at its level.
                    if (t2comparer == null && t3comparer == null)
                        this[key1] = new KeyTable<TKey2, TKey3, TValue>();
                    else
                        this[key1] = new KeyTable<TKey2, TKey3, TValue>(t2comparer, t3comparer);
                }
                this[key1][key2, key3] = value;
            }
        }

        public bool ContainsKey(TKey1 key1, TKey2 key2, TKey3 key3)
        {
            return ContainsKey(key1) && this[key1] != null && this[key1].ContainsKey(key2, key3);
        }
        /// <summary>
        /// Checks only whether an inner dictionary exists for (key1, key2), even if it is empty.
        /// </summary>
        public bool ContainsKey(TKey1 key1, TKey2 key2)
        {
            return ContainsKey(key1) && this[key1] != null && this[key1].ContainsKey(key2);
        }

        /// <summary>
        /// Hands out the stored innermost dictionary itself, so changes made through it show in
        /// this table.
        /// </summary>
        public bool TryGetValue(TKey1 key1, TKey2 key2, out Dictionary<TKey3, TValue> value)
        {
            if (ContainsKey(key1) && this[key1] != null)
                return this[key1].TryGetValue(key2, out value);

            value = null;
            return false;
        }
        public bool TryGetValue(TKey1 key1, TKey2 key2, TKey3 key3, out TValue value)
        {
            if (ContainsKey(key1) && this[key1] != null)
                return this[key1].TryGetValue(key2, key3, out value);

            value = default(TValue);
            return false;
        }
    }
    /// <summary>
    /// Four-key table layered on the three-key KeyTable in the same way; its getter throws if any
    /// key along the path is absent.
    /// </summary>
    public class KeyTable<TKey1, TKey2, TKey3, TKey4, TValue> : Dictionary<TKey1, KeyTable<TKey2, TKey3, TKey4, TValue>>
    {
        IEqualityComparer<TKey2> t2comparer = null;
        IEqualityComparer<TKey3> t3comparer = null;
        IEqualityComparer<TKey4> t4comparer = null;
        public KeyTable() { }
        public KeyTable(IEqualityComparer<TKey1> T1comparer) : base(T1comparer)
        {
        }
        public KeyTable(IEqualityComparer<TKey1> T1comparer, IEqualityComparer<TKey2> T2comparer, IEqualityComparer<TKey3> T3comparer, IEqualityComparer<TKey4> T4comparer) : base(T1comparer)
        {
            t2comparer = T2comparer;
            t3comparer = T3comparer;
            t4comparer = T4comparer;
        }
        public TValue this[TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4]
        {
            get { return this[key1][key2, key3, key4]; }
            set
            {
                if (!ContainsKey(key1) || this[key1] == null)
                {
                    // Comparers are forwarded only if at least one of the three is set.
                    if (t2comparer == null && t3comparer == null && t4comparer == null)
                        this[key1] = new KeyTable<TKey2, TKey3, TKey4, TValue>();
                    else
                        this[key1] = new KeyTable<TKey2, TKey3, TKey4, TValue>(t2comparer, t3comparer, t4comparer);
                }
                this[key1][key2, key3, key4] = value;
            }
        }

        public bool ContainsKey(TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4)
        {
            return ContainsKey(key1) && this[key1] != null && this[key1].ContainsKey(key2, key3, key4);
        }
        public bool ContainsKey(TKey1 key1, TKey2 key2, TKey3 key3)
        {
            return ContainsKey(key1) && this[key1] != null && this[key1].ContainsKey(key2, key3);
        }
        public bool ContainsKey(TKey1 key1, TKey2 key2)
        {
            return ContainsKey(key1) && this[key1] != null && this[key1].ContainsKey(key2);
        }

        public bool TryGetValue(TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, out TValue value)
        {
            if (ContainsKey(key1) && this[key1] != null)
                return this[key1].TryGetValue(key2, key3, key4, out value);

            value = default(TValue);
            return false;
        }
    }

    public class ListKeyTable<TKey1, TValue> : Dictionary<TKey1, List<TValue>>
    {

        /// <summary>
        /// Creates the list the first time key1 is used, or when a null list is stored, then
        /// appends; duplicates are kept in insertion order.
        /// </summary>
        public void Add(TKey1 key1, TValue value)
        {
            if (!ContainsKey(key1) || this[key1] == null)
            {
                this[key1] = new List<TValue>();
            }
            this[key1].Add(value);
        }
        public void AddRange(TKey1 key1, IEnumerable<TValue> values)
        {
            if (!ContainsKey(key1) || this[key1] == null)
            {
                this[key1] = new List<TValue>();
            }
            // The empty list is stored before values is enumerated, so if AddRange throws, key1
            // still maps to a possibly partly filled list.
            List<TValue> list = this[key1];
            list.AddRange(values);
        }
    }

    public class ListKeyTable<TKey1, TKey2, TValue> : KeyTable<TKey1, TKey2, List<TValue>>
    {
        public void Add(TKey1 key1, TKey2 key2, TValue value)
        {
            // ContainsKey runs first because the two-key getter throws on a missing key; assigning
            // through the two-key indexer also creates the inner dictionary for key1 when needed.
            if (!ContainsKey(key1, key2) || this[key1, key2] == null)
            {
                this[key1, key2] = new List<TValue>();
            }
            this[key1, key2].Add(value);
        }
        public void AddRange(TKey1 key1, TKey2 key2, IEnumerable<TValue> values)
        {
            if (!ContainsKey(key1, key2) || this[key1, key2] == null)
            {
                this[key1, key2] = new List<TValue>();
            }
            this[key1, key2].AddRange(values);
        }
    }
    public class ListKeyTable<TKey1, TKey2, TKey3, TValue> : KeyTable<TKey1, TKey2, TKey3, List<TValue>>
    {
        public void Add(TKey1 key1, TKey2 key2, TKey3 key3, TValue value)
        {
            // Same pattern over three keys; the three-key setter creates any missing intermediate
            // tables before the list is stored.
            if (!ContainsKey(key1, key2, key3) || this[key1, key2, key3] == null)
            {
                this[key1, key2, key3] = new List<TValue>();
            }
            this[key1, key2, key3].Add(value);
        }
        public void AddRange(TKey1 key1, TKey2 key2, TKey3 key3, IEnumerable<TValue> value)
        {
            if (!ContainsKey(key1, key2, key3) || this[key1, key2, key3] == null)
            {
                this[key1, key2, key3] = new List<TValue>();
            }
            this[key1, key2, key3].AddRange(value);
        }
    }
}
