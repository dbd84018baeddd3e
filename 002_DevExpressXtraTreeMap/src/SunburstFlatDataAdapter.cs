/*
 * Builds sunburst items from a flat data source in which each record supplies a value, a label and
 * grouping fields. All settings are kept on a FlatDataAdapterBehavior, which calls back through
 * the IFlatDataAdapter members to create leaf and group items and to fill InnerItems. Group items
 * get a value of zero and carry their label, after EditGroupLabel, in two constructor positions.
 * Assign copies the behavior's settings from another flat adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
    public class SunburstFlatDataAdapter : SunburstDataAdapterBase, IFlatDataAdapter, IDataSourceProvider {
        /// <summary>
        /// Created once in the constructor; every data property reads and writes through it.
        /// </summary>
        readonly FlatDataAdapterBehavior<SunburstItem> behavior;

        [Description("Gets or sets the object that is the data adapter’s data source.")]
        [DXCategory(CategoryName.Data)]
        [DefaultValue(null)]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource {
            get { return behavior.DataSource; }
            set { behavior.DataSource = value; }
        }
        [Description("Specifies the data source object’s name that provides data for the data adapter.")]
        [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        [DXCategory(CategoryName.Data)]
        [DefaultValue("")]
        [XtraSerializableProperty]
        public string DataMember {
            get { return behavior.DataMember; }
            set { behavior.DataMember = value; }
        }
        [TypeConverter(typeof(TreeMapFlatDataAdapter.MapColumnNameConverter))]
        [Editor("DevExpress.XtraTreeMap.Design.DataMemberEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [XtraSerializableProperty]
        [DefaultValue("")]
        [DXCategory(CategoryName.Data)]
        [Description("Gets or sets the name of the data field whose values are used to generate SunburstItem.Value values.")]
        public string ValueDataMember {
            get { return behavior.ValueDataMember; }
            set { behavior.ValueDataMember = value; }
        }

        [TypeConverter(typeof(TreeMapFlatDataAdapter.MapColumnNameConverter))]
        [Editor("DevExpress.XtraTreeMap.Design.DataMemberEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [XtraSerializableProperty]
        [DefaultValue("")]
        [DXCategory(CategoryName.Data)]
        [Description("Gets or sets the name of the data field whose values are used to automatically generate SunburstItem.Label values.")]
        public string LabelDataMember {
            get { return behavior.LabelDataMember; }
            set { behavior.LabelDataMember = value; }
        }
        [XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
        [Editor("DevExpress.XtraTreeMap.Design.StringCollectionEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Gets or sets the names of data source members used to group sunburst items generated from the data source.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GroupDataMemberCollection GroupDataMembers {
            // No setter and hidden from designer serialization; the groups are persisted as text
            // through GroupDataMembersSerializable.
            get { return behavior.GroupDataMembers;}
        }
        [XtraSerializableProperty]
        [DefaultValue("")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonTestableProperty]
        public string GroupDataMembersSerializable
        {
            // Text form of GroupDataMembers for the Xtra serializer; the conversion is done by the
            // behavior.
            get { return behavior.GroupDataMembersSerializable; }
            set { behavior.GroupDataMembersSerializable = value; }
        }
        public SunburstFlatDataAdapter()
        {   
            // The behavior gets this adapter and a GroupController over it, so it can call back
            // into the IFlatDataAdapter members below.
            behavior = new FlatDataAdapterBehavior<SunburstItem>(this, new GroupController(this));
        }

        #region IFlatDataAdapter
        IList<IHierarchicalItem> IFlatDataAdapter.Items {
            // Items created by the behavior go into the base class's InnerItems list.
            get { return InnerItems; }
        }

        IHierarchicalItem IFlatDataAdapter.CreateItem(double value, object labelObject, object tag)
        {
            // Leaf item: the record's value, label object and tag, with null in the last position
            // that group items fill with their label.
            return new SunburstItem(value, labelObject, tag, null);
        }

        IHierarchicalItem IFlatDataAdapter.CreateGroupItem(int groupLevel, object labelObject, object tag)
        {
            // groupLevel only reaches EditGroupLabel, whose default returns the label unchanged.
            var editedLabel = EditGroupLabel(groupLevel, labelObject);
            // Group items get value 0.0 and the edited label in both label positions.
            return new SunburstItem(0.0, editedLabel, tag, editedLabel);
        }
        void IFlatDataAdapter.UpdateData() {
            behavior.UpdateData();
        }
        IEnumerable<string> IFlatDataAdapter.Groups
        {
            // Returns the collection itself, so enumeration sees its current contents.
            get { return behavior.GroupDataMembers; }
        }
        #endregion
        protected override SunburstElement CreateObject()
        {
            return new SunburstFlatDataAdapter();
        }
        /// <summary>
        /// Derived adapters override this to change group labels per level.
        /// </summary>
        protected virtual object EditGroupLabel(int groupLevel, object labelObject) {
            return labelObject;
        }
        public override void Assign(SunburstElement obj) {
            base.Assign(obj);
            SunburstFlatDataAdapter c = obj as SunburstFlatDataAdapter;
            // Behavior state is copied only when the source is also a flat adapter; otherwise only
            // base.Assign applies.
            if (c != null)
                behavior.Assign(c.behavior);
        }
    }
}
