/*
 * Wraps flat and hierarchical list data sources for the Gantt control, and gives each one a column
 * collection that reads the current ChartMappings through its owning data object. Each column
 * collection declines to treat the property named by PredecessorsFieldName as a detail descriptor,
 * even when the tree list base class would. Because the field name is read on every check, a
 * changed mapping affects later column builds.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Data;

namespace DevExpress.XtraGantt.Data {
    public class GanttListData : ListData {
        public GanttListData(GanttControl ganttControl, IList list) : base(ganttControl, list) { }
        public GanttControl GanttControl {
            // The cast relies on the tree list passed to the base constructor being the
            // GanttControl given to this constructor.
            get { return (GanttControl)TreeList; }
        }

        /// <summary>
        /// Called by the base data class when it builds columns; passing this object lets the
        /// collection reach GanttControl later.
        /// </summary>
        protected override DataColumnInfoCollection CreateColumns() {
            return new GanttListDataColumnInfoCollection(this);
        }
    }

    public class GanttListDataColumnInfoCollection : ListDataColumnInfoCollection {
        public GanttListDataColumnInfoCollection(GanttListData data) : base(data) { }

        protected new GanttListData Data { get { return (GanttListData)base.Data; } }

        protected override bool IsDetailDescriptor(PropertyDescriptor descriptor) {
            // Returns false for the mapped predecessors property even when the base check accepts
            // it, so that property is kept out of the base's detail handling.
            return base.IsDetailDescriptor(descriptor) && 
                descriptor.Name != Data.GanttControl.ChartMappings.PredecessorsFieldName;
        }
    }

    public class GanttHierarchicalListData : HierarchicalListData {
        public GanttHierarchicalListData(GanttControl ganttControl, IList list) : base(ganttControl, list) { }
        public GanttControl GanttControl {
            get { return (GanttControl)TreeList; }
        }

        /// <summary>
        /// Same wiring as the flat version: the collection gets this object so it can reach the
        /// control's mappings.
        /// </summary>
        protected override DataColumnInfoCollection CreateColumns() {
            return new GanttHierarchicalListDataColumnInfoCollection(this);
        }
    }

    public class GanttHierarchicalListDataColumnInfoCollection : HierarchicalListDataColumnInfoCollection {
        public GanttHierarchicalListDataColumnInfoCollection(GanttHierarchicalListData data) : base(data) { }

        protected new GanttHierarchicalListData Data { get { return (GanttHierarchicalListData)base.Data; } }

        protected override bool IsDetailDescriptor(PropertyDescriptor descriptor) {
            // Same predecessors exclusion as the flat collection, applied to hierarchical sources.
            return base.IsDetailDescriptor(descriptor) &&
                descriptor.Name != Data.GanttControl.ChartMappings.PredecessorsFieldName;
        }
    }
}
