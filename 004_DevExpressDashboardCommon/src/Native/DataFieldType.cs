/*
 * Classifies data field value kinds, with Custom and Unknown as separate categories beside the
 * concrete types.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataFieldType {
        Text,
        DateTime,
        Bool,
        Integer,
        Float,
        Double,
        Decimal,
        Enum,
        Custom,
        Unknown,
        Object,
    }
}
