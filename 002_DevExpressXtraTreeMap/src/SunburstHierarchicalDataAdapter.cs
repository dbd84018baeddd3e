/*
 * Builds sunburst items from a hierarchical data source, using a list of mappings that describe
 * how data source objects become items. The data source and mappings live on a
 * SunburstHierarchicalDataAdapterBehavior, which also decides whether Mappings is serialized,
 * resets it and performs the copy in Assign.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
    public class SunburstHierarchicalDataAdapter : SunburstDataAdapterBase {
        readonly SunburstHierarchicalDataAdapterBehavior behavior;

        [Description("Gets or sets the object that is the data adapter’s data source.")]
        [DXCategory(CategoryName.Data)]
        [DefaultValue(null)]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource {
            get { return behavior.DataSource; }
            set { behavior.DataSource = value; }
        }
        [XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
        [Editor("DevExpress.XtraTreeMap.Design.SunburstMappingEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Returns the collection of mappings that specify how to convert data source objects to sunburst items.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<SunburstHierarchicalDataMapping> Mappings { get { return behavior.Mappings; } }
        bool ShouldSerializeMappings() {
            return behavior.ShouldSerializeMappings();
        }
        void ResetMappings() {
            behavior.ResetMappings();
        }
        public SunburstHierarchicalDataAdapter() {
            // The behavior is created once, with this adapter as its owner.
            behavior = new SunburstHierarchicalDataAdapterBehavior(this);
        }
        protected override SunburstElement CreateObject()
        {
            return new SunburstHierarchicalDataAdapter();
        }
        public override void Assign(SunburstElement obj) {
            base.Assign(obj);
            SunburstHierarchicalDataAdapter c = obj as SunburstHierarchicalDataAdapter;
            // Behavior state is copied only when the source is the same adapter type.
            if (c != null)
                behavior.Assign(c.behavior);
        }
    }
}
