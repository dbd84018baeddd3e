/*
 * Maps an attribute name to a dimension and a measure value.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IAttributeMap {
        Dimension AttributeDimension {get; set;}
        string AttributeName {get; set;}
        Measure Value {get; set;}
    }
}
