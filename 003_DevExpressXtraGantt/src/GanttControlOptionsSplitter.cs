/*
 * Stores splitter layout options for the Gantt control: which panels show, which panel keeps its
 * width on resize, whether users may drag the splitter, the grip zone width and the splitter
 * width. Every setter goes through SetValue, and OnChanged notifies the owning control via
 * OnOptionsSplitterChanged before the base handling. The two thickness values are rescaled by
 * Scale through the given helper.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.DPI;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.Nodes.Operations;

// ReSharper disable DoNotCallOverridableMethodsInConstructor

namespace DevExpress.XtraGantt {
	public class GanttControlOptionsSplitter : GanttControlBaseOptions {
		int splitterThicknessCore;
		int overlayResizeZoneThicknessCore;
		GanttPanelVisibility panelVisibilityCore;
		GanttFixedPanel fixedPanelCore;
		bool allowResizeCore;
		public GanttControlOptionsSplitter(GanttControl ganttControl) : base(ganttControl) {
			// These initial values match the DefaultValue attributes, so the designer treats them
			// as defaults.
			splitterThicknessCore = 1;
			overlayResizeZoneThicknessCore = 6;
			fixedPanelCore = GanttFixedPanel.Default;
			panelVisibilityCore = GanttPanelVisibility.Default;
			allowResizeCore = true;			
		}
		[DXCategory("Layout"),
		 DefaultValue(GanttPanelVisibility.Default),
		 XtraSerializableProperty,
		 Description("Gets or sets whether the task list, chart or both are visible.")]
		public GanttPanelVisibility PanelVisibility {
			get { return panelVisibilityCore; }
			set {
				SetValue(nameof(PanelVisibility), value, ref panelVisibilityCore);
			}
		}
		[DXCategory("Layout"),
		 DefaultValue(GanttFixedPanel.Default),
		 Description("Gets or sets whether the task list or chart width is fixed when the user resizes the control, or their widths change proportionally."),
		 XtraSerializableProperty]
		public GanttFixedPanel FixedPanel {
			get { return fixedPanelCore; }
			set {
				SetValue(nameof(FixedPanel), value, ref fixedPanelCore);
			}
		}		
		[DefaultValue(true),
		 DXCategory("Behavior"),
		 Description("Gets or sets whether users can change the splitter position."),
		 XtraSerializableProperty]
		public bool AllowResize {
			get { return allowResizeCore; }
			set {
				SetValue(nameof(AllowResize), value, ref allowResizeCore);
			}
		}
		[DefaultValue(6),
		 DXCategory("Behavior"),
		 Description("Gets or sets the splitter grip zone width."),
		 XtraSerializableProperty]
		public int OverlayResizeZoneThickness {
			get { return overlayResizeZoneThicknessCore; }
			set {
				// No lower bound is applied; zero or negative widths are stored as given.
				SetValue(nameof(OverlayResizeZoneThickness), value, ref overlayResizeZoneThicknessCore);
			}		   
		}
		[DefaultValue(1),
		 DXCategory("Layout"),
		 Description("Gets or sets the splitter width."),
		 XtraSerializableProperty]
		public int SplitterThickness {
			get { return splitterThicknessCore; }
			set {
				SetValue(nameof(SplitterThickness), value, ref splitterThicknessCore);
			}
		}
		protected override void OnChanged(BaseOptionChangedEventArgs e) {
			GanttControl.OnOptionsSplitterChanged(this, e);
			base.OnChanged(e);
		}
		protected internal override void Scale(ScaleHelper scaleHelper) {
			base.Scale(scaleHelper);
			// Writes the fields directly, so scaling raises no change notification; each call
			// applies the helper to the current value, not the original one.
			splitterThicknessCore = scaleHelper.ScaleVertical(splitterThicknessCore);
			overlayResizeZoneThicknessCore = scaleHelper.ScaleVertical(overlayResizeZoneThicknessCore);
		}
	}
}
