// Stand-in for the navigation buttons calculator: the area of the containers of a resource.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Drawing {
	public class NavigationButtonsLayoutCalculator {
		public NavigationButtonsLayoutCalculator(PrevNextAppointmentIntervalPairCollection data, GraphicsCache cache, SchedulerViewInfoBase viewInfo, NavigationButtonPainter painter, bool makeHorzOverlap) {
			Data = data; Cache = cache; ViewInfo = viewInfo; Painter = painter; MakeHorzOverlap = makeHorzOverlap;
		}
		public PrevNextAppointmentIntervalPairCollection Data { get; private set; }
		public GraphicsCache Cache { get; private set; }
		public SchedulerViewInfoBase ViewInfo { get; private set; }
		public NavigationButtonPainter Painter { get; private set; }
		public bool MakeHorzOverlap { get; private set; }
		public SchedulerCoordConverter CoordConverter { get { return Painter.CoordConverter; } }
		protected internal virtual SchedulerViewCellContainerCollection FilterContainersByResource(SchedulerViewCellContainerCollection containers, Resource resource) {
			SchedulerViewCellContainerCollection result = new SchedulerViewCellContainerCollection();
			result.AddRange(containers.Where(c => c.Resource == resource));
			return result;
		}
		protected internal virtual Rectangle CalculateContainersBounds(SchedulerViewCellContainerCollection containers) {
			if (containers.Count == 0) return Rectangle.Empty;
			Rectangle r = containers[0].Bounds;
			foreach (SchedulerViewCellContainer c in containers) r = Rectangle.Union(r, c.Bounds);
			return r;
		}
	}
}
