// Own type of DashboardCommon, missing from the fragment: what the data service asks of any dashboard data source, answered through its internal interface, its calculated fields controller or its data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.DashboardCommon.Native {
	public static partial class DashboardDataSourceExtensions {
		/// <summary>
		/// The repository picks a serializer for this data source. If it has none, the result is
		/// null instead of an exception.
		/// </summary>
		public static XElement SaveToXml(this IDashboardDataSource dataSource) {
			var serializer = XmlRepository.DataSourceRepository.GetSerializer(dataSource);
			return serializer != null ? serializer.SaveToXml(dataSource) : null;
		}
		public static IEnumerable<string> GetDataSets(this IDashboardDataSource dataSource) {
			return dataSource.GetDataSourceInternal().GetDataSets();
		}
		public static bool GetIsOlap(this IDashboardDataSource dataSource) {
			// A data source counts as OLAP exactly when it has an OlapDataProvider.
			return dataSource.OlapDataProvider != null;
		}
		public static OlapDataProvider GetOlapDataSource(this IDashboardDataSource dataSource) {
			return dataSource.OlapDataProvider;
		}
		public static List<ParameterValueViewModel> GetParameterValues(this IDashboardDataSource dataSource, DynamicListLookUpSettings lookUpSettings, IActualParametersProvider parametersProvider) {
			return dataSource.GetDataSourceInternal().GetParameterValues(lookUpSettings, parametersProvider);
		}
		public static InferredType QueryExpressionType(this IDashboardDataSource dataSource, string expression, string queryName, string fieldName) {
			// Calculated field expressions are typed by the calculated fields controller, while
			// query model expressions below use the server-side typing of unbound expressions.
			return dataSource.GetCalculatedFieldsController().QueryExpressionType(expression, queryName, fieldName);
		}
		public static InferredType QueryModelExpressionType(this IDashboardDataSource dataSource, string expression, string queryName) {
			return dataSource.GetDataSourceInternal().ServerGetUnboundExpressionType(expression, queryName);
		}
		public static string GetCalculatedFieldPatchedExpression(this IDashboardDataSource dataSource, CalculatedField field, Type toType) {
			return dataSource.GetCalculatedFieldsController().GetPatchedFinalExpression(field, toType);
		}
		public static IEnumerable<object> GetUniqueValues(this IDashboardDataSource dataSource, Dimension dimension, string queryName, IActualParametersProvider parametersProvider) {
			// If Data is not enumerable, or the dimension has no data member, an empty array is
			// returned.
			IEnumerable rows = dataSource.Data as IEnumerable;
			if(rows == null || string.IsNullOrEmpty(dimension.DataMember))
				return new object[0];
			List<object> values = new List<object>();
			foreach(object row in rows) {
				// Properties are found through TypeDescriptor with case ignored, so "Country"
				// matches "country". Null rows and rows without the property add nothing.
				PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(dimension.DataMember, true);
				if(property != null)
					values.Add(property.GetValue(row));
			}
			// Distinct uses default equality and keeps null as one entry, so the values A, B, A,
			// null give three entries.
			return values.Distinct().ToList();
		}
	}
}
