/*
 * Adapts a flat data source into tree items by holding the data-member names and the group-member
 * list, and delegating the actual rebuild to the group controller. Each setter that changes a
 * value first tells the adapter via PropertyChanging, then rebuilds. Edits to GroupDataMembers
 * rebuild through the CollectionChanged handler wired in the constructor. Every rebuild runs
 * inside a BeginUpdate/EndUpdate pair on the adapter's items.
 */
using System;
using System.Collections.Generic;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.TreeMap.Native;

namespace DevExpress.XtraTreeMap.Native {
	public class FlatDataAdapterBehavior<T> where T : IOwnedElement, IHierarchicalItem {
		readonly GroupDataMemberCollection groupDataMembers;
		readonly ISupportUpdateDataController groupController;
		readonly IItemsHolder<T> dataAdapter;

		string dataMember = String.Empty;
		string valueDataMember = String.Empty;
		string labelDataMember = String.Empty;

		public object DataSource {
			get { return groupController.DataSource; }
			set {
				if (groupController.DataSource != value) {
					ApplyPropertyChanging();
					groupController.DataSource = value;
					UpdateData();
				}
			}
		}
		public string DataMember {
			get { return dataMember; }
			set {
				if (dataMember != value) {
					ApplyPropertyChanging();
					dataMember = value;
					UpdateData();
				}
			}
		}
		public string ValueDataMember {
			get { return valueDataMember; }
			set {
				if (valueDataMember != value) {
					ApplyPropertyChanging();
					valueDataMember = value;
					UpdateData();
				}
			}
		}
		public string LabelDataMember {
			get { return labelDataMember; }
			set {
				if (labelDataMember != value) {
					ApplyPropertyChanging();
					labelDataMember = value;
					UpdateData();
				}
			}
		}
		public GroupDataMemberCollection GroupDataMembers {
			get { return groupDataMembers; }
		}
		public string GroupDataMembersSerializable {
			get { return groupDataMembers.ToString(); }
			set {
				// A null or empty string leaves the existing group members untouched rather than
				// clearing them.
				if (!string.IsNullOrEmpty(value)) {
					GroupDataMemberCollection members = new GroupDataMemberCollection(value);
					groupDataMembers.Clear();
					groupDataMembers.AddRange(members);
				}
			}
		}
		public FlatDataAdapterBehavior(IItemsHolder<T> dataAdapter, ISupportUpdateDataController groupController) {
			this.dataAdapter = dataAdapter;
			this.groupController = groupController;
			this.groupDataMembers = new GroupDataMemberCollection();
			this.groupDataMembers.CollectionChanged += new CollectionChangedEventHandler<string>(GroupsCollectionChanged);
		}
		void ApplyPropertyChanging() {
			dataAdapter.PropertyChanging();
		}
		void GroupsCollectionChanged(object sender, CollectionChangedEventArgs<string> e) {
			UpdateData();
		}
		public void UpdateData() {
			dataAdapter.Items.BeginUpdate();
			// finally guarantees EndUpdate runs even if the controller throws, so the item
			// collection is not left suspended.
			try {
				this.groupController.UpdateData();
			}
			finally {
				dataAdapter.Items.EndUpdate();
			}
		}
		/// <summary>
		/// DataSource is not copied. Each property assignment that differs triggers its own
		/// rebuild, and Clear and AddRange may each raise CollectionChanged, so one Assign can
		/// rebuild several times.
		/// </summary>
		public void Assign(FlatDataAdapterBehavior<T> behavior) {
			DataMember = behavior.DataMember;
			ValueDataMember = behavior.ValueDataMember;
			LabelDataMember = behavior.LabelDataMember;
			GroupDataMembers.Clear();
			GroupDataMembers.AddRange(behavior.GroupDataMembers);
		}
	}
}
