// Own type of DashboardCommon, missing from the fragment: collects what an item asks of the data engine: slices (dimensions with measures), axes and pivot axis queries.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon {
	public class SliceDataQueryBuilder {
		/// <summary>
		/// Each slice pairs the dimensions to group by with the measures to compute.
		/// </summary>
		readonly List<Tuple<Dimension[], Measure[]>> slices = new List<Tuple<Dimension[], Measure[]>>();
		readonly List<Tuple<Dimension[], Dimension[], Measure[]>> pivotAxisQueries = new List<Tuple<Dimension[], Dimension[], Measure[]>>();
		/// <summary>
		/// A plain settable flag; it is not derived from the slices.
		/// </summary>
		public bool IsEmpty { get; set; }
		public IList<Tuple<Dimension[], Measure[]>> Slices { get { return slices; } }
		public IList<Tuple<Dimension[], Dimension[], Measure[]>> PivotAxisQueries { get { return pivotAxisQueries; } }
		/// <summary>
		/// Starts as an empty array, so reading the axes before SetAxes gives no dimensions rather
		/// than null.
		/// </summary>
		public Dimension[] AxisDimensions1 { get; private set; } = new Dimension[0];
		public Dimension[] AxisDimensions2 { get; private set; } = new Dimension[0];
		public void AddSlice(IEnumerable<Dimension> dimensions, IEnumerable<Measure> measures) {
			// Measures are deduplicated with Distinct, so [A, B, A] becomes [A, B]. Dimensions are
			// kept exactly as given.
			slices.Add(Tuple.Create(dimensions.ToArray(), measures.Distinct().ToArray()));
		}
		public void AddSlice(IEnumerable<Measure> hiddenMeasures, IEnumerable<Measure> measures) {
			// Hidden measures come first. After Distinct, a measure that appears in both lists
			// keeps its position among the hidden ones, and the slice has no dimensions.
			AddSlice(new Dimension[0], hiddenMeasures.Concat(measures));
		}
		public void SetAxes(IEnumerable<Dimension> axis1, IEnumerable<Dimension> axis2) {
			// Snapshots both sequences into arrays, replacing any earlier axes.
			AxisDimensions1 = axis1.ToArray();
			AxisDimensions2 = axis2.ToArray();
		}
		readonly List<Tuple<string, Dimension, DevExpress.Data.SummaryItemTypeEx, DevExpress.DataProcessing.SliceModel>> sliceAggregations = new List<Tuple<string, Dimension, DevExpress.Data.SummaryItemTypeEx, DevExpress.DataProcessing.SliceModel>>();
		public IList<Tuple<string, Dimension, DevExpress.Data.SummaryItemTypeEx, DevExpress.DataProcessing.SliceModel>> SliceAggregations { get { return sliceAggregations; } }
		/// <summary>
		/// Records the id, dimension, summary type and slice, in the order of the calls.
		/// </summary>
		public void AddSliceAggregation(string id, Dimension dimension, DevExpress.Data.SummaryItemTypeEx summaryType, int argument, bool ignoreNulls, DevExpress.DataProcessing.SliceModel slice) {
			sliceAggregations.Add(Tuple.Create(id, dimension, summaryType, slice));
		}
		/// <summary>
		/// Builds a new query on every read, with one SliceModel per slice in the order added. Each
		/// dimension is named by its UniqueId, and a slice without dimensions still adds an empty
		/// model.
		/// </summary>
		public DevExpress.DataProcessing.SliceDataQuery Query {
			get {
				var query = new DevExpress.DataProcessing.SliceDataQuery();
				foreach(var slice in slices) {
					var sliceModel = new DevExpress.DataProcessing.SliceModel();
					foreach(Dimension dimension in slice.Item1)
						sliceModel.Dimensions.Add(new DevExpress.DataProcessing.DimensionModel { Name = dimension.UniqueId });
					query.DataSlices.Add(sliceModel);
				}
				return query;
			}
		}
		public void AddPivotAxisQuery(IEnumerable<Dimension> columns, IEnumerable<Dimension> rows, IEnumerable<Measure> measures) {
			// As in AddSlice, measures are deduplicated, while column and row dimensions are
			// copied as given.
			pivotAxisQueries.Add(Tuple.Create(columns.ToArray(), rows.ToArray(), measures.Distinct().ToArray()));
		}
	}
}
