// Own type of DashboardCommon, missing from the fragment (fifth part): the item as the context of its data items: change service, schema of its data source, names, and the per-item answers about summaries, intervals, colouring and sorting.
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem : IDataItemContext, IDataSourceSchemaProvider, IDataSourceNameProvider {
		void IFormatOwnerContext.OnChanged() { OnChanged(ChangeReason.ClientData); }
		IChangeService IDataItemContext.ChangeService { get { return this; } }
		IDataItemRepositoryProvider IDataItemContext.DataItemRepositoryProvider { get { return this as IDataItemRepositoryProvider; } }
		IDataSourceSchemaProvider IDataItemContext.DataSourceSchemaProvider { get { return this; } }
		IFieldInfoProvider IDataItemContext.FieldInfoProvider { get { return FieldInfoProvider; } }
		IDataSourceNameProvider IDataItemContext.DataSourceNameProvider { get { return this; } }
		IDataSourceSchema IDataSourceSchemaProvider.DataSourceSchema { get { return DataSource != null ? DataSource.GetDataSourceSchema(DataMember) : null; } }
		string IDataSourceNameProvider.QueryName { get { return DataMember; } }
		SummaryTypeInfo IDataItemContext.GetSummaryTypeInfo(Measure measure) { return GetSummaryTypeInfo(measure); }
		DimensionGroupIntervalInfo IDataItemContext.GetDimensionGroupIntervalInfo(Dimension dimension) { return GetDimensionGroupIntervalInfo(dimension); }
		bool IDataItemContext.ColorDimension(Dimension dimension) { return ColorDimension(dimension); }
		Measure IDataItemContext.SortByMeasure(Dimension dimension) { return SortByMeasure(dimension); }
		bool IDataItemContext.IsAttribute(DataItem dataItem) { return IsAttribute(dataItem); }
		protected virtual bool IsAttribute(DataItem dataItem) { return false; }
	}
}
