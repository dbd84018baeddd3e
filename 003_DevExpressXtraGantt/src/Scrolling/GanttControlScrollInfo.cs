/*
 * Manages the Gantt control's scroll bars: the inherited horizontal bar is redirected to the tree
 * panel, and a second horizontal bar scrolls the chart panel. The base horizontal members are
 * sealed and forwarded to HTree-named virtual members, so subclasses customize the tree bar
 * through those. UpdateChartHScroll shows or hides the chart bar, sizes it from the chart view
 * info, and recalculates all bars when its visibility flips, since the vertical bar's height
 * depends on it. GanttChartHScrollBar maps chart positions onto an int bar, scaling ranges above
 * 100000.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList.Scrolling;

namespace DevExpress.XtraGantt.Scrolling {
	public class GanttScrollInfo : ScrollInfo {
		GanttChartHScrollBar chartHScrollBar;
		const int VScrollStep = 12;
		GanttControl Owner { get; }
		public GanttScrollInfo(GanttControl owner) : base(owner) {
			Owner = owner;
			// The bar starts hidden and out of tab order; UpdateChartHScrollCore replaces these
			// change values once the content is measured.
			chartHScrollBar = CreateChartScrollBar();
			chartHScrollBar.SetVisibility(false);
			chartHScrollBar.TabStop = false;
			chartHScrollBar.SmallChange = 1;
			chartHScrollBar.LargeChange = 1;
			chartHScrollBar.Anchor = System.Windows.Forms.AnchorStyles.None;
			ScrollBarBase.ApplyUIMode(chartHScrollBar);
		}
		protected virtual Rectangle GetHTreeScrollBounds(Rectangle client) {
			if(Owner.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Chart)
				return Rectangle.Empty;
			Rectangle r = Owner.ViewInfo.GanttViewRects.Client;
			r.Height = HScrollHeight;
			r.Y = client.Bottom - HScrollHeight;
			return r;
		}
		protected override Rectangle GetVScrollBounds(Rectangle client) {
			Rectangle r = Rectangle.Empty;
			// Shortened by the footer and, when the chart bar is visible and does not overlap, by
			// its height: client 400, footer 20, bar 17 gives 363.
			r.Size = new Size(VScrollWidth, client.Height - FooterHeight - (ChartHScrollVisible && !IsOverlapScrollbar ? HScrollHeight : 0));
			r.X = RightToLeft ? client.X : client.Right - VScrollWidth;
			r.Y = client.Y;
			return r;
		}
		/// <summary>
		/// These call base members directly, which bypasses the sealed overrides below and so
		/// avoids recursion.
		/// </summary>
		public virtual int HTreeScrollRange { get { return base.HScrollRange; } set { base.HScrollRange = value; } }
		public virtual int HTreeScrollPos { get { return base.HScrollPos; } set { base.HScrollPos = value; } }
		public ScrollArgs HTreeScrollArgs { get { return base.HScrollArgs; } set { base.HScrollArgs = value; } }
		public virtual bool HTreeScrollVisible { get { return base.HScrollVisible; } set { base.HScrollVisible = value; } }
		public void CheckHTreeScroll() {
			base.CheckHScroll();
		}
		protected virtual HScrollBar CreateHTreeScroll() {
			return base.CreateHScroll();
		}
		protected override bool CanCalcScrollBar(Rectangle client) {
			// Also recalculates whenever the splitter position differs from the tree bar's width,
			// so a moved splitter resizes the tree bar.
			return base.CanCalcScrollBar(client) || Owner.SplitterPosition != HScroll.Width;
		}
		[BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected sealed override Rectangle GetHScrollBounds(Rectangle client) {
			return GetHTreeScrollBounds(client);
		}
		[BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected sealed override HScrollBar CreateHScroll() {
			return CreateHTreeScroll();
		}

		[BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public new void CheckHScroll() {
			CheckHTreeScroll();
		}
		[BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public sealed override int HScrollRange { get { return HTreeScrollRange; } set { HTreeScrollRange = value; } }
		[BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public sealed override int HScrollPos { get { return HTreeScrollPos; } set { HTreeScrollPos = value; } }
		[BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public new ScrollArgs HScrollArgs { get { return HTreeScrollArgs; } set { HTreeScrollArgs = value; } }
		[BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public sealed override bool HScrollVisible { get { return base.HScrollVisible; } set { base.HScrollVisible = value; } }
		public GanttChartHScrollBar ChartHScroll { get { return this.chartHScrollBar; } }
		public virtual bool ChartHScrollVisible {
			get { return ChartHScroll != null && ChartHScroll.ActualVisible; }
			set {
				if(ChartHScroll == null) return;
				// Parent is set before the early return, so the bar is attached to the control
				// even when its visibility is unchanged.
				ChartHScroll.Parent = Owner;
				if(ChartHScroll.ActualVisible == value) return;
				ChartHScroll.SetVisibility(value);
			}
		}
		protected virtual GanttChartHScrollBar CreateChartScrollBar() {
			return new GanttChartHScrollBar();
		}
		protected virtual Rectangle GetChartHScrollBounds(Rectangle client) {
			if(Owner.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree)
				return Rectangle.Empty;
			Rectangle r = Owner.ViewInfo.GanttViewRects.ChartRect;
			r.Height = HScrollHeight;
			// With the vertical bar visible and no footer, the bar is narrowed by its width and,
			// right to left, shifted past it: ChartRect X 300, width 500 and bar 17 give width
			// 483, and X 317 when right to left.
			if(RightToLeft) r.X += VScrollVisible && FooterHeight == 0 ? VScrollWidth : 0;
			r.Width -= VScrollVisible && FooterHeight == 0 ? VScrollWidth : 0;
			r.Y = client.Bottom - HScrollHeight;
			return r;
		}
		protected override void CalcHScrollBar(Rectangle client) {
			base.CalcHScrollBar(client);
			ChartHScroll.Bounds = GetChartHScrollBounds(client);
		}
		bool lockUpdateScrollBar;
		/// <summary>
		/// While locked, visibility still changes but range and position stay as they are.
		/// </summary>
		internal void UpdateChartHScroll(bool visible) {
			bool oldVisible = ChartHScrollVisible;
			this.ChartHScrollVisible = visible;
			if(visible && !lockUpdateScrollBar) {
				UpdateChartHScrollCore();
			}
			if(oldVisible != this.ChartHScrollVisible) Owner.CalculateScrollBars();
		}
		void UpdateChartHScrollCore() {
			this.ChartHScroll.BeginUpdate();
			try {
				var chart = Owner.ViewInfo.ChartViewInfo;
				// Content 2000 wide in a 500 viewport gives Maximum 1999 and LargeChange 500, and
				// ContentOffset -300 gives Value 300; if the viewport covers the content, the bar
				// is zeroed.
				this.ChartHScroll.SetMaximum(chart.ContentWidth - 1, chart.ContentBounds.Width);
				this.ChartHScroll.SetLargeChange(chart.ContentBounds.Width);
				if(this.ChartHScroll.LargeChange >= this.ChartHScroll.Maximum) {
					this.ChartHScroll.SetMaximum(0, 0);
					this.ChartHScroll.SetLargeChange(0);
					this.ChartHScroll.SmallChange = 0;
					this.ChartHScroll.SetValue(0);
				} else {
					this.ChartHScroll.SmallChange = VScrollStep;
					this.ChartHScroll.SetValue(-chart.ContentOffset);
				}
			}
			finally {
				this.ChartHScroll.EndUpdate();
			}
		}
		/// <summary>
		/// Must be paired with UnlockUpdateChartHScrollBar, since only that call clears the flag.
		/// </summary>
		internal void LockUpdateChartHScrollBar() {
			lockUpdateScrollBar = true;
		}
		internal void UnlockUpdateChartHScrollBar() {
			lockUpdateScrollBar = false;
		}
		internal void OnAction(ScrollNotifyAction action) {
			VScroll.OnAction(action);
			ChartHScroll.OnAction(action);
		}
	}
	class GanttChartScrollBarViewInfo : ScrollBarViewInfo {
		public GanttChartScrollBarViewInfo(IScrollBar scrollBar) : base(scrollBar) { }
		public override bool Enabled {
			get {
				// Shown disabled whenever Maximum is not above Minimum.
				return this.ScrollBar.GetEnabled() && Maximum > Minimum;
			}
		}
	}
	[ToolboxItem(false)]
	public class GanttChartHScrollBar : HScrollBar {
		private static readonly int MaxIntValue = 100000;
		double DoubleMaximum { get; set; }
		bool UseIntValue { get; set; }
		double ValueMultiplier { get; set; }
		/// <summary>
		/// Scaled example: value 299999 and largeChange 500 give DoubleMaximum 299499 and a
		/// multiplier of about 2.995. Otherwise the value is rounded up, so 1999.5 gives 2000.
		/// </summary>
		public void SetMaximum(double value, double largeChange) {
			if(value > MaxIntValue) {
				UseIntValue = false;
				Maximum = MaxIntValue;
				DoubleMaximum = value - largeChange;
				ValueMultiplier = DoubleMaximum / (Maximum - 1);
			} else {
				UseIntValue = true;
				if(value == 0) {
					Maximum = 0;
					return;
				}
				int i = (int)value;
				if(value != i) i++;
				Maximum = i;
			}
		}
		protected override ScrollBarViewInfo CreateScrollBarViewInfo() {
			return new GanttChartScrollBarViewInfo(this);
		}
		public void SetLargeChange(int value) {
			// In scaled mode the thumb spans one step, since DoubleMaximum already excludes
			// largeChange.
			LargeChange = UseIntValue ? value : 1;
		}
		/// <summary>
		/// Rounds up and clamps to the last thumb position: scaled, 150000 / 2.995 is about
		/// 50083.1, giving 50084.
		/// </summary>
		public void SetValue(double value) {
			int ivalue;
			if(UseIntValue) {
				ivalue = (int)value;
				if(ivalue != value) ivalue++;
			} else {
				double doubleValue = value / ValueMultiplier;
				ivalue = (int)doubleValue;
				if(ivalue != doubleValue) ivalue++;
			}
			ValueCore = Math.Min(Maximum - LargeChange + 1, ivalue);
		}
		public double GetValue() {
			if(UseIntValue) return Value;
			// The cap matters because Value 100000 times about 2.995 exceeds DoubleMaximum 299499.
			return Math.Min(DoubleMaximum, Value * ValueMultiplier);
		}
	}
}
