/*
 * Builds a flat adapter's items: one leaf per data row (value and label from the adapter's data
 * members, the row as tag), nested in group items made for each distinct value of each group
 * member. Groups are filled before they are attached, so the adapter reports one change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.TreeMap.Native {
	/// <summary>
	/// UpdateData must run after DataSource is set. It clears the adapter's Items first and then
	/// adds the rebuilt top-level items, so each call replaces the previous result.
	/// </summary>
	public class GroupController : ISupportUpdateDataController {
		/// <summary>
		/// One level of grouping. Groups keeps child groups in first-seen order, GroupsByValue
		/// finds them by value, and Leaves holds the items of rows that end at this node.
		/// </summary>
		class GroupNode {
			public readonly object Value;
			public readonly List<GroupNode> Groups = new List<GroupNode>();
			public readonly Dictionary<object, GroupNode> GroupsByValue = new Dictionary<object, GroupNode>();
			public readonly List<IHierarchicalItem> Leaves = new List<IHierarchicalItem>();
			public GroupNode(object value) { Value = value; }
		}
		/// <summary>
		/// Dictionary keys cannot be null, so rows whose group value is null share this key, and
		/// the group created for them keeps a null Value.
		/// </summary>
		static readonly object NullGroupValue = new object();
		readonly IFlatDataAdapter adapter;
		public GroupController(IFlatDataAdapter adapter) {
			this.adapter = adapter;
		}
		public object DataSource { get; set; }
		static PropertyDescriptor FindProperty(PropertyDescriptorCollection properties, string name) {
			return string.IsNullOrEmpty(name) || properties == null ? null : properties.Find(name, true);
		}
		/// <summary>
		/// Turns a value into a number using the invariant culture. Null, DBNull and values that
		/// fail conversion give 0. For example, "12.5" gives 12.5 and "abc" gives 0.
		/// </summary>
		static double ToDouble(object value) {
			if(value == null || value is DBNull) return 0;
			try {
				return Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
			catch(FormatException) {
				return 0;
			}
			catch(InvalidCastException) {
				return 0;
			}
		}
		/// <summary>
		/// A missing or empty list leaves Items empty. Group member names that match no property
		/// are skipped. A missing value member gives 0 for each row, and a missing label member
		/// gives a null label.
		/// </summary>
		public void UpdateData() {
			IList<IHierarchicalItem> items = adapter.Items;
			items.Clear();
			IDataSourceProvider provider = adapter as IDataSourceProvider;
			string dataMember = provider != null ? provider.DataMember : string.Empty;
			IList list = MasterDetailHelper.GetDataSource(DataSource, dataMember);
			if(list == null || list.Count == 0) return;
			PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
			PropertyDescriptor valueProperty = FindProperty(properties, adapter.ValueDataMember);
			PropertyDescriptor labelProperty = FindProperty(properties, adapter.LabelDataMember);
			List<PropertyDescriptor> groupProperties = new List<PropertyDescriptor>();
			foreach(string group in adapter.Groups) {
				PropertyDescriptor property = FindProperty(properties, group);
				if(property != null) groupProperties.Add(property);
			}
			GroupNode root = new GroupNode(null);
			// Null rows are skipped. Each row descends one level per group property, creating the
			// group the first time its value appears.
			foreach(object row in list) {
				if(row == null) continue;
				GroupNode node = root;
				foreach(PropertyDescriptor groupProperty in groupProperties) {
					object groupValue = groupProperty.GetValue(row) ?? NullGroupValue;
					GroupNode child;
					if(!node.GroupsByValue.TryGetValue(groupValue, out child)) {
						child = new GroupNode(groupValue == NullGroupValue ? null : groupValue);
						node.GroupsByValue.Add(groupValue, child);
						node.Groups.Add(child);
					}
					node = child;
				}
				double value = valueProperty != null ? ToDouble(valueProperty.GetValue(row)) : 0;
				object label = labelProperty != null ? labelProperty.GetValue(row) : null;
				node.Leaves.Add(adapter.CreateItem(value, label, row));
			}
			// Without group properties every leaf ends up in root.Leaves and becomes a top-level
			// item.
			foreach(IHierarchicalItem item in CreateItems(root, 0))
				items.Add(item);
		}
		/// <summary>
		/// Builds group items recursively: children are attached before the group item is added to
		/// the result, and groups come before leaves. For example, rows North/Bikes, South/Bikes,
		/// North/Helmets give North [Bikes, Helmets] followed by South [Bikes].
		/// </summary>
		List<IHierarchicalItem> CreateItems(GroupNode node, int level) {
			List<IHierarchicalItem> result = new List<IHierarchicalItem>();
			foreach(GroupNode group in node.Groups) {
				IHierarchicalItem groupItem = adapter.CreateGroupItem(level, group.Value, null);
				foreach(IHierarchicalItem child in CreateItems(group, level + 1))
					groupItem.Children.Add(child);
				result.Add(groupItem);
			}
			result.AddRange(node.Leaves);
			return result;
		}
	}
}
