/*
 * A data adapter that builds its items from the rows of a flat data source, grouped by the
 * values of the group members.
 */
using System.Collections.Generic;

namespace DevExpress.TreeMap.Native {
	public interface IFlatDataAdapter {
		IList<IHierarchicalItem> Items { get; }
		IEnumerable<string> Groups { get; }
		string ValueDataMember { get; }
		string LabelDataMember { get; }
		IHierarchicalItem CreateItem(double value, object labelObject, object tag);
		IHierarchicalItem CreateGroupItem(int groupLevel, object labelObject, object tag);
		void UpdateData();
	}
}
