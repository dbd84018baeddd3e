/*
 * Maps a field's .NET type to a conversion function of the criteria language. The result is either
 * an operator kind plus an optional custom function name, or a plain function name. Both mappings
 * unwrap nullable types first and test types in the same order, so they have to be changed
 * together. Two small checks report whether a type implements IConvertible or IComparable.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    internal static class UtilitarianTypeExtensions {
        /// <summary>
        /// A null or object type gets None. Int32 and UInt32 are tested before IsInteger, so they
        /// map to ToInt rather than ToLong. Date-time and boolean types return Custom with the
        /// function name in the second item; every other case leaves that item null.
        /// </summary>
        public static Tuple<FunctionOperatorType, string> ToFunctionOperatorType(this Type type) {
            if(type == null || type == typeof(object))
                return Tuple.Create(FunctionOperatorType.None, (string)null);
            // Unwrapping lets int? resolve to Int32, and so to ToInt.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if(type == typeof(Int32) || type == typeof(UInt32))
                return Tuple.Create(FunctionOperatorType.ToInt, (string)null);
            if(type.IsInteger())
                return Tuple.Create(FunctionOperatorType.ToLong, (string)null);
            if(type.IsFloat())
                return Tuple.Create(FunctionOperatorType.ToFloat, (string)null);
            if(type.IsDouble())
                return Tuple.Create(FunctionOperatorType.ToDouble, (string)null);
            if(type.IsDecimal())
                return Tuple.Create(FunctionOperatorType.ToDecimal, (string)null);
            if(type.IsDateTime())
                return Tuple.Create(FunctionOperatorType.Custom, "ToDateTime");
            if(type.IsTextType())
                return Tuple.Create(FunctionOperatorType.ToStr, (string)null);
            if(type.IsBool())
                return Tuple.Create(FunctionOperatorType.Custom, "ToBoolean");
            return Tuple.Create(FunctionOperatorType.None, (string)null);
        }
        /// <summary>
        /// Returns the same name that ToFunctionOperatorType yields, using the custom function name
        /// where that method returns Custom. It returns an empty string wherever that method
        /// returns None.
        /// </summary>
        public static string ToFunctionName(this Type type) {
            if(type == null || type == typeof(object))
                return string.Empty;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if(type == typeof(Int32) || type == typeof(UInt32))
                return "ToInt";
            if(type.IsInteger())
                return "ToLong";
            if(type.IsFloat())
                return "ToFloat";
            if(type.IsDouble())
                return "ToDouble";
            if(type.IsDecimal())
                return "ToDecimal";
            if(type.IsDateTime())
                return "ToDateTime";
            if(type.IsTextType())
                return "ToStr";
            if(type.IsBool())
                return "ToBoolean";
            return string.Empty;
        }
        /// <summary>
        /// IsAssignableFrom returns false for a null type, so both checks return false on null.
        /// </summary>
        public static bool IsConvertible(this Type type) {
            return typeof(IConvertible).IsAssignableFrom(type);
        }
        public static bool IsComparable(this Type type) {
            return typeof(IComparable).IsAssignableFrom(type);
        }
    }
}
