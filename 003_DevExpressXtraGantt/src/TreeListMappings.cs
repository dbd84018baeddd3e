/*
 * Exposes the Gantt control's data-mapping settings as one options group by forwarding every
 * property straight to the embedded tree list reached through GanttControl.TreeList. Nothing is
 * stored here: each getter reads the tree list at access time and each setter writes through to
 * it, so a change made directly on the tree list shows up here, and the reverse. The attributes
 * only steer the designer and layout serialization; what each value means and how the values
 * interact is decided by the tree list itself.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
namespace DevExpress.XtraGantt {
	/// <summary>
	/// Holds no fields of its own; the only shared state is the tree list reached through the base
	/// class's GanttControl, so every accessor depends on that control having its tree list when
	/// the property is used.
	/// </summary>
	public class TreeListMappings : GanttControlBaseOptions {
		/// <summary>
		/// The control is handed to the base options class, which supplies the GanttControl
		/// property that every forwarded accessor below goes through.
		/// </summary>
		public TreeListMappings(GanttControl ganttControl)
			: base(ganttControl) {
		}
		/// <summary>
		/// The column form here and the field-name form below describe the same setting in two
		/// ways; this class does nothing to keep the pair in step, since each one forwards to its
		/// own tree list property.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue(null), DXCategory("Data")]
		[Description("Gets or sets the column in which tree list nodes display their expand/collapse buttons.")]
		public TreeListColumn HierarchyColumn {
			get { return GanttControl.TreeList.HierarchyColumn; }
			set { GanttControl.TreeList.HierarchyColumn = value; }
		}
		/// <summary>
		/// The type converter is named by a string rather than a Type, so this runtime assembly
		/// needs no reference to the design-time assembly, which is resolved only when a designer
		/// asks for the converter.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue(""), DXCategory("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets the name of a field in the underlying data source whose tree list column displays the node expand/collapse buttons.")]
		public string HierarchyFieldName {
			get { return GanttControl.TreeList.HierarchyFieldName; }
			set { GanttControl.TreeList.HierarchyFieldName = value; }
		}
		/// <summary>
		/// TreeViewFieldName and TreeViewColumn pair up like the hierarchy settings above, each
		/// writing its own tree list property with no synchronization here.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue(""), DXCategory("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets the only field whose values are displayed by the control in TreeView visual style.")]
		public string TreeViewFieldName {
			get { return GanttControl.TreeList.TreeViewFieldName; }
			set { GanttControl.TreeList.TreeViewFieldName = value; }
		}
		[XtraSerializableProperty(), DefaultValue(null), DXCategory("Data")]
		[Description("Gets or sets the only column whose values are displayed by the control in TreeView visual style.")]
		public TreeListColumn TreeViewColumn {
			get { return GanttControl.TreeList.TreeViewColumn; }
			set { GanttControl.TreeList.TreeViewColumn = value; }
		}
		/// <summary>
		/// AutoFillColumn and AutoFillFieldName follow the same column and field-name pairing; a
		/// null column and an empty name are the declared defaults, which the designer treats as
		/// unchanged values.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue(null), DXCategory("Data")]
		[Description("Gets or sets a column that automatically stretches to occupy all available empty space when the column auto-width functionality is disabled.")]
		public TreeListColumn AutoFillColumn {
			get { return GanttControl.TreeList.AutoFillColumn; }
			set { GanttControl.TreeList.AutoFillColumn = value; }
		}
		[XtraSerializableProperty(), DefaultValue(""), DXCategory("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets a data source field whose associated Tree List column should automatically resize to occupy all available TreeList space.")]
		public string AutoFillFieldName {
			get { return GanttControl.TreeList.AutoFillFieldName; }
			set { GanttControl.TreeList.AutoFillFieldName = value; }
		}
		/// <summary>
		/// Unlike its neighbours, this property has no XtraSerializableProperty attribute and uses
		/// the standard Category attribute, so only the other properties take part in the
		/// DevExpress layout serialization; the editor attribute gives the designer a drop-down
		/// list of data members.
		/// </summary>
		[DefaultValue(""), Category("Data"), Localizable(true)]
		[Description("Gets or sets a specific list in a data source whose data is displayed by the TreeList control.")]
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", typeof(UITypeEditor))]
		public string DataMember {
			get { return GanttControl.TreeList.DataMember; }
			set { GanttControl.TreeList.DataMember = value; }
		}
		/// <summary>
		/// DefaultValue only tells the designer when to skip writing the property out; it does not
		/// set the tree list's value, which this getter simply reads back.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue("ImageIndex"), Category("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets the name of the field whose values represent select image indexes for corresponding nodes.")]
		public string ImageIndexFieldName {
			get { return GanttControl.TreeList.ImageIndexFieldName; }
			set { GanttControl.TreeList.ImageIndexFieldName = value; }
		}
		/// <summary>
		/// KeyFieldName and ParentFieldName work as a pair: the parent field is meant to hold
		/// values of the key field, so renaming one without the other changes how records are
		/// linked into a tree.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue("ID"), Category("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets the name of the key field that uniquely identifies records in the data source.")]
		public string KeyFieldName {
			get { return GanttControl.TreeList.KeyFieldName; }
			set { GanttControl.TreeList.KeyFieldName = value; }
		}
		[XtraSerializableProperty(), DefaultValue("ParentID"), Category("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets the data source field that identifies each record’s parent.")]
		public string ParentFieldName {
			get { return GanttControl.TreeList.ParentFieldName; }
			set { GanttControl.TreeList.ParentFieldName = value; }
		}
		/// <summary>
		/// Names a collection property on bound objects rather than a column, so it applies to
		/// object hierarchies instead of the flat key and parent layout above.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue(""), Category("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets the name of the collection property that returns child items in a bound business object.")]
		public string ChildListFieldName {
			get { return GanttControl.TreeList.ChildListFieldName; }
			set { GanttControl.TreeList.ChildListFieldName = value; }
		}
		[XtraSerializableProperty(), DefaultValue(""), Category("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets the name of the field that automatically provides data for preview sections.")]
		public string PreviewFieldName {
			get { return GanttControl.TreeList.PreviewFieldName; }
			set { GanttControl.TreeList.PreviewFieldName = value; }
		}
		/// <summary>
		/// Values from this field feed node check states through the tree list; this class performs
		/// no conversion of its own.
		/// </summary>
		[XtraSerializableProperty(), DefaultValue(""), Category("Data")]
		[TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Description("Gets or sets the name of the field whose values define the node check states.")]
		public string CheckBoxFieldName {
			get { return GanttControl.TreeList.CheckBoxFieldName; }
			set { GanttControl.TreeList.CheckBoxFieldName = value; }
		}
	}
}
