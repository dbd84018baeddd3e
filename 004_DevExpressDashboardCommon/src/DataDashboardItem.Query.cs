// Own type of DashboardCommon, missing from the fragment (fourth part): the data an item queries and prepares: data source while the service works, totals, fake data, colouring, master filter, drill-down, filter string.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem : ISliceDataQueryProvider {
		readonly ColorSchemeContainer colorSchemeContainer = new ColorSchemeContainer();
		public IDashboardDataSource DataSource { get; set; }
		public ColorSchemeContainer ColorSchemeContainer { get { return colorSchemeContainer; } }
		/// <summary>
		/// This returns null when drill-down is disabled. Otherwise it asks the
		/// RequestDrillDownParameters handlers for parameters. If no handler supplies them, it
		/// falls back to the first selection dimension, which is null when the list is empty.
		/// </summary>
		public Dimension CurrentDrillDownDimension {
			get {
				if(!IsDrillDownEnabled) return null;
				IDrillDownParameters parameters = RaiseRequestDrillDownParameters();
				return parameters != null ? parameters.CurrentDrillDownDimension : SelectionDimensionList.FirstOrDefault();
			}
		}
		public string FilterString { get; set; }
		public bool CalculateTotals { get; private set; }
		/// <summary>
		/// Fake data is in use exactly when FakeDataSource has been set to a non-null value.
		/// </summary>
		public bool UseFakeData { get { return FakeDataSource != null; } }
		public IDataFlowStorage FakeDataSource { get; set; }
		public bool IsGloballyColored { get; set; }
		public bool IsMasterFilterEnabled { get { return MasterFilterMode != DashboardItemMasterFilterMode.None; } }
		/// <summary>
		/// Dimensions are grouped by their dimension definition and only the first of each group is
		/// kept. Two dimensions with equal definitions but different UniqueIds therefore appear
		/// once.
		/// </summary>
		public IEnumerable<Dimension> UniqueDimensions { get { return DataItems.OfType<Dimension>().GroupBy(d => d.GetDimensionDefinition()).Select(g => g.First()); } }
		public void SetCalculateTotals(bool calculateTotals) { CalculateTotals = calculateTotals; }
		public ColoringSchemeDefinition GetColoringScheme() { return new ColoringSchemeDefinition(); }
		/// <summary>
		/// The query is built only from what the subclass adds in CreateDataQueryInternal. The base
		/// hook adds nothing, so the base builder's query is returned as is.
		/// </summary>
		public SliceDataQuery GetDataQuery(DataQueryParameters parameters) {
			SliceDataQueryBuilder builder = new SliceDataQueryBuilder();
			CreateDataQueryInternal(builder);
			return builder.Query;
		}
		public CalculatedSliceData PrepareData(PrepareDataArgs args, CancellationToken cancellationToken) {
			// The slice data already held by the query result is returned unchanged.
			return args.QueryResult.SliceData;
		}
	}
}
