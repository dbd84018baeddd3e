// Own type of DashboardCommon, missing from the fragment: the field tree of a data member, as the data sources and metadata models use it.
using System;
using System.Collections.Generic;
using DevExpress.Data.Browsing.Design;
namespace DevExpress.DashboardCommon.Native {
	public interface IPickManager {
		INode RootNode { get; }
		Type GetFieldSourceType(string fieldName);
		void Expand(IEnumerable<string> dataMembers);
	}
}
