// Own type of DashboardCommon, missing from the fragment (third part): what the data service asks of a data item: drill-down requests, axis and dimension names, metadata.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem {
		public event EventHandler<RequestDrillDownParametersEventArgs> RequestDrillDownParameters;
		public event EventHandler<RequestDrillDownControllerEventArgs> RequestDrillDownController;
		protected IDrillDownParameters RaiseRequestDrillDownParameters() {
			var args = new RequestDrillDownParametersEventArgs(ComponentName);
			RequestDrillDownParameters?.Invoke(this, args);
			return args.Parameters;
		}
		protected IDrillDownController RaiseRequestDrillDownController() {
			var args = new RequestDrillDownControllerEventArgs(ComponentName);
			RequestDrillDownController?.Invoke(this, args);
			return args.Controller;
		}
		public virtual string[] GetAxisNames() { return new string[0]; }
		public MultiDimensionalMetadataDTO GetMetadata(DataQueryParameters parameters) {
			GetMetadataInternal(new MetadataBuilder());
			return new MultiDimensionalMetadataDTO { DataSourceColumns = GetDataMembers().Distinct().ToList() };
		}
	}
}
