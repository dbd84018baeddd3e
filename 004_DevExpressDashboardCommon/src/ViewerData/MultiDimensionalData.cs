// Own type of DashboardCommon, missing from the fragment: measure values by axis point, with named axes and dimensions; a slice reads the values at one point.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.ViewerData {
	/// <summary>
	/// Data and all its slices share one Storage. GetSlice only adds a slice point, so measures,
	/// axes and values added through any instance are seen by all of them.
	/// </summary>
	public class MultiDimensionalData {
		readonly Storage storage;
		/// <summary>
		/// Null for an instance made by a public constructor. It is set only for slices.
		/// </summary>
		readonly AxisPoint slicePoint;
		class Storage {
			public readonly Dictionary<string, MeasureDescriptor> Measures = new Dictionary<string, MeasureDescriptor>();
			public readonly Dictionary<string, DimensionDescriptor> Dimensions = new Dictionary<string, DimensionDescriptor>();
			public readonly Dictionary<string, AxisPoint> Axes = new Dictionary<string, AxisPoint>();
			/// <summary>
			/// Keyed by a (point, measure) pair. Tuple equality uses the components' Equals, and
			/// neither shown class overrides it, so a value is found again only with the same point
			/// and descriptor objects.
			/// </summary>
			public readonly Dictionary<Tuple<AxisPoint, MeasureDescriptor>, MeasureValue> Values = new Dictionary<Tuple<AxisPoint, MeasureDescriptor>, MeasureValue>();
		}
		public MultiDimensionalData() : this(new Storage(), null) { }
		/// <summary>
		/// Starts with empty storage. The slice data and metadata are kept alongside it and take no
		/// part in the lookups below.
		/// </summary>
		public MultiDimensionalData(DevExpress.DashboardCommon.DataProcessing.CalculatedSliceData sliceData, MultiDimensionalMetadata metadata) : this() {
			SliceData = sliceData;
			Metadata = metadata;
		}
		public DevExpress.DashboardCommon.DataProcessing.CalculatedSliceData SliceData { get; private set; }
		public MultiDimensionalMetadata Metadata { get; private set; }
		MultiDimensionalData(Storage storage, AxisPoint slicePoint) {
			this.storage = storage;
			this.slicePoint = slicePoint;
		}
		public MeasureDescriptor AddMeasure(string id, string name) {
			return AddMeasure(new MeasureDescriptor(id, name));
		}
		/// <summary>
		/// Replaces any descriptor with the same ID, so the last one added wins.
		/// </summary>
		public MeasureDescriptor AddMeasure(MeasureDescriptor descriptor) {
			storage.Measures[descriptor.ID] = descriptor;
			return descriptor;
		}
		public DimensionDescriptor AddDimension(DimensionDescriptor descriptor) {
			storage.Dimensions[descriptor.ID] = descriptor;
			return descriptor;
		}
		/// <summary>
		/// Calling AddAxis again with the same name returns the existing root. A new root has no
		/// dimension, value or parent, so its Level is -1 and its children start at Index 0.
		/// </summary>
		public AxisPoint AddAxis(string name) {
			AxisPoint root;
			if(!storage.Axes.TryGetValue(name, out root)) {
				root = new AxisPoint(null, null, null, null);
				root.AxisName = name;
				storage.Axes[name] = root;
			}
			return root;
		}
		public const string DefaultAxisName = "Default";
		/// <summary>
		/// Builds a new dictionary and new DataAxis objects on every read, with dimensions taken
		/// from GetDimensions.
		/// </summary>
		public IDictionary<string, DataAxis> Axes {
			get { return storage.Axes.ToDictionary(a => a.Key, a => new DataAxis(a.Key, new DimensionDescriptorCollection(GetDimensions(a.Key)), a.Value)); }
		}
		/// <summary>
		/// Finds every point of the last listed dimension on all axes, then walks up from each one.
		/// Values of the listed dimensions are collected outer first. For example, City=Paris under
		/// Country=France with ["Country","City"] gives the row [France, Paris]. Duplicate rows are
		/// dropped, and empty dimensionIds gives an empty set.
		/// </summary>
		internal IValuesSet GetAllSelectionValues(string[] dimensionIds, string[] valueIds) {
			List<ISelectionRow> rows = new List<ISelectionRow>();
			DimensionDescriptor last = dimensionIds.Length > 0 ? GetDimensionDescriptorByID(dimensionIds[dimensionIds.Length - 1]) : null;
			if(last != null)
				foreach(AxisPoint root in storage.Axes.Values)
					foreach(AxisPoint point in root.GetAxisPointsByDimension(last, false)) {
						List<object> values = new List<object>();
						for(AxisPoint p = point; p != null && p.Dimension != null; p = p.Parent)
							if(Array.IndexOf(dimensionIds, p.Dimension.ID) >= 0) values.Insert(0, p.UniqueValue);
						ISelectionRow row = ValuesSetHelper.AsSelectionRow(values);
						if(!rows.Contains(row)) rows.Add(row);
					}
			return ValuesSetHelper.AsValuesSet(rows);
		}
		/// <summary>
		/// Returns only the leaf points, in tree order. An unknown axis name gives an empty list
		/// rather than null.
		/// </summary>
		public IList<AxisPoint> GetAxisPoints(string axisName) {
			AxisPoint root = GetAxisRoot(axisName);
			return root != null ? root.GetAxisPoints().ToList() : new List<AxisPoint>();
		}
		/// <summary>
		/// Needs one value per level, starting below the root. A null array or an unknown axis
		/// gives null, and an empty array returns the root itself.
		/// </summary>
		public AxisPoint GetAxisPointByUniqueValues(string axisName, object[] values) {
			AxisPoint point = GetAxisRoot(axisName);
			if(point == null || values == null)
				return null;
			foreach(object value in values) {
				point = point.Children.FirstOrDefault(child => object.Equals(child.UniqueValue, value));
				if(point == null)
					return null;
			}
			return point;
		}
		/// <summary>
		/// Tests every point, not just the leaves. For each pair, only the nearest ancestor with
		/// that dimension ID decides, and a pair whose dimension is missing from the path rejects
		/// the point. An empty list of pairs matches every point.
		/// </summary>
		public IList<AxisPoint> GetAxisPointsByUniqueValues(string axisName, IEnumerable<KeyValuePair<string, object>> valuesByDimensionId) {
			AxisPoint root = GetAxisRoot(axisName);
			if(root == null || valuesByDimensionId == null)
				return new List<AxisPoint>();
			List<KeyValuePair<string, object>> wanted = valuesByDimensionId.ToList();
			return root.GetAllAxisPoints().Where(point => wanted.All(pair => {
				for(AxisPoint p = point; p != null; p = p.Parent)
					if(p.Dimension != null && p.Dimension.ID == pair.Key)
						return object.Equals(p.UniqueValue, pair.Value);
				return false;
			})).ToList();
		}
		/// <summary>
		/// Searches every axis. An unknown ID gives an empty list.
		/// </summary>
		public IList<AxisPoint> GetAxisPointsByDimensionId(string dimensionId) {
			DimensionDescriptor dimension = GetDimensionDescriptorByID(dimensionId);
			List<AxisPoint> result = new List<AxisPoint>();
			if(dimension != null)
				foreach(AxisPoint root in storage.Axes.Values)
					result.AddRange(root.GetAxisPointsByDimension(dimension, false));
			return result;
		}
		/// <summary>
		/// Reads the dimension of the first child at each level, outer to inner. An unknown axis or
		/// an axis without points gives an empty list.
		/// </summary>
		public IList<DimensionDescriptor> GetDimensions(string axisName) {
			List<DimensionDescriptor> result = new List<DimensionDescriptor>();
			AxisPoint point = GetAxisRoot(axisName);
			while(point != null && point.Children.Count > 0) {
				point = point.Children[0];
				result.Add(point.Dimension);
			}
			return result;
		}
		public AxisPoint GetAxisRoot(string name) {
			AxisPoint root;
			return storage.Axes.TryGetValue(name, out root) ? root : null;
		}
		/// <summary>
		/// Overwrites any value stored for the same pair. Because storage is shared, the value is
		/// seen by every slice.
		/// </summary>
		public void SetValue(AxisPoint point, MeasureDescriptor measure, MeasureValue value) {
			storage.Values[Tuple.Create(point, measure)] = value;
		}
		/// <summary>
		/// Nothing is copied. The slice only changes which point GetValue(measure) reads.
		/// </summary>
		public MultiDimensionalData GetSlice(AxisPoint point) {
			return new MultiDimensionalData(storage, point);
		}
		public AxisPointTuple CreateTuple(params AxisPoint[] points) {
			return new AxisPointTuple(points);
		}
		public MeasureDescriptor GetMeasureDescriptorByID(string id) {
			MeasureDescriptor descriptor;
			return id != null && storage.Measures.TryGetValue(id, out descriptor) ? descriptor : null;
		}
		public DimensionDescriptor GetDimensionDescriptorByID(string id) {
			DimensionDescriptor descriptor;
			return id != null && storage.Dimensions.TryGetValue(id, out descriptor) ? descriptor : null;
		}
		public MeasureDescriptor GetNormalizedValueMeasureDescriptorByID(string id) { return GetMeasureDescriptorByID(id); }
		public MeasureDescriptor GetFormatConditionMeasureDescriptorByID(string id) { return GetMeasureDescriptorByID(id); }
		/// <summary>
		/// A missing value or a null measure gives a new MeasureValue with a null value and empty
		/// text, never null, so callers can read DisplayText directly.
		/// </summary>
		public MeasureValue GetValue(AxisPoint point, MeasureDescriptor measure) {
			MeasureValue value;
			return measure != null && storage.Values.TryGetValue(Tuple.Create(point, measure), out value) ? value : new MeasureValue(null, string.Empty);
		}
		// No axis holds a point.
		public bool IsEmpty { get { return storage.Axes.Values.All(root => root.ChildItems.Count == 0); } }
		/// <summary>
		/// Builds a new list on each call, in the dictionary's enumeration order.
		/// </summary>
		public IList<MeasureDescriptor> GetMeasures() { return storage.Measures.Values.ToList(); }
		// Values are kept per axis point: of two points, the first one that holds a value for the measure answers.
		public MeasureValue GetValue(AxisPoint point1, AxisPoint point2, MeasureDescriptor measure) {
			MeasureValue value;
			foreach(AxisPoint point in new[] { point1, point2 })
				if(point != null && measure != null && storage.Values.TryGetValue(Tuple.Create(point, measure), out value))
					return value;
			return new MeasureValue(null, string.Empty);
		}
		/// <summary>
		/// An unknown or null ID resolves to no descriptor, so the result is the empty
		/// MeasureValue.
		/// </summary>
		public MeasureValue GetValue(AxisPoint point1, AxisPoint point2, string measureId) {
			return GetValue(point1, point2, GetMeasureDescriptorByID(measureId));
		}
		/// <summary>
		/// A slice reads at its slice point. Otherwise the first axis root in enumeration order is
		/// used, so only values stored on that root are found. With no axes at all, the lookup
		/// finds nothing and the empty value comes back.
		/// </summary>
		public MeasureValue GetValue(MeasureDescriptor measure) {
			AxisPoint point = slicePoint;
			if(point == null)
				foreach(AxisPoint root in storage.Axes.Values) { point = root; break; }
			return GetValue(point, measure);
		}
	}
}
