// Own type of DashboardCommon, missing from the fragment: the internal side of a dashboard data source (members as its implementers declare them).
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataProcessing;
using DevExpress.DashboardCommon.Native;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Most queries here are keyed by a dataMember or queryName string, so one source can answer
	/// for each of its members. ContainsMultipleDataMembers and GetDataSets describe those members.
	/// </summary>
	public interface IDashboardDataSourceInternal {
		IPickManager GetPickManager(string dataMember);
		bool CanEnableServerMode { get; }
		bool IsServerSideDataProcessingPossible { get; }
		Dashboard Dashboard { get; set; }
		DataSourceProperties Properties { get; }
		bool ContainsMultipleDataMembers { get; }
		/// <summary>
		/// Five events report data, name, caption, filter and processing-mode changes.
		/// CaptionChanged uses the plain EventHandler, so its handlers take only EventArgs.
		/// </summary>
		event EventHandler<DataChangedEventArgs> DataSourceDataChanged;
		event EventHandler<NameChangedEventArgs> NameChanged;
		event EventHandler CaptionChanged;
		event EventHandler<DataSourceChangedEventArgs> DataSourceFilterChanged;
		event EventHandler<DataProcessingModeChangedEventArgs> DataProcessingModeChanged;
		EFDataSourceInfo GetEFDataSourceInfo(string dataMember);
		OlapDataSourceModelInfo GetOlapDataSourceModel();
		SqlServerModeDataSourceModelInfo GetQueryExecutorData(string dataMember);
		IPivotGridDataSource GetPivotDataSource(string dataMember);
		/// <summary>
		/// GetStoragePreview takes the same CreateFileStorageContext type as CreateFileStorage,
		/// while GetStorage needs only the dataMember.
		/// </summary>
		void CreateFileStorage(string queryName, string fileName, CreateFileStorageContext context);
		IDataFlowStorage GetStorage(string dataMember);
		IDataFlowStorage GetStoragePreview(string dataMember, CreateFileStorageContext context);
		/// <summary>
		/// GetIsSqlServerMode takes a DataProcessingMode along with the query name. IsSqlServerMode
		/// takes only the query name.
		/// </summary>
		bool GetIsSqlServerMode(DataProcessingMode dataProcessingMode, string queryName);
		string GetServerModeErrors(string dataMember);
		InferredType ServerGetUnboundExpressionType(string expression, string queryName);
		bool ShowComplexCaption { get; }
		bool ContainsParametersDisplayMember(string valueMember, string displayMember, string queryName);
		List<ViewModel.ParameterValueViewModel> GetParameterValues(DynamicListLookUpSettings lookUpSettings, IActualParametersProvider provider);
		string GetName_13_1();
		bool IsSqlServerMode(string queryName);
		IEnumerable<string> GetDataSets();
		object GetDataSchema(string dataMember);
		void SetParameters(IEnumerable<IParameter> parameters);
		IDataSourceMetadata GetMetadata(string dataMember);
		/// <summary>
		/// There are two XML writers, one with credentials and one without, and LoadFromXml takes
		/// an XElement in return.
		/// </summary>
		XElement SaveToXmlWithCredentials();
		XElement SaveToXml();
		void LoadFromXml(XElement element);
	}
}
