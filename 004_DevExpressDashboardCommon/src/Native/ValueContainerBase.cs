/*
 * Chooses and implements the value containers that typed columns use to read one cell per row.
 * GetContainer maps a source type to a dedicated container by exact type match and otherwise falls
 * back to ValueContainerWithBoxing<T>, which casts the boxed reader value.
 * ValueContainerWrapper<TOut, TIn> sits over another container and converts each non-null value
 * through a compiled call to the matching System.Convert method. TimeSpanValueContainer turns
 * numbers of seconds or spreadsheet date-times into TimeSpan values.
 */
using System;
using System.Globalization;
using System.Reflection;
using DevExpress.DataAccess.Excel;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.SpreadsheetSource;

namespace DevExpress.DashboardCommon.Native {
    public abstract class ValueContainerBase {
        /// <summary>
        /// Matching is by exact type only, so Nullable&lt;int&gt; or TimeSpan, for example, gets
        /// the boxing container rather than a typed one.
        /// </summary>
        public static ValueContainerBase GetContainer(Type sourceType) {
            if(sourceType == typeof(bool))
                return new BoolValueContainer();
            if(sourceType == typeof(char))
                return new CharValueContainer();
            if(sourceType == typeof(byte))
                return new ByteValueContainer();
            if(sourceType == typeof(short))
                return new Int16ValueContainer();
            if(sourceType == typeof(int))
                return new Int32ValueContainer();
            if(sourceType == typeof(long))
                return new Int64ValueContainer();
            if(sourceType == typeof(sbyte))
                return new SByteValueContainer();
            if(sourceType == typeof(ushort))
                return new UInt16ValueContainer();
            if(sourceType == typeof(uint))
                return new UInt32ValueContainer();
            if(sourceType == typeof(ulong))
                return new UInt64ValueContainer();
            if(sourceType == typeof(float))
                return new FloatValueContainer();
            if(sourceType == typeof(double))
                return new DoubleValueContainer();
            if(sourceType == typeof(decimal))
                return new DecimalValueContainer();
            if(sourceType == typeof(string))
                return new StringValueContainer();
            if(sourceType == typeof(DateTime))
                return new DateTimeValueContainer();
            if(sourceType == typeof(Guid))
                return new GuidValueContainer();
            return GenericActivator.New<ValueContainerBase>(typeof(ValueContainerWithBoxing<>), sourceType);
        }

        public abstract void Read(System.Data.IDataReader reader, int colIndex);
        public abstract void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex);

