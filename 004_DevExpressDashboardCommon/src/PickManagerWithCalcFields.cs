// Own type of DashboardCommon, missing from the fragment: the fields of one data member of a data source (from its schema) together with its calculated fields, and the tree of their nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Browsing.Design;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Schema fields live in a dictionary that ConstructTree fills, while calculated fields are
	/// read from the data source on every query; before ConstructTree runs, only calculated fields
	/// are found and RootNode is unset.
	/// </summary>
	public class PickManagerWithCalcFields : PickManager, IDataSourceSchema, IPickManager {
		readonly string dataMember;
		readonly IDashboardDataSource dataSource;
		readonly string defaultDataMember;
		readonly Dictionary<string, Type> fields = new Dictionary<string, Type>();
		string displayName;
		/// <summary>
		/// The schema is read from defaultDataMember; dataMember only widens the set of calculated
		/// fields that apply.
		/// </summary>
		public PickManagerWithCalcFields(string dataMember, IDashboardDataSource dataSource, string defaultDataMember) {
			this.dataMember = dataMember;
			this.dataSource = dataSource;
			this.defaultDataMember = defaultDataMember;
		}
		public void ConstructTree(string displayName) {
			this.displayName = displayName;
			// Cleared so that calling ConstructTree again rebuilds from the current schema instead
			// of keeping fields that have gone.
			fields.Clear();
			object schema = dataSource.GetDataSourceInternal().GetDataSchema(defaultDataMember);
			// The schema may be an ITypedList or a PropertyDescriptorCollection; any other kind
			// gives no schema fields, and the tree then holds only calculated fields.
			PropertyDescriptorCollection properties = schema is ITypedList typedList ? typedList.GetItemProperties(null) : schema is PropertyDescriptorCollection collection ? collection : null;
			if(properties != null)
				foreach(PropertyDescriptor property in properties)
					fields[property.Name] = property.PropertyType;
			DataMemberNode root = new DataMemberNode(this, null, DataNodeType.DataSource) { DisplayName = DataSourceDisplayName };
			foreach(KeyValuePair<string, Type> field in fields)
				root.ChildNodes.Add(new DataField(this, field.Key) { DisplayName = field.Key, FieldType = DataBindingHelper.GetDataFieldType(field.Value) });
			// Calculated fields are appended after the schema fields, and one sharing a schema
			// field's name gets a second node.
			FillCalculatedFields(root.ChildNodes);
			// Assigned last, so RootNode only ever points to a finished tree.
			RootNode = root;
		}
		protected void FillCalculatedFields(IList nodes) {
			foreach(CalculatedField field in CalculatedFields)
				nodes.Add(new CalculatedDataField(this, field.Name) { DisplayName = field.Name });
		}
		protected override void GetDataSourceName(object dataSource, string dataMember, IPropertiesProvider provider, EventHandler<GetDataSourceDisplayNameEventArgs> callback) {
			callback(this, new GetDataSourceDisplayNameEventArgs(DataSourceDisplayName));
		}
		IEnumerable<CalculatedField> CalculatedFields {
			// A field with no data member applies everywhere. For example, with dataMember
			// "Orders" and default "Sales", fields tagged "", "Orders" or "Sales" pass, while
			// "Customers" does not.
			get { return dataSource.CalculatedFields.Where(f => string.IsNullOrEmpty(f.DataMember) || f.DataMember == dataMember || f.DataMember == defaultDataMember); }
		}
		CalculatedField FindCalcField(string fieldName) { return CalculatedFields.FirstOrDefault(f => f.Name == fieldName); }
		public bool ConstructSimpleName { get { return false; } }
		/// <summary>
		/// The name given to ConstructTree wins; otherwise the data source's Name is used.
		/// </summary>
		public string DataSourceDisplayName { get { return displayName ?? dataSource.Name; } }
		public string DataSourceName { get { return dataSource.ComponentName ?? dataSource.Name; } }
		public bool IsOlap { get { return false; } }
		public bool ShouldProvideFakeData { get { return false; } }
		public bool ContainsField(string fieldName) { return fields.ContainsKey(fieldName) || IsCalcField(fieldName); }
		public string GetDataMemberCaption(string fieldName) { return fieldName; }
		public List<string> GetDataMembers() { return fields.Keys.ToList(); }
		public List<string> GetDataMembersWithCalcFields() { return fields.Keys.Concat(CalculatedFields.Select(f => f.Name)).ToList(); }
		public string GetFieldCaption(string fieldName) { return fieldName; }
		public string GetFieldDisplayName(string fieldName) { return fieldName; }
		public Type GetFieldSourceType(string fieldName) {
			Type type;
			// A schema field's type takes precedence over a calculated field of the same name, and
			// an unknown name returns null.
			if(fields.TryGetValue(fieldName, out type)) return type;
			CalculatedField field = FindCalcField(fieldName);
			// A calculated field's type is the result type of its expression as reported by the
			// data source's controller.
			return field != null ? dataSource.GetCalculatedFieldsController().QueryExpressionType(field).GetResultType() : null;
		}
		public DataFieldType GetFieldType(string fieldName) { return DataBindingHelper.GetDataFieldType(GetFieldSourceType(fieldName)); }
		/// <summary>
		/// Short-circuits, so the aggregate check runs only for names that are calculated fields.
		/// </summary>
		public bool IsAggregateCalcField(string fieldName) { return IsCalcField(fieldName) && CalculatedField.CheckHasAggregate(fieldName, dataSource.GetCalculatedFieldsController()); }
		public bool IsCalcField(string fieldName) { return FindCalcField(fieldName) != null; }
		public bool IsOlapHierarchyDataField(string fieldName) { return false; }
		Type IPickManager.GetFieldSourceType(string fieldName) { return GetFieldSourceType(fieldName); }
		DevExpress.Data.Browsing.Design.INode IPickManager.RootNode { get { return RootNode; } }
	}
}
