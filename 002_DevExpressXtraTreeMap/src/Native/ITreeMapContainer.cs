/*
 * What a tree-map view needs from its host control: Changing and Changed notifications, repaint,
 * skin state, an events listener, design mode, client bounds, a printing exporter and a service
 * provider.
 */
using DevExpress.XtraPrinting;
using System;
using System.Drawing;


namespace DevExpress.XtraTreeMap.Native {
	public interface ITreeMapContainer {
		void Changed();
		void Changing();
		void Invalidate();
		bool IsSkinActive { get; }
		ITreeMapEventsListener EventsListener { get; }
		bool DesignMode { get; }
		Rectangle ClientRectangle { get; }
		ComponentExporter CreateComponentExporter();
		IServiceProvider ServiceProvider { get; }
	}
}
