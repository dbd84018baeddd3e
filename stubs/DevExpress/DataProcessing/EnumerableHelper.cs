// Stand-in for DevExpress.DataProcessing.EnumerableHelper: sequence helpers (non-null items, for-each, add-range, contains-any, index-of).
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DataProcessing {
	public static class EnumerableHelper {
		public static IEnumerable<T> NotNull<T>(this IEnumerable<T> source) where T : class {
			return source.Where(item => item != null);
		}
		public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) {
			foreach(T item in source)
				action(item);
		}
		public static void AddRange<T>(this IList<T> list, IEnumerable<T> items) {
			foreach(T item in items)
				list.Add(item);
		}
		public static bool ContainsAny<T>(this IEnumerable<T> source, IEnumerable<T> items) {
			HashSet<T> set = new HashSet<T>(source);
			return items.Any(set.Contains);
		}
		public static int IndexOf<T>(this IEnumerable<T> source, T item) {
			return IndexOf(source, x => EqualityComparer<T>.Default.Equals(x, item));
		}
		public static int IndexOf<T>(IEnumerable<T> source, Func<T, bool> predicate) {
			int index = 0;
			foreach(T item in source) {
				if(predicate(item)) return index;
				index++;
			}
			return -1;
		}
		public static bool IsSubsetOf<T>(this IEnumerable<T> source, IEnumerable<T> other) {
			return new HashSet<T>(other).IsSupersetOf(source);
		}
		// True when both sequences hold the same distinct items, in any order.
		public static bool SequenceEqualsAsSet<T>(this IEnumerable<T> source, IEnumerable<T> other) {
			return new HashSet<T>(source).SetEquals(other);
		}
		// Concatenates two sequences, either of which may be null.
		public static IEnumerable<T> SafeConcat<T>(this IEnumerable<T> first, IEnumerable<T> second) {
			return (first ?? Enumerable.Empty<T>()).Concat(second ?? Enumerable.Empty<T>());
		}
	}
}
