/*
 * Holds the chart's main timescale setting: a Unit clamped into the MinUnit to MaxUnit range and a
 * Count of at least one. Moving either bound pulls Unit back inside it, and each accepted change
 * ends with the owner re-checking zoom through CheckZoom(false). GetZoomInfo snapshots Unit and
 * Count, while SetParams writes both fields directly, bypassing clamping and change notification.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.Nodes.Operations;

// ReSharper disable DoNotCallOverridableMethodsInConstructor

namespace DevExpress.XtraGantt {
	public class GanttControlOptionsMainTimeRuler : GanttControlBaseOptions {
		private GanttTimescaleUnit unit;
		private GanttTimescaleUnit minUnit;
		private GanttTimescaleUnit maxUnit;
		private int count;
		public GanttControlOptionsMainTimeRuler(GanttControl owner)
			: base(owner) {
			// Owner is kept apart from the base control reference; OnChanged skips the zoom check
			// while it is null.
			this.Owner = owner;
			// Defaults span the full unit range with Day selected; the Reset and ShouldSerialize
			// methods below use the same values.
			this.minUnit = GanttTimescaleUnit.Millisecond;
			this.maxUnit = GanttTimescaleUnit.Year;
			this.unit = GanttTimescaleUnit.Day;
			this.count = 1;
		}
		protected virtual void ResetUnit() {
			Unit = GanttTimescaleUnit.Day;
		}
		protected virtual bool ShouldSerializeUnit() {
			return Unit != GanttTimescaleUnit.Day;
		}
		[DXCategory("Appearance")]
		[Description("Gets or sets the minimum time interval that corresponds to a single unit on the timescale.")]
		public GanttTimescaleUnit Unit {
			get { return unit; }
			set {
				// Clamping happens before the comparison, so a value below MinUnit becomes MinUnit
				// and raises nothing if Unit already equals it.
				value = CheckUnit(value);
				if(Unit == value)
					return;
				SetValue("Unit", value, ref unit);
			}
		}
		GanttTimescaleUnit CheckUnit(GanttTimescaleUnit value) {
			if(value < MinUnit) value = MinUnit;
			if(value > MaxUnit) value = MaxUnit;
			return value;
		}
		protected virtual void ResetCount() {
			Count = 1;
		}
		protected virtual bool ShouldSerializeCount() {
			return Count != 1;
		}
		[DXCategory("Appearance")]
		[Description("Gets or sets the number of measure units in a single division on the scale.")]
		public int Count {
			get { return count; }
			set {
				// Zero or negative counts are stored as 1.
				value = Math.Max(1, value);
				if(Count == value)
					return;
				SetValue("Count", value, ref count);
			}
		}
		protected virtual void ResetMinUnit() {
			MinUnit = GanttTimescaleUnit.Millisecond;
		}
		protected virtual bool ShouldSerializeMinUnit() {
			return MinUnit != GanttTimescaleUnit.Millisecond;
		}
		[DXCategory("Appearance")]
		[Description("Gets or sets the minimum time interval that corresponds to a single unit on the timescale.")]
		public GanttTimescaleUnit MinUnit {
			get { return minUnit; }
			set {
				// MinUnit is capped at MaxUnit rather than rejected, keeping the bounds ordered.
				if(value > MaxUnit) value = MaxUnit;
				if(MinUnit == value)
					return;
				SetValue("MinUnit", value, ref minUnit);
				// Runs after the new bound is stored, so Unit is compared with it; if Unit is
				// pulled up, a second change for Unit follows.
				OnMinUnitChanged();
			}
		}
		void OnMinUnitChanged() {
			if(Unit < MinUnit) {
				Unit = MinUnit;
			}
		}
		protected virtual void ResetMaxUnit() {
			MaxUnit = GanttTimescaleUnit.Year;
		}
		protected virtual bool ShouldSerializeMaxUnit() {
			return MaxUnit != GanttTimescaleUnit.Year;
		}
		[DXCategory("Appearance")]
		[Description("Gets or sets the maximum time interval that corresponds to a single unit on the timescale.")]
		public GanttTimescaleUnit MaxUnit {
			get { return maxUnit; }
			set {
				if(value < MinUnit) value = MinUnit;
				if(MaxUnit == value)
					return;
				SetValue("MaxUnit", value, ref maxUnit);
				OnMaxUnitChanged();
			}
		}
		void OnMaxUnitChanged() {
			if(Unit > MaxUnit) {
				Unit = MaxUnit;
			}
		}
		protected override void OnChanged(BaseOptionChangedEventArgs e) {
			base.OnChanged(e);
			// Runs after the base handling on every change, so a bound move that also moves Unit
			// triggers the zoom check twice.
			if(Owner != null) Owner.CheckZoom(false);
		}
		GanttControl Owner { get; set; }
		/// <summary>
		/// No clamping against the bounds, no minimum Count and no OnChanged, so callers supply
		/// consistent values and refresh on their own.
		/// </summary>
		internal void SetParams(GanttTimescaleUnit unit, int count) {
			this.unit = unit;
			this.count = count;
		}
		internal GanttZoomInfo GetZoomInfo() {
			return new GanttZoomInfo(Unit, Count);
		}
	}
	/// <summary>
	/// A mutable unit and count pair; changing it does not touch the options it was taken from.
	/// </summary>
	public class GanttZoomInfo {
		public GanttZoomInfo(GanttTimescaleUnit unit, int count) {
			Unit = unit;
			Count = count;
		}
		public GanttTimescaleUnit Unit { get; set; }
		public int Count { get; set; }
	}
}
