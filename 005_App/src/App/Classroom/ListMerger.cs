/*
 * Writes an edited list back against the stored one: items of the edited list whose key is not
 * stored are inserted, items whose key is stored are updated (stored item, edited item), and
 * stored items missing from the edited list are deleted.
 */
namespace App.Classroom
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class ListMerger
    {
        public static void MergeLists<T, TKey>(IList<T> stored, IEnumerable<T> edited, Func<T, TKey> key,
            Action<T> insert, Action<T, T> update, Action<T> delete)
        {
            var storedByKey = new Dictionary<TKey, T>();
            foreach (T item in stored)
            {
                storedByKey[key(item)] = item;
            }
            var editedKeys = new HashSet<TKey>();
            foreach (T item in edited.ToList())
            {
                TKey itemKey = key(item);
                editedKeys.Add(itemKey);
                T original;
                if (storedByKey.TryGetValue(itemKey, out original))
                {
                    update(original, item);
                }
                else
                {
                    insert(item);
                }
            }
            foreach (KeyValuePair<TKey, T> pair in storedByKey.Where(p => !editedKeys.Contains(p.Key)))
            {
                delete(pair.Value);
            }
        }
    }
}
