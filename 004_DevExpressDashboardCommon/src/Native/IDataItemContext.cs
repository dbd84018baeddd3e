/*
 * Context a data item reads its surroundings from: change service, item repository, data source
 * schema, field info and source names. It also answers per-item queries for summary type, group
 * interval, dimension coloring, sort-by measure and whether an item is an attribute.
 */
namespace DevExpress.DashboardCommon.Native
{
    public interface IDataItemContext : IFormatOwnerContext
    {
        IChangeService ChangeService { get; }
        IDataItemRepositoryProvider DataItemRepositoryProvider { get; }
        IDataSourceSchemaProvider DataSourceSchemaProvider { get; }
        IFieldInfoProvider FieldInfoProvider { get; }
        IDataSourceNameProvider DataSourceNameProvider { get; }
        SummaryTypeInfo GetSummaryTypeInfo(Measure measure);
        DimensionGroupIntervalInfo GetDimensionGroupIntervalInfo(Dimension dimension);
        bool ColorDimension(Dimension dimension);
        Measure SortByMeasure(Dimension dimension);
        bool IsAttribute(DataItem dataItem);
    }
}
