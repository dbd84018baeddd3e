// Own type of DashboardCommon, missing from the fragment: base of the per-item exporters (export mode, item data, the printable component).
using System;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// The export mode and item data are fixed at construction. ServerData and ClientState read
	/// through Data on every access, so Data must be non-null before either is used.
	/// </summary>
	public abstract class DashboardItemExporter : IDisposable {
		protected DashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data) {
			Mode = mode;
			Data = data;
		}
		public DashboardExportMode Mode { get; }
		public DashboardItemExportData Data { get; }
		protected DashboardItemServerData ServerData { get { return Data.ServerData; } }
		protected ItemViewerClientState ClientState { get { return Data.ViewerClientState; } }
		/// <summary>
		/// Builds a fresh MultiDimensionalData from the server data and metadata on each call, with
		/// no caching, so callers that need it repeatedly should keep the result.
		/// </summary>
		protected ViewerData.MultiDimensionalData CreateMultiDimensionalData() {
			return new ViewerData.MultiDimensionalData(ServerData.Data, new MultiDimensionalMetadata(ServerData.Metadata));
		}
		public abstract IPrintable PrintableComponent { get; }
		protected virtual void Dispose(bool disposing) { }
		/// <summary>
		/// The virtual Dispose(bool) does nothing here; subclasses override it to release their
		/// resources. SuppressFinalize follows because disposal has already run.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
