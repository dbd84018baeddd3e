/*
 * Chooses whether a data item is written to XML as an element or an attribute.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataItemXmlType {
        Element,
        Attribute
    }
}