        public bool IsNull { get; protected set; }
    }

    abstract class ValueContainer<T> : ValueContainerBase {
        public T Value { get; protected set; }
    }

    class ValueContainerWrapper<TOut, TIn> : ValueContainer<TOut> {
        Func<TIn, TOut> converter;
        ValueContainer<TIn> internalContainer;
        /// <summary>
        /// The Convert method is chosen by the output type and its overload by the input type. For
        /// TOut int and TIn long that is Convert.ToInt32(long), which throws OverflowException at
        /// read time for values outside the int range.
        /// </summary>
        public ValueContainerWrapper(ValueContainer<TIn> internalContainer) {
            this.internalContainer = internalContainer;
            string methodName = null;
            if(typeof(TOut) == typeof(bool))
                methodName = "ToBoolean";
            else if(typeof(TOut) == typeof(char))
                methodName = "ToChar";
            else if(typeof(TOut) == typeof(byte))
                methodName = "ToByte";
            else if(typeof(TOut) == typeof(short))
                methodName = "ToInt16";
            else if(typeof(TOut) == typeof(int))
                methodName = "ToInt32";
            else if(typeof(TOut) == typeof(long))
                methodName = "ToInt64";
            else if(typeof(TOut) == typeof(sbyte))
                methodName = "ToSByte";
            else if(typeof(TOut) == typeof(ushort))
                methodName = "ToUInt16";
            else if(typeof(TOut) == typeof(uint))
                methodName = "ToUInt32";
            else if(typeof(TOut) == typeof(ulong))
                methodName = "ToUInt64";
            else if(typeof(TOut) == typeof(float))
                methodName = "ToSingle";
            else if(typeof(TOut) == typeof(double))
                methodName = "ToDouble";
            else if(typeof(TOut) == typeof(decimal))
                methodName = "ToDecimal";
            else if(typeof(TOut) == typeof(string))
                methodName = "ToString";
            else if(typeof(TOut) == typeof(DateTime))
                methodName = "ToDateTime";
            // The same exception is thrown when TOut has no Convert method name, as for Guid, and
            // when Convert has no overload taking TIn.
            var exception = new NotSupportedException("Conversion to " + typeof(TOut) + " is not supported. System.Convert type does not have an appropriate method.");
            if(string.IsNullOrEmpty(methodName))
                throw exception;
            var convertMethod = typeof(Convert).GetMethod(methodName, new Type[] { typeof(TIn) });
            if(convertMethod == null)
                throw exception;
            // The call is compiled once here into a typed delegate, so no reflection runs per row.
            // The delegate type is inferred from the parameter and the method's return type, and
            // that return type matches TOut for every name chosen above.
            var param = System.Linq.Expressions.Expression.Parameter(typeof(TIn));
            System.Linq.Expressions.Expression body = null;
            body = System.Linq.Expressions.Expression.Call(null, convertMethod, param);
            converter = System.Linq.Expressions.Expression.Lambda(body, param).Compile() as Func<TIn, TOut>;
        }

        /// <summary>
        /// The inner container reads first and its null flag is copied. A null cell therefore
        /// leaves this container's Value from the previous row, just as in the inner one.
        /// </summary>
        public override void Read(System.Data.IDataReader reader, int colIndex) {
            internalContainer.Read(reader, colIndex);
            IsNull = internalContainer.IsNull;
            if(!IsNull)
                Value = converter(internalContainer.Value);
        }

        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex) {
            internalContainer.Read(reader, culture, colIndex);
            IsNull = internalContainer.IsNull;
            if(!IsNull)
                Value = converter(internalContainer.Value);
        }
    }

    class ValueContainerWithBoxing<T> : ValueContainer<T> {
        /// <summary>
        /// When T is a value type, the unboxing cast succeeds only if the reader's value is exactly
        /// a T; otherwise it throws InvalidCastException.
        /// </summary>
        public override void Read(System.Data.IDataReader reader, int colIndex) {
            if(!(IsNull = reader.IsDBNull(colIndex)))
                Value = (T)reader.GetValue(colIndex);
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex) {
            if(IsNull = reader.IsNull(colIndex))
                return;
            // A null display value also counts as null. A non-null one must have a runtime type
            // compatible with T, or the cast throws.
            object displayValue = reader.GetDisplayText(colIndex, culture);
            if(!(IsNull = displayValue == null))
                Value = (T)displayValue;
        }
    }

    class TimeSpanValueContainer : ValueContainer<TimeSpan> {
        public override void Read(System.Data.IDataReader reader, int colIndex) {
            if(!(IsNull = reader.IsDBNull(colIndex))) {
                var value = reader.GetValue(colIndex);
                if(value is TimeSpan) {
                    Value = (TimeSpan)value;
                    return;
                }
                // Any value that is not a TimeSpan is taken as a number of seconds, so 90.5
                // becomes 1 minute 30.5 seconds.
                double totalSeconds = Convert.ToDouble(value);
                // Values within half a millisecond of the total seconds of TimeSpan.MaxValue or
                // MinValue snap to that bound. The double form of those extremes can land just
                // outside what TimeSpan.FromSeconds accepts, and FromSeconds would then throw
                // OverflowException.
                const double epsilon = 0.0005;
                if(totalSeconds > TimeSpan.MaxValue.TotalSeconds - epsilon && totalSeconds < TimeSpan.MaxValue.TotalSeconds + epsilon) {
                    Value = TimeSpan.MaxValue;
                    return;
                }
                if(totalSeconds < TimeSpan.MinValue.TotalSeconds + epsilon && totalSeconds > TimeSpan.MinValue.TotalSeconds - epsilon) {
                    Value = TimeSpan.MinValue;
                    return;
                }
                Value = TimeSpan.FromSeconds(totalSeconds);
            }
        }
        public override void Read(ISpreadsheetDataReader dataReader, CultureInfo culture, int colIndex) {
            if(!(IsNull = dataReader.IsNull(colIndex))) {
                DateTime excelDateTime = dataReader.GetDateTime(colIndex);
                // A date before 1900 is treated as a time-only cell and keeps just its time of
                // day, so 13:30 on such a date gives 13:30:00. Later dates give their distance
                // from ExcelDataLoaderHelper.BaseDateTime.
                Value = excelDateTime.Year < 1900 ? excelDateTime.TimeOfDay :
                    excelDateTime - DataAccess.Native.Excel.ExcelDataLoaderHelper.BaseDateTime;
            }
        }
    }
}
