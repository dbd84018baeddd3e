// Stand-in for DevExpress.XtraScheduler.SchedulerViewBase: a view of the control with its inner view, view info and options.
using System;
using System.Drawing;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler {
	public class SchedulerViewBase {
		public SchedulerViewBase(SchedulerControl control) { Control = control; InnerView = CreateInnerView(); FilteredResources = new ResourceBaseCollection(); ThreadManager = new ViewInfoThreadManager(); }
		protected virtual InnerSchedulerViewBase CreateInnerView() { return new InnerSchedulerViewBase(this); }
		public SchedulerControl Control { get; private set; }
		public InnerSchedulerViewBase InnerView { get; private set; }
		public SchedulerViewInfoBase ViewInfo { get; set; }
		public ResourceBaseCollection FilteredResources { get; private set; }
		public bool ShowMoreButtons { get; set; } = true;
		public SchedulerGroupType GroupType { get; set; }
		public SchedulerAsyncMode UseAsyncMode { get; set; } = SchedulerAsyncMode.Async;
		public ViewInfoThreadManager ThreadManager { get; private set; }
		public int InvalidateCount { get; private set; }
		public void Invalidate() { InvalidateCount++; }
		public Color GetResourceColor(object resourceId) { return Color.Empty; }
	}
}
