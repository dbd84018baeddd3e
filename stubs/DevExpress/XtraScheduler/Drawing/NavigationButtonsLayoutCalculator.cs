// Stand-in for the navigation buttons calculator: the area of the containers of a resource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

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
		public Rectangle CalculateButtonsArea(Resource resource) { return CalculateContainersBounds(FilterContainersByResource(ViewInfo.CellContainers, resource)); }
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
