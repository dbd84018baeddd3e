// Stand-in for DevExpress.DataAccess.Native.DataFederation.IPickManager: the data member tree of a data source (its root) and the source types of its fields.
using System;
using DevExpress.Data.Browsing.Design;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IPickManager {
		INode RootNode { get; }
		Type GetFieldSourceType(string fieldName);
	}
}
