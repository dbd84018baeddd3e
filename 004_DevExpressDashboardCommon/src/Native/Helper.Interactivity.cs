// Own type of DashboardCommon (part of Helper): value comparisons, selection values and tuples used by the interactivity controllers.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Native {
	public static partial class Helper {
		/// <summary>
		/// Lets object arrays act as keys by their content. Equality is checked element by element
		/// through DataEquals. The hash starts at 17 and is multiplied by 31 per element, with null
		/// elements adding 0, so arrays that compare equal also hash equally.
		/// </summary>
		sealed class ObjectSequenceComparer : IEqualityComparer<object[]> {
			public bool Equals(object[] x, object[] y) { return DataEquals(x, y); }
			public int GetHashCode(object[] obj) {
				int hash = 17;
				if(obj != null) foreach(object v in obj) hash = hash * 31 + (v == null ? 0 : v.GetHashCode());
				return hash;
			}
		}
		public static readonly IEqualityComparer<object[]> EnumerableObjectComparer = new ObjectSequenceComparer();
		/// <summary>
		/// The same reference, including both null, is equal. One null array or different lengths
		/// is unequal. Otherwise object.Equals is applied per position, so a boxed int 1 differs
		/// from a long 1.
		/// </summary>
		public static bool DataEquals(object[] x, object[] y) {
			if(ReferenceEquals(x, y)) return true;
			if(x == null || y == null || x.Length != y.Length) return false;
			for(int i = 0; i < x.Length; i++)
				if(!object.Equals(x[i], y[i])) return false;
			return true;
		}
		/// <summary>
		/// The result is a HashSet, so duplicates in first collapse and order is not kept. For
		/// example, {1,2,2,3} except {2} gives {1,3}.
		/// </summary>
		public static IEnumerable<T> HashSetExcept<T>(IEnumerable<T> first, IEnumerable<T> second) {
			HashSet<T> set = new HashSet<T>(first);
			set.ExceptWith(second);
			return set;
		}
		/// <summary>
		/// Returns a copy, so callers can change the list without touching the state. Null values
		/// give an empty list.
		/// </summary>
		public static List<object[]> GetMasterFilterValues(DashboardItemState state) {
			return state.MasterFilterValues != null ? new List<object[]>(state.MasterFilterValues) : new List<object[]>();
		}
		public static void Swap<T>(ref T a, ref T b) {
			T t = a;
			a = b;
			b = t;
		}
		public static IValuesSet GetAllSelectionValues(MultiDimensionalData mDData, IEnumerable<string> dimensionIds, IEnumerable<string> valueIds) {
			return mDData.GetAllSelectionValues(dimensionIds.ToArray(), valueIds.ToArray());
		}
		/// <summary>
		/// The values array is flat across axes. Each axis, in axisNames order, takes as many
		/// values as it has dimensions. With axes A (2 dimensions) and B (1), [a1,a2,b1] gives A
		/// [a1,a2] and B [b1]. An axis with no matching point is left out of the tuple.
		/// </summary>
		public static AxisPointTuple ConvertToTuple(object[] values, MultiDimensionalData mdData, IList<string> axisNames, Dictionary<string, IList> cache) {
			List<AxisPoint> points = new List<AxisPoint>();
			int offset = 0;
			foreach(string axisName in axisNames) {
				int count = mdData.GetDimensions(axisName).Count;
				object[] axisValues = values.Skip(offset).Take(count).ToArray();
				offset += count;
				AxisPoint point = mdData.GetAxisPointByUniqueValues(axisName, axisValues);
				if(point != null) points.Add(point);
			}
			return mdData.CreateTuple(points.ToArray());
		}
	}
}
