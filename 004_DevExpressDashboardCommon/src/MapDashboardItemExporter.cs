// Own type of DashboardCommon, missing from the fragment: base of the map item exporters: the subclass builds the map view control, which is the printable component.
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardCommon {
	public abstract class MapDashboardItemExporter : DashboardItemExporter {
		MapDashboardItemViewControl viewControl;
		protected MapDashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data, DashboardFontInfo fontInfo) : base(mode, data) {
			FontInfo = fontInfo;
		}
		public DashboardFontInfo FontInfo { get; }
		public override IPrintable PrintableComponent {
			get {
				if(viewControl == null)
					viewControl = InitializeViewControl();
				return viewControl;
			}
		}
		protected abstract MapDashboardItemViewControl InitializeViewControl();
		// The viewer's own viewport is used when its client state carries one.
		protected virtual bool NeedToSetClientViewportState() {
			return ClientState != null && ClientState.SpecificState != null && ClientState.SpecificState.ContainsKey("MapViewportState");
		}
	}
}
