/*
 * Treemap data adapters. TreeMapDataAdapterBase owns a TreeMapItemCollection and turns its changes
 * into DataAdapterChanged. TreeMapFlatDataAdapter builds items from a bound data source through a
 * FlatDataAdapterBehavior, which holds the source, value, label and grouping member names and
 * calls back through IFlatDataAdapter to create leaf and group items in InnerItems. A nested type
 * converter offers the source's column names as a drop-down list for LabelDataMember, and
 * GroupDataMemberCollection parses a separated string of group member names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Globalization;
using DevExpress.Data.Helpers;
using DevExpress.TreeMap;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Specialized;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Design;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;
using DevExpress.TreeMap.Native;
namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// Carries no data; handlers learn only that the adapter changed.
	/// </summary>
	public class DataAdapterChangedEventArgs : EventArgs {
		public DataAdapterChangedEventArgs() { }
	}
	public abstract class TreeMapDataAdapterBase : TreeMapElement, IItemsHolder<TreeMapItem>, ISupportPropertyChanged, ITreeMapDataAdapter {
		readonly TreeMapItemCollection items;
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[NonTestableProperty]
		[XtraSerializableProperty]
		public string TypeNameSerializable {
			get {
				return GetType().Name;
			}
		}
		public TreeMapDataAdapterBase() {
			this.items = new TreeMapItemCollection();
			// Each collection change notification raises DataAdapterChanged.
			this.items.CollectionChanged += delegate { RaiseDataAdapterChanged(); };
		}
		IEnumerable<ITreeMapItem> ITreeMapDataAdapter.Items { get { return items; } }
		void ISupportPropertyChanged.PropertyChanged(UpdateType updateType) {
			// Reports UpdateType.Data whatever type arrives, so every property change on a treemap
			// adapter is processed as a data update.
			ProcessChanged(UpdateType.Data);
		}
		void ISupportPropertyChanged.PropertyChanging() {
			ApplyPropertyChanging();
		}
		HierarchicalItemCollectionBase<TreeMapItem> IItemsHolder<TreeMapItem>.Items {
			get { return items; }
		}
		void RaiseDataAdapterChanged() {
			if (DataAdapterChanged != null)
				DataAdapterChanged(this, new DataAdapterChangedEventArgs());
		}
		protected override void OnOwnerChanged(HierarchicalElement oldOwner, HierarchicalElement newOwner) {
			((IOwnedElement)items).Owner = newOwner;
		}
		protected override TreeMapElement CreateObjectForClone() {
			return CreateObject();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapDataAdapterBase dataAdapter = obj as TreeMapDataAdapterBase;
			if (dataAdapter != null) {
				// Existing items are removed first, then the source's item references are added
				// one by one.
				items.Clear();
				foreach (TreeMapItem item in dataAdapter.items) {
					items.Add(item);
				}
			}
		}
		public event DataAdapterChangedEventHandler DataAdapterChanged;
		/// <summary>
		/// Each concrete adapter returns a new instance of its own type, which CreateObjectForClone
		/// uses.
		/// </summary>
		protected abstract TreeMapElement CreateObject();
		protected internal IList<IHierarchicalItem> InnerItems { get { return (IList<IHierarchicalItem>)this.items; } }
	}
	public class TreeMapFlatDataAdapter : TreeMapDataAdapterBase, IFlatDataAdapter, IDataSourceProvider {
		/// <summary>
		/// Holds the binding state and logic; the adapter's data properties forward to it.
		/// </summary>
		readonly FlatDataAdapterBehavior<TreeMapItem> behavior;
		[AttributeProvider(typeof(IListSource)),
		   Category("Data"),
		   DefaultValue(null),
		   Description("Gets or sets the object that is the data source of the data adapter.")
		   ]
		public object DataSource {
			get { return behavior.DataSource; }
			set { behavior.DataSource = value; }
		}
		[Description("Specifies the name of an object in a data source providing data for a data adapter."),
		Category("Data"),
		DefaultValue(""),
		Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing"),
		XtraSerializableProperty
		]
		public string DataMember {
			get { return behavior.DataMember; }
			set { behavior.DataMember = value; }
		}
		[Description("Gets or sets the name of the data field whose values are used to automatically generate TreeMapItem.Value values."),
		Category("Data"),
		DefaultValue(""),
		Editor("DevExpress.XtraTreeMap.Design.DataMemberEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		XtraSerializableProperty
		]
		public string ValueDataMember {
			get { return behavior.ValueDataMember; }
			set { behavior.ValueDataMember = value; }
		}
		[Description("Gets or sets the name of the data field whose values are used to automatically generate TreeMapItem.Label values."),
		Category("Data"),
		DefaultValue(""),
		Editor("DevExpress.XtraTreeMap.Design.DataMemberEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		XtraSerializableProperty
		]
		[TypeConverter(typeof(MapColumnNameConverter))]
		public string LabelDataMember {
			get { return behavior.LabelDataMember; }
			set { behavior.LabelDataMember = value; }
		}
		[Description("Gets or sets the names of data members of the data source used to group tree map items generated from the data source."),
		Editor("DevExpress.XtraTreeMap.Design.StringCollectionEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
		public GroupDataMemberCollection GroupDataMembers {
			get { return behavior.GroupDataMembers; }
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		[XtraSerializableProperty, DefaultValue(""), NonTestableProperty]
		public string GroupDataMembersSerializable {
			get { return behavior.GroupDataMembersSerializable; }
			set { behavior.GroupDataMembersSerializable = value; }
		}
		public TreeMapFlatDataAdapter() {
			// The behavior gets this adapter as its IFlatDataAdapter callback, plus a
			// GroupController built on the same adapter.
			behavior = new FlatDataAdapterBehavior<TreeMapItem>(this, new GroupController(this));
		}
		#region IFlatDataAdapter Members
		IList<IHierarchicalItem> IFlatDataAdapter.Items { get { return InnerItems; } }
		IHierarchicalItem IFlatDataAdapter.CreateItem(double value, object labelObject, object tag) {
			// Leaf items take their value, label and tag from the data and pass null as the fourth
			// constructor argument.
			return new TreeMapItem(value, labelObject, tag, null);
		}
		IHierarchicalItem IFlatDataAdapter.CreateGroupItem(int groupLevel, object labelObject, object tag) {
			// Group items start with value 0 and use the edited label both as the label and as the
			// fourth constructor argument.
			object newLabel = EditGroupLabel(groupLevel, labelObject);
			return new TreeMapItem(0, newLabel, tag, newLabel);
		}
		void IFlatDataAdapter.UpdateData() {
			behavior.UpdateData();
		}
		IEnumerable<string> IFlatDataAdapter.Groups { get { return behavior.GroupDataMembers; } }
		#endregion
		protected override TreeMapElement CreateObject() {
			return new TreeMapFlatDataAdapter();
		}
		/// <summary>
		/// Lets subclasses change a group label per group level; the default returns it unchanged.
		/// </summary>
		protected virtual object EditGroupLabel(int groupLevel, object labelObject) {
			return labelObject;
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapFlatDataAdapter dataAdapter = obj as TreeMapFlatDataAdapter;
			if (dataAdapter != null) {
				behavior.Assign(dataAdapter.behavior);
			}
		}
		/// <summary>
		/// Supplies the bound source's column names as standard values for LabelDataMember in the
		/// property grid.
		/// </summary>
		internal class MapColumnNameConverter : StringConverter {
			StringCollection GetColumnNames(ITypeDescriptorContext context) {
				// Without a context or an adapter instance the list is empty, leaving only the
				// empty entry that GetStandardValues adds.
				if (context == null) return new StringCollection();
				TreeMapFlatDataAdapter dataAdapter = context.Instance as TreeMapFlatDataAdapter;
				if (dataAdapter == null) return new StringCollection();
				return GetColumnNames(GetList(dataAdapter.DataSource, dataAdapter.DataMember), dataAdapter.DataMember);
			}
			StringCollection GetColumnNames(IList listSource, string dataMember) {
				List<string> names = new List<string>();
				// Exceptions from binding are swallowed, so a source that cannot be read yields
				// only the names gathered before the failure.
				try {
					PropertyDescriptorCollection items = GetItemProperties(listSource, "");
					if (items != null) {
						for (int i = 0; i < items.Count; i++) {
							names.Add(items[i].Name);
						}
					}
				}
				catch {
				}
				// Sorted with the default string comparer, which depends on the current culture.
				names.Sort();
				StringCollection result = new StringCollection();
				result.AddRange(names.ToArray());
				return result;
			}
			PropertyDescriptorCollection GetItemProperties(object dataSource, string dataMember) {
				BindingManagerBase manager = GetBindingManager(dataSource, dataMember);
				if (manager == null) return null;
				return manager.GetItemProperties();
			}
			/// <summary>
			/// Uses the converter's own BindingContext. A non-empty data member selects a member of
			/// the source, and any failing lookup returns null.
			/// </summary>
			BindingManagerBase GetBindingManager(object dataSource, string dataMember) {
				BindingManagerBase result = null;
				if (dataSource != null) {
					try {
						if (dataMember.Length > 0) {
							result = bindingContext[dataSource, dataMember];
						}
						else {
							result = bindingContext[dataSource];
						}
					}
					catch {
					}
				}
				return result;
			}
			IList GetList(object dataSource, string dataMember) {
				if (dataMember == null) dataMember = String.Empty;
				// A DataSet with a named member is resolved without the binding context; any other
				// source is resolved with it. A null member was turned into an empty one just
				// above.
				bool useList = (dataSource is DataSet && dataMember.Length > 0) ? false : true;
				return MasterDetailHelper.GetDataSource(useList ? this.bindingContext : null, dataSource, dataMember);
			}
			public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
				StringCollection columns = GetColumnNames(context);
				// The empty entry lets the user clear the label member from the list.
				columns.Add(String.Empty);
				return new TypeConverter.StandardValuesCollection(columns);
			}
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
				return true;
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
				// Null or empty values are shown as an empty string rather than being passed to
				// the base converter.
				if (string.IsNullOrEmpty(value as string))
					return "";
				return base.ConvertTo(context, culture, value, destinationType);
			}
			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
				string stringValue = value as string;
				// Null or empty input is stored as string.Empty.
				if (string.IsNullOrEmpty(stringValue) || string.Compare(stringValue, "", true, CultureInfo.CurrentCulture) == 0)
					return string.Empty;
				return base.ConvertFrom(context, culture, value);
			}
			/// <summary>
			/// Created for each converter instance and used by every binding lookup above.
			/// </summary>
			BindingContext bindingContext = new BindingContext();
		}
	}
	/// <summary>
	/// Collection of group member names that can be rebuilt from a separated string.
	/// </summary>
	public class GroupDataMemberCollection : TreeMapNotificationCollection<string> {
		internal GroupDataMemberCollection(string str)
			: base(str) {
		}		
		public GroupDataMemberCollection() { }
		protected override void CreateCollection(string str, char separator) {
			str.Trim();
			string[] parts = str.Split(separator);
			// Every part is kept after trimming, including empty ones, so "a,,b" with separator
			// ',' yields "a", "" and "b".
			for (int i = 0; i < parts.Length; i++) {
				InnerList.Add(parts[i].Trim());
			}
		}
	}
}
