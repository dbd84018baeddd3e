/*
 * Null-object ITreeMapContainer for controls created without a host: its change and invalidate
 * notifications do nothing, it reports no skin, design mode, events listener, exporter or service
 * provider, and its client area is the default control size (400 by 200) placed at the origin.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Drawing;
	using DevExpress.XtraTreeMap;
	using DevExpress.XtraPrinting;

	public class EmptyTreeMapContainer : ITreeMapContainer {
		public void Changed() {
		}
		public void Changing() {
		}
		public void Invalidate() {
		}
		public bool IsSkinActive { get { return false; } }
		public ITreeMapEventsListener EventsListener { get { return null; } }
		public bool DesignMode { get { return false; } }
		public Rectangle ClientRectangle { get { return new Rectangle(Point.Empty, InnerHierarchicalControlBase.DefaultMapControlSize); } }
		public ComponentExporter CreateComponentExporter() {
			return null;
		}
		public IServiceProvider ServiceProvider {
			get { return null; }
		}
	}
}
