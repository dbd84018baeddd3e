/*
 * Maps CLR field types to DescriptorValueType categories and back. Convert checks a fixed set of
 * exact types, each listed with its nullable form. It falls back to Enum for enum types and to
 * Object for everything else. GetMeasureDataType uses Convert only for Min and Max measures over
 * date or string fields, and ToType maps a category back to a non-nullable CLR type.
 */
using System;
using DevExpress.DashboardCommon.Native;

namespace DevExpress.DashboardCommon.Native {
    public static class DescriptorValueTypeHelper {
        /// <summary>
        /// Lookup tables matched by exact type identity, so derived types and other nullable types
        /// never match. Convert groups the TimeSpan table with Int64.
        /// </summary>
        static readonly Type[] StringTypes = new[] { typeof(string) };
        static readonly Type[] CharTypes = new[] { typeof(char), typeof(char?) };
        static readonly Type[] BoolTypes = new[] { typeof(bool), typeof(bool?) };

        static readonly Type[] TimeSpanTypes = new[] { typeof(TimeSpan), typeof(TimeSpan?) };

        static readonly Type[] DateTimeTypes = new[] { typeof(DateTime), typeof(DateTime?) };

        static readonly Type[] ByteTypes = new[] { typeof(byte), typeof(byte?) };
        static readonly Type[] SByteTypes = new[] { typeof(sbyte), typeof(sbyte?) };
        static readonly Type[] Int16Types = new[] { typeof(Int16), typeof(Int16?) };
        static readonly Type[] UInt16Types = new[] { typeof(UInt16), typeof(UInt16?) };
        static readonly Type[] Int32Types = new[] { typeof(Int32), typeof(Int32?) };
        static readonly Type[] UInt32Types = new[] { typeof(UInt32), typeof(UInt32?) };
        static readonly Type[] Int64Types = new[] { typeof(Int64), typeof(Int64?) };
        static readonly Type[] UInt64Types = new[] { typeof(UInt64), typeof(UInt64?) };

        static readonly Type[] SingleTypes = new[] { typeof(float), typeof(float?) };
        static readonly Type[] DoubleTypes = new[] { typeof(double), typeof(double?) };
        static readonly Type[] DecimalTypes = new[] { typeof(decimal), typeof(decimal?) };

        /// <summary>
        /// True only for concrete enum types. typeof(Enum) itself and nullable enums such as
        /// DayOfWeek? are not subclasses of Enum, so they return false.
        /// </summary>
        public static bool IsEnumType(Type type) {
            return type.IsSubclassOf(typeof(Enum));
        }
        static bool ContainsType(Type[] types, Type type) {
            return Array.IndexOf(types, type) >= 0;
        }
        /// <summary>
        /// Returns Unknown only for null. No type appears in two tables, so the order of checks
        /// matters only in that enums are tested after all the tables. TimeSpan and TimeSpan? map
        /// to Long, and a nullable enum ends up as Object.
        /// </summary>
        public static DescriptorValueType Convert(Type type) {
            if(type == null) {
                return DescriptorValueType.Unknown;
            }
            if(ContainsType(StringTypes, type)) {
                return DescriptorValueType.String;
            }
            if(ContainsType(CharTypes, type)) {
                return DescriptorValueType.Char;
            }
            if(ContainsType(BoolTypes, type)) {
                return DescriptorValueType.Bool;
            }
            if(ContainsType(DateTimeTypes, type)) {
                return DescriptorValueType.DateTime;
            }
            if(ContainsType(ByteTypes, type)) {
                return DescriptorValueType.Byte;
            }
            if(ContainsType(SByteTypes, type)) {
                return DescriptorValueType.SByte;
            }
            if(ContainsType(Int16Types, type)) {
                return DescriptorValueType.Short;
            }
            if(ContainsType(UInt16Types, type)) {
                return DescriptorValueType.UShort;
            }
            if(ContainsType(Int32Types, type)) {
                return DescriptorValueType.Integer;
            }
            if(ContainsType(UInt32Types, type)) {
                return DescriptorValueType.UInteger;
            }
            if(ContainsType(Int64Types, type) || ContainsType(TimeSpanTypes, type)) {
                return DescriptorValueType.Long;
            }
            if(ContainsType(UInt64Types, type)) {
                return DescriptorValueType.ULong;
            }
            if(ContainsType(SingleTypes, type)) {
                return DescriptorValueType.Float;
            }
            if(ContainsType(DoubleTypes, type)) {
                return DescriptorValueType.Double;
            }
            if(ContainsType(DecimalTypes, type)) {
                return DescriptorValueType.Decimal;
            }
            if(IsEnumType(type)) {
                return DescriptorValueType.Enum;
            }
            return DescriptorValueType.Object;
        }
        /// <summary>
        /// Returns Unknown when either argument is null or the summary is not Min or Max. It also
        /// returns Unknown when the schema reports a field type other than DateTime or string,
        /// including a null type. For example, a Max over a DateTime? field gives DateTime, while a
        /// Sum over the same field gives Unknown.
        /// </summary>
        public static DescriptorValueType GetMeasureDataType(IDataSourceSchema schema, Measure measure) {
            if(measure != null && schema != null) {
                if(measure.SummaryType == SummaryType.Min || measure.SummaryType == SummaryType.Max) {
                    Type type = schema.GetFieldSourceType(measure.DataMember);
                    if(ContainsType(DateTimeTypes, type) || ContainsType(StringTypes, type)) {
                        return Convert(type);
                    }
                }
            }
            return DescriptorValueType.Unknown;
        }

        /// <summary>
        /// Always returns the non-nullable type, so the mapping loses information. A TimeSpan field
        /// converts to Long and comes back as long. Enum returns typeof(Enum), which Convert maps
        /// to Object rather than Enum. Unlisted values, including Unknown, give typeof(object).
        /// </summary>
        public static Type ToType(this DescriptorValueType type) {
            switch (type) {
                case DescriptorValueType.String:
                    return typeof(string);
                case DescriptorValueType.Char:
                    return typeof(char);
                case DescriptorValueType.Bool:
                    return typeof(bool);
                case DescriptorValueType.DateTime:
                    return typeof(DateTime);
                case DescriptorValueType.Byte:
                    return typeof(byte);
                case DescriptorValueType.SByte:
                    return typeof(sbyte);
                case DescriptorValueType.Short:
                    return typeof(short);
                case DescriptorValueType.UShort:
                    return typeof(ushort);
                case DescriptorValueType.Integer:
                    return typeof(int);
                case DescriptorValueType.UInteger:
                    return typeof(uint);
                case DescriptorValueType.Long:
                    return typeof(long);
                case DescriptorValueType.ULong:
                    return typeof(ulong);
                case DescriptorValueType.Float:
                    return typeof(float);
                case DescriptorValueType.Double:
                    return typeof(double);
                case DescriptorValueType.Decimal:
                    return typeof(decimal);
                case DescriptorValueType.Enum:
                    return typeof(Enum);
                case DescriptorValueType.Object:
                default:
                    return typeof(object);
            }
        }
    }
}
