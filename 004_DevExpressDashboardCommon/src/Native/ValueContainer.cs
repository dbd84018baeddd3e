/*
 * Per-type value containers for numeric columns, each reading one cell of the current row from
 * either an ADO.NET reader or a spreadsheet reader. Every Read sets IsNull from the reader's null
 * check and assigns Value only when the cell is not null. After a null cell, Value therefore still
 * holds the previous row's value, and callers must test IsNull first. The ADO.NET overloads read
 * with a typed getter of the same size as the target, while the spreadsheet overloads read every
 * number as a double and narrow it with Convert.
 */
using System;
using System.Data;
using System.Globalization;
using DevExpress.SpreadsheetSource;

namespace DevExpress.DashboardCommon.Native
{
    class SByteValueContainer : ValueContainer<SByte>
    {
        /// <summary>
        /// The byte is converted with Convert.ToSByte, which throws OverflowException for values
        /// above 127, such as 200.
        /// </summary>
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = Convert.ToSByte(reader.GetByte(colIndex));
        }
        /// <summary>
        /// Convert.ToSByte on a double rounds to the nearest integer with halves to even, so 2.5
        /// becomes 2 and 3.5 becomes 4. Values outside -128..127 throw OverflowException.
        /// </summary>
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToSByte(reader.GetDouble(colIndex));
        }
    }
    class UInt16ValueContainer : ValueContainer<UInt16>
    {
        /// <summary>
        /// A signed Int16 is read and then converted, so a negative value such as -1 throws
        /// OverflowException instead of wrapping.
        /// </summary>
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = Convert.ToUInt16(reader.GetInt16(colIndex));
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToUInt16(reader.GetDouble(colIndex));
        }
    }
    class UInt32ValueContainer : ValueContainer<UInt32>
    {
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = Convert.ToUInt32(reader.GetInt32(colIndex));
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToUInt32(reader.GetDouble(colIndex));
        }
    }
    class UInt64ValueContainer : ValueContainer<UInt64>
    {
        /// <summary>
        /// GetInt64 is signed, so a negative source value throws OverflowException in
        /// Convert.ToUInt64.
        /// </summary>
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = Convert.ToUInt64(reader.GetInt64(colIndex));
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            // Unsigned targets throw OverflowException for negative sheet values, such as -1.0.
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToUInt64(reader.GetDouble(colIndex));
        }
    }
    class Int16ValueContainer : ValueContainer<Int16>
    {
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = reader.GetInt16(colIndex); 
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToInt16(reader.GetDouble(colIndex));
        }
    }
    class Int32ValueContainer : ValueContainer<Int32>
    {
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = reader.GetInt32(colIndex);
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            // As in the other integer overloads, fractional cell values are rounded, so 7.6 reads
            // as 8.
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToInt32(reader.GetDouble(colIndex));
        }
    }
    class Int64ValueContainer : ValueContainer<Int64>
    {
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = reader.GetInt64(colIndex);
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToInt64(reader.GetDouble(colIndex));
        }
    }
    class FloatValueContainer : ValueContainer<Single>
    {
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = reader.GetFloat(colIndex);
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            // Narrowing to Single keeps about seven significant digits, so 0.1234567891 reads as
            // roughly 0.1234568.
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToSingle(reader.GetDouble(colIndex));
        }
    }
    class DoubleValueContainer : ValueContainer<Double>
    {
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = reader.GetDouble(colIndex);
        }
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            // Double cells need no conversion, because the spreadsheet reader already yields
            // doubles.
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = reader.GetDouble(colIndex);
        }
    }
    class DecimalValueContainer : ValueContainer<Decimal>
    {
        public override void Read(System.Data.IDataReader reader, int colIndex)
        {
            if (!(IsNull = reader.IsDBNull(colIndex)))
                Value = reader.GetDecimal(colIndex);
        }
        /// <summary>
        /// Convert.ToDecimal on a double keeps at most 15 significant digits and throws
        /// OverflowException beyond the decimal range.
        /// </summary>
        public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex)
        {
            if (!(IsNull = reader.IsNull(colIndex)))
                Value = Convert.ToDecimal(reader.GetDouble(colIndex));
        }
    }
}
