/*
 * Adapts a spreadsheet reader to the typed data reader base, exposing only the fields marked
 * Selected in the schema. Columns are built in schema order from each field's declared type.
 * columnsSchemaMap records, for each column, the schema position to read from, so ReadRow fills
 * column i from sheet field columnsSchemaMap[i] using the given culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Excel;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.SpreadsheetSource;

namespace DevExpress.DashboardCommon.Native {
    public class TypedDataReaderSpreadsheetDataReaderWrapper : TypedDataReaderWrapperBase {
        readonly ISpreadsheetDataReader dataReader;
        readonly CultureInfo culture;
        readonly int[] columnsSchemaMap;

        static TypedDataReaderColumnBase[] GetColumns(ISpreadsheetDataReader dataReader, IList<FieldInfo> schema) {
            TypedDataReaderColumnBase[] result = new TypedDataReaderColumnBase[schema.Count(f => f.Selected)];
            int index = 0;
            for(int i = 0; i < schema.Count; i++) {
                if(schema[i].Selected) {
                    ValueContainerBase container = ValueContainerBase.GetContainer(schema[i].Type);
                    result[index] = GenericActivator.New<TypedDataReaderColumnBase>(typeof(TypedDataReaderColumn<>),
                        schema[i].Type, new object[] { schema[i].Name, container });
                    index++;
                }
            }
            return result;
        }

        /// <summary>
        /// This runs in the base-constructor argument list. A filter that BaseCriteriaChecker
        /// reports as containing the aggregate function stops construction with
        /// DataSourceFilterContainsAggrFunctionException before the base constructor or any field
        /// setup runs; a null filter passes through.
        /// </summary>
        static CriteriaOperator CheckFilter(CriteriaOperator filter) {
            if(filter != null && BaseCriteriaChecker.Check(filter, AggrFunction.FunctionName))
                throw new DataSourceFilterContainsAggrFunctionException();
            return filter;
        }

        public TypedDataReaderSpreadsheetDataReaderWrapper(ISpreadsheetDataReader dataReader, IList<FieldInfo> schema,
            CultureInfo culture, CriteriaOperator filterCriteria, int numberOfRows)
            : base(GetColumns(dataReader, schema), CheckFilter(filterCriteria), numberOfRows) {
            this.dataReader = dataReader;
            this.culture = culture;

            columnsSchemaMap = new int[Columns.Length];
            // For Selected flags false, true, false, true there are two columns and the map is 1,
            // 3.
            for(int i = 0, index = 0; i < schema.Count; i++) {
                if(schema[i].Selected)
                    columnsSchemaMap[index++] = i;
            }
        }

        protected override bool ReadRow() {
            if(!dataReader.Read())
                return false;
            for(int i = 0; i < Columns.Length; i++) {
                Columns[i].ValueContainer.Read(dataReader, culture, columnsSchemaMap[i]);
            }
            return true;
        }
    }
}
