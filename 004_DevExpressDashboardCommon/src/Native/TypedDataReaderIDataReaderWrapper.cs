/*
 * Adapts an ADO.NET IDataReader to the typed data reader base by building one typed column per
 * reader field and filling each column's container on every row read. Column names come from the
 * given schema or, when there is none, from the reader. Empty or repeated names are replaced with
 * generated ColumnN names. When the schema asks for a type other than the reader's field type, the
 * column wraps the reader's container in a converting container.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;

namespace DevExpress.DashboardCommon.Native {
    public class TypedDataReaderIDataReaderWrapper : TypedDataReaderWrapperBase {
        readonly IDataReader dataReader;

        static TypedDataReaderColumnBase[] GetColumns(IDataReader dataReader, ColumnDescription[] schema) {
            if(schema == null) {
                schema = new ColumnDescription[dataReader.FieldCount];
                for(int i = 0; i < schema.Length; i++) {
                    schema[i].Type = dataReader.GetFieldType(i);
                    schema[i].Name = dataReader.GetName(i);
                }
            }
            // Renames any entry whose name is empty or equals an earlier entry's name. For names
            // A, empty, A the second becomes Column1 and the third becomes Column2, since Column1
            // is already taken by then.
            for(int i = 0; i < schema.Length; i++) {
                for(int z = 0; z <= i; z++) {
                    if(string.IsNullOrEmpty(schema[i].Name) || (i != z) && (schema[i].Name == schema[z].Name)) {
                        schema[i].Name = GenerateColumnName(schema);
                    }
                }
            }
            TypedDataReaderColumnBase[] result = new TypedDataReaderColumnBase[schema.Length];
            for(int i = 0; i < result.Length; i++) {
                Type columnType = dataReader.GetFieldType(i);
                Type resultColumnType = columnType;
                ValueContainerBase container = ValueContainerBase.GetContainer(columnType);
                // If building the converting wrapper throws one of the caught exceptions, the
                // column keeps the reader's own type and container.
                if(columnType != schema[i].Type && schema[i].Type != null) {
                    try {
                        container = GenericActivator.New<ValueContainerBase>(typeof(ValueContainerWrapper<,>),
                            new Type[] { schema[i].Type, columnType }, new object[] { container });
                        resultColumnType = schema[i].Type;
                    } catch(FormatException) {
                    } catch(InvalidCastException) {
                    } catch(NotSupportedException) {
                    }
                }
                result[i] = GenericActivator.New<TypedDataReaderColumnBase>(typeof(TypedDataReaderColumn<>),
                    resultColumnType, new object[] { schema[i].Name, container });
            }
            return result;
        }
        static string GenerateColumnName(ColumnDescription[] existingColumns) {
            string result;
            int num = 0;
            // Counts up from Column1 and returns the first name that no schema entry has.
            do {
                result = string.Format("Column{0}", num + 1);
                num++;
            } while(existingColumns.Any(c => c.Name == result));
            return result;
        }
        public TypedDataReaderIDataReaderWrapper(IDataReader dataReader, ColumnDescription[] schema)
            : this(dataReader, schema, null, -1) { }
        public TypedDataReaderIDataReaderWrapper(IDataReader dataReader, ColumnDescription[] schema,
            CriteriaOperator filterCriteria, int numberOfRows)
            : base(GetColumns(dataReader, schema), filterCriteria, numberOfRows) {
            this.dataReader = dataReader;
        }
        protected override bool ReadRow() {
            if(!dataReader.Read())
                return false;
            // Assumes Columns holds one entry per reader field in reader order, as GetColumns
            // builds them by ordinal.
            for(int i = 0; i < dataReader.FieldCount; i++) {
                Columns[i].ValueContainer.Read(dataReader, i);
            }
            return true;
        }
    }
}
