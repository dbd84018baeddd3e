/*
 * Reads typed rows by having subclasses fill each column's value container in ReadRow. The
 * optional filter is compiled over those same containers, so it checks the current row without
 * being passed the row, which is why it is called with null. Read counts only the rows that pass
 * the filter and stops at the row limit. EmptyDataReader has no fields and no rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.Utils.Extensions;
using DevExpress.XtraPivotGrid.Data;

namespace DevExpress.DashboardCommon.Native {
    public abstract class TypedDataReaderWrapperBase: ITypedDataReader {
        /// <summary>
        /// With -1 as the limit, rowsRead never equals it, so there is no limit; a limit of 0
        /// yields no rows.
        /// </summary>
        public const int InfiniteNumberOfRows = -1;

        readonly Func<object, bool> filter;
        readonly TypedDataReaderColumnBase[] columns;
        readonly int numberOfRows;
        long rowsRead;

        protected TypedDataReaderColumnBase[] Columns { get { return columns; } }

        protected abstract bool ReadRow();

        protected TypedDataReaderWrapperBase(TypedDataReaderColumnBase[] columns, CriteriaOperator filterCriteria, int numberOfRows) {
            this.numberOfRows = numberOfRows;
            this.columns = columns;
            filter = CreateFilterPredicate(filterCriteria, columns);
        }

        /// <summary>
        /// A null criterion means no filtering. Column names must be unique, because Dictionary.Add
        /// throws on a duplicate.
        /// </summary>
        Func<object, bool> CreateFilterPredicate(CriteriaOperator filterCriteria, TypedDataReaderColumnBase[] columns) {
            if(filterCriteria == null)
                return null;
            Dictionary<string, ValueContainerBase> dictionary = new Dictionary<string, ValueContainerBase>(columns.Length);
            for(int i = 0; i < columns.Length; i++)
                dictionary.Add(columns[i].Name, columns[i].ValueContainer);
            
            ValueContainerDescriptor valueContainerDescriptor = new ValueContainerDescriptor(dictionary);
            return DashboardCriteriaCompiler.ToPredicate<object>(filterCriteria, valueContainerDescriptor);
        }

        #region ITypedDataReader implementation
        public int FieldCount { get { return columns.Length; } }
        public Type GetFieldType(int i) { return columns[i].Type; }
        public string GetFieldName(int i) { return columns[i].Name; }
        public bool IsNull(int i) { return columns[i].ValueContainer.IsNull; }
        /// <summary>
        /// T must match the container's exact value type, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public T GetValue<T>(int i) { return ((ValueContainer<T>)columns[i].ValueContainer).Value; }

        /// <summary>
        /// Rows the filter rejects are skipped and not counted. For example, with a limit of 2 and
        /// row 1 rejected, the first two calls return rows 0 and 2, and the third call returns
        /// false without calling ReadRow.
        /// </summary>
        public bool Read() {
            if(rowsRead == numberOfRows) return false;
            while(ReadRow()) {
                if(filter == null || filter(null)) {
                    rowsRead++;
                    return true;
                }
            }
            return false;
        }
        #endregion
    }

    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    class EmptyDataReader : ITypedDataReader {
        public int FieldCount { get { return 0; } }
        public string GetFieldName(int i) { throw new InvalidOperationException(); }
        public Type GetFieldType(int i) { throw new InvalidOperationException(); }
        public T GetValue<T>(int i) { throw new InvalidOperationException(); }
        public bool IsNull(int i) { throw new InvalidOperationException(); }
        public bool Read() { return false; }
    }
}
