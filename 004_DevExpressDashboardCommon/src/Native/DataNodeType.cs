/*
 * Classifies data source tree nodes: plain sources, tables, members and fields, calculated or
 * expression fields, and OLAP folders, measures, dimensions, KPIs and hierarchies.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataNodeType {
        Unknown,
        DataSource,
        DataTable,
        DataMember,
        DataField,
        CalculatedFields,
        CalculatedDataField,
        ExpressionFields,
        OlapDataSource,
        OlapMeasureFolder,
        OlapMeasure,
        OlapDimensionFolder,
        OlapDimension,
        OlapKpiFolder,
        OlapKpi,
        OlapFolder,
        OlapHierarchy
    }
}
