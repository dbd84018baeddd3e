/*
 * Adapts a range-control scale to the DevExpress range control for the dashboard viewer. The
 * constructor records whether the client data is valid and builds the scale from that data. Value,
 * caption, ruler and range calls then go to the scale. Every call that touches the scale checks
 * the validity flag first and returns a fixed default when the flag is false. Content drawing goes
 * to the injected painter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.DashboardCommon.Viewer {
	/// <summary>
	/// Most of the interface's paint, hit and notification members are empty or return constants,
	/// so only the scale and the content painter shape the control's behaviour.
	/// </summary>
	public class DashboardRangeControlClient : IRangeControlDiscreteClient, IRangeControlClient {
		readonly IDashboardRangeClientPainter clientPainter;
		readonly IRangeClientScale scale;
		bool isValid;
		/// <summary>
		/// Reports false for invalid data even when a discrete scale exists.
		/// </summary>
		public bool IsDiscreteScale { get { return isValid ? scale != null && scale.IsDiscrete : false; } }
		/// <summary>
		/// Start and End check only for a null scale, not the validity flag, so they can return the
		/// scale's bounds even when the data is invalid.
		/// </summary>
		public object Start { get { return scale == null ? null : scale.Start; } }
		public object End { get { return scale == null ? null : scale.End; } }
		public bool IsValid { get { return isValid; } }

		Rectangle IRangeControlClient.CalculateSelectionBounds(RangeControlPaintEventArgs e, Rectangle rect) {
			return rect;
		}
		void IRangeControlClient.DrawSelection(RangeControlPaintEventArgs e) { }
		int IRangeControlClient.RangeBoxTopIndent { get { return 0; } }
		int IRangeControlClient.RangeBoxBottomIndent { get { return 0; } }
		bool IRangeControlClient.IsCustomRuler { get { return false; } }
		object IRangeControlClient.RulerDelta { get { return 0; } }
		double IRangeControlClient.NormalizedRulerDelta { get { return 1.0; } }
		string IRangeControlClient.InvalidText { get { return null; } }
		event ClientRangeChangedEventHandler IRangeControlClient.RangeChanged { add { } remove { } }

		public DashboardRangeControlClient(RangeControlClientData clientData, IDashboardRangeClientPainter clientPainter) {
			this.clientPainter = clientPainter;
			this.isValid = clientData.IsValid;
			this.scale = RangeClientHelper.CreateScale(clientData, false);
		}
		/// <summary>
		/// The ruler is requested with the width before the scale is initialized with the bounds.
		/// When the data is invalid, neither step reaches the scale.
		/// </summary>
		public void Initialize(object min, object max, double width) {
			GetRuler(new RulerInfoArgs(min, max, width));
			if(isValid) scale.Initialize(min, max);
		}
		/// <summary>
		/// Invalid data maps every value to 0.0, so both thumbs sit at the start.
		/// </summary>
		public double GetNormalizedMinValue(object minValue) { return isValid ? scale.GetNormalizedMinValue(minValue) : 0.0; }
		public double GetNormalizedMaxValue(object maxValue) { return isValid ? scale.GetNormalizedMaxValue(maxValue) : 0.0; }
		public object GetMinValue(double normalizedMinValue) {
			return isValid ? scale.GetMinValue(normalizedMinValue) : null;
		}
		public object GetMaxValue(double normalizedMaxValue) {
			return isValid ? scale.GetMaxValue(normalizedMaxValue) : null;
		}
		public string MinValueToString(double normalizedMinValue) {
			return isValid ? scale.MinValueToString(normalizedMinValue) : string.Empty;
		}
		public string MaxValueToString(double normalizedMaxValue) {
			return isValid ? scale.MaxValueToString(normalizedMaxValue) : string.Empty;
		}
		/// <summary>
		/// When the cache paints through DirectX, the painter still gets a GDI+ Graphics. It draws
		/// into a temporary bitmap the size of ContentBounds, which is then drawn into those same
		/// bounds, and both objects are disposed afterwards.
		/// </summary>
		protected virtual void DrawContent(RangeControlPaintEventArgs e) {
			if(e.Cache.UseDirectXPaint) {
				using(Bitmap image = new Bitmap(e.ContentBounds.Width, e.ContentBounds.Height)) {
					using(Graphics gr = Graphics.FromImage(image)) {
						clientPainter.DrawContent(gr, e.ContentBounds);
					}
					e.Cache.DrawImage(image, e.ContentBounds);
				}
			}
			else
				clientPainter.DrawContent(e.Cache.Graphics, e.ContentBounds);
		}
		/// <summary>
		/// Returns null for invalid data, so the control gets no ruler marks.
		/// </summary>
		List<object> GetRuler(RulerInfoArgs e) {
			return isValid ? scale.GetRuler(e.RulerWidthInPixels) : null;
		}

		#region Implement iRangeControlClient
		double IRangeControlClient.GetNormalizedValue(object value) { return isValid ? scale.GetNormalizedValue(value) : 0.0; }
		object IRangeControlClient.GetValue(double normalizedValue) {
			return isValid ? scale.GetValue(normalizedValue) : null;
		}
		string IRangeControlClient.ValueToString(double normalizedValue) {
			return isValid ? scale.ValueToString(normalizedValue) : string.Empty;
		}
		/// <summary>
		/// Repeats the validity check that the private GetRuler already makes.
		/// </summary>
		List<object> IRangeControlClient.GetRuler(RulerInfoArgs e) {
			return isValid ? GetRuler(e) : null;
		}
		string IRangeControlClient.RulerToString(int ruleIndex) {
			return isValid ? scale.RulerToString(ruleIndex) : string.Empty;
		}
		void IRangeControlClient.ValidateRange(NormalizedRangeInfo info) {
			if(isValid) scale.ValidateRange(info);
		}
		bool IRangeControlClient.IsValidType(Type type) { return isValid ? scale.IsValidType(type) : false; }
		/// <summary>
		/// Returns the client itself as its options object.
		/// </summary>
		object IRangeControlClient.GetOptions() { return this; }
		#endregion

		/// <summary>
		/// Caps the zoom scale at 10 with no lower bound, so 12 becomes 10 and 3.5 passes through
		/// unchanged.
		/// </summary>
		double IRangeControlClient.ValidateScale(double newScale) {
			return Math.Min(10, newScale);
		}
		bool IRangeControlClient.SupportOrientation(Orientation orientation) { return false; }
		bool IRangeControlClient.DrawRuler(RangeControlPaintEventArgs e) { return false; }
		void IRangeControlClient.DrawContent(RangeControlPaintEventArgs e) { if(isValid) DrawContent(e); }
		void IRangeControlClient.Calculate(Rectangle contentRect) { }
		void IRangeControlClient.UpdateHotInfo(RangeControlHitInfo hitInfo) { }
		void IRangeControlClient.UpdatePressedInfo(RangeControlHitInfo hitInfo) { }
		void IRangeControlClient.OnRangeControlChanged(IRangeControl rangeControl) { }
		void IRangeControlClient.OnRangeChanged(object rangeMinimum, object rangeMaximum) { }
		void IRangeControlClient.OnResize() { }
		void IRangeControlClient.OnClick(RangeControlHitInfo hitInfo) { }
	}
	/// <summary>
	/// Event data that carries an integer index, settable by the code that raises the event.
	/// </summary>
	public class DefaultDateTimePeriodIndexChangedEventArgs : EventArgs {
		public int Index { get; set; }
	}
}
