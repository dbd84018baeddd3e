// Own type of DashboardCommon, missing from the fragment: an OLAP hierarchy node (its levels: data members, captions, types and the current level).
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class OlapHierarchyDataField : OlapDataField {
		public OlapHierarchyDataField(PickManager pickManager, string dataMember) : base(pickManager, dataMember, DataNodeType.OlapHierarchy) { }
		public int GroupIndex { get; set; }
		public List<string> GroupDataMembers { get; set; }
		public List<string> GroupCaptions { get; set; }
		public Dictionary<string, Type> GroupFieldTypes { get; set; }
	}
}
