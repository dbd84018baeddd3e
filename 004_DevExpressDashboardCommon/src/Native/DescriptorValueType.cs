/*
 * Descriptor value types, finer than DataFieldType: integers split by width and sign, plus Char,
 * Object and Unknown.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DescriptorValueType {
        String,
        Char,
        DateTime,
        Bool,
        Byte,
        SByte,
        Short,
        UShort,
        Integer,
        UInteger,
        Long,
        ULong,
        Float,
        Double,
        Decimal,
        Enum,
        Object,
        Unknown
    }
}
