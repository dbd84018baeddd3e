/*
 * List helpers the view models call on binding lists and sequences: the index of the first item
 * matching a condition, and an action run on every item.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class ListExtensions
    {
        /// <summary>The index of the first matching item, -1 when none matches.</summary>
        public static int FindIndex<T>(this IList<T> list, Predicate<T> match)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (match(list[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Runs the action on every item (of a copy, so the action may change the source).</summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items.ToList())
            {
                action(item);
            }
        }
    }
}
