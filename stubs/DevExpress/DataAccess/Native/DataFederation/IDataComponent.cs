// Stand-in for DevExpress.DataAccess.Native.DataFederation.IDataComponent: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IDataComponent {
		string DataMember { get; }
		void Fill(IEnumerable<DevExpress.Data.IParameter> sourceParameters);
	}
}
