// Own members of DashboardCommon's DataSourceHelper, missing from the fragment: the source type of a field, whether a schema holds a parameter's value and display members, and the values of a dynamic parameter list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public static partial class DataSourceHelper {
		// Reads a storage that is also a typed list (such as a federation result table) through a data reader over the given columns.
		public static void ExecuteReader(Action<DevExpress.DataProcessing.ITypedDataReader> action, DevExpress.Data.Filtering.CriteriaOperator filterCriteria, int numberOfRows, string[] schema, DevExpress.DataProcessing.IDataFlowStorage storage) {
			ITypedList list = storage as ITypedList;
			if(list == null)
				throw new NotSupportedException("Reading a data flow storage needs the in-memory data processor.");
			using(var dataReader = new DashboardDataReaderExEnumerableWrapper(list.GetItemProperties(null), schema, (IEnumerable)storage, filterCriteria, numberOfRows)) {
				action(dataReader);
			}
		}
		public static Type GetFieldSourceType(IDashboardDataSource dataSource, string name, string dataMember) {
			IDataSourceSchema schema = dataSource.GetDataSourceSchema(dataMember);
			return schema == null ? null : schema.GetFieldSourceType(name);
		}
		public static bool ContainsDisplayMember(IDataSourceSchema schema, string displayMember, string valueMember) {
			return schema != null && schema.ContainsField(valueMember) && (string.IsNullOrEmpty(displayMember) || schema.ContainsField(displayMember));
		}
		public static List<ParameterValueViewModel> GetDynamicLookupValues(IDashboardDataSource dataSource, DynamicListLookUpSettings lookUpSettings, IActualParametersProvider provider) {
			List<ParameterValueViewModel> values = new List<ParameterValueViewModel>();
			IEnumerable rows = ListBindingHelper.GetList(dataSource.Data, lookUpSettings.DataMember) as IEnumerable;
			if(rows == null) return values;
			PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(rows);
			PropertyDescriptor valueProperty = properties.Find(lookUpSettings.ValueMember, false);
			if(valueProperty == null) return values;
			PropertyDescriptor displayProperty = string.IsNullOrEmpty(lookUpSettings.DisplayMember) ? valueProperty : properties.Find(lookUpSettings.DisplayMember, false) ?? valueProperty;
			foreach(object row in rows) {
				object displayValue = displayProperty.GetValue(row);
				values.Add(new ParameterValueViewModel { Value = valueProperty.GetValue(row), DisplayText = displayValue == null ? string.Empty : displayValue.ToString() });
			}
			return values;
		}
	}
}
