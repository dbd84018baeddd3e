namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// <para>Contains custom data that should be loaded for a data source and additional creation options.</para>
	/// </summary>
	public class DataLoadingResult {
		/// <summary>
		/// <para>Gets or sets custom data that should be loaded for a data source.</para>
		/// </summary>
		public object Data { get; set; }
		/// <summary>
		/// <para>Gets or sets whether the data source that differs from the specified one can be used to provide data for a component bound to this data source.</para>
		/// </summary>
		public bool OverwriteDataSourceProperty { get; set; }
	}
}
