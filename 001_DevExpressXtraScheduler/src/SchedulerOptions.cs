/*
 * Option classes for a WinForms scheduler control. They hold behavior, printing, range control,
 * deferred scrolling and per-view appointment display settings. Most mutable properties share one
 * setter pattern: compare with the current value, return early on no change, store the value, then
 * call OnChanged with a BaseOptionChangedEventArgs that carries the property name and the old and
 * new values. Several boolean setters build the old value as the negation of the stored one. That
 * is correct only because the early return guarantees the value actually flipped. The view display
 * classes pair a constructor assignment, a DefaultValue attribute and a Default... property
 * override, so that fresh instances, designer defaults and resets agree.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.XtraScheduler.Drawing;
using System.ComponentModel;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.XtraScheduler.Services;
using System.Drawing.Design;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.Utils.Controls;
using DevExpress.Utils;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Utils.Serializing;
using DevExpress.XtraScheduler.Printing;

namespace DevExpress.XtraScheduler {
	#region SchedulerOptionsBehavior
	/// <summary>
	/// Adds a time-region validation interval and an asynchronous layout switch to the base
	/// behavior options. It also re-exposes two inherited inner settings with designer attributes.
	/// </summary>
	public class SchedulerOptionsBehavior : SchedulerOptionsBehaviorBase {
		const bool DefaultUseAsyncMode = true;
		/// <summary>
		/// Serves as the initial value, as the replacement for non-positive input, and as the
		/// reference value in ShouldSerializeTimeRegionValidationInterval. A TimeSpan cannot be an
		/// attribute argument, so this property has no DefaultValue attribute.
		/// </summary>
		internal static readonly TimeSpan DefaultTimeRegionValidationInterval = TimeSpan.FromDays(3650);
		bool useAsyncMode = DefaultUseAsyncMode;
		TimeSpan timeRegionValidationInterval = DefaultTimeRegionValidationInterval;
		[
		Description(""),
		NotifyParentProperty(true)
		]
		public TimeSpan TimeRegionValidationInterval {
			get { return timeRegionValidationInterval; }
			set {
				// The equality check runs before the clamp. A zero or negative value therefore
				// always passes it. For example, setting TimeSpan.Zero while the interval is
				// already 3650 days clamps to 3650 days and still calls OnChanged, with old and
				// new both 3650 days.
				if (TimeRegionValidationInterval == value)
					return;
				// Ticks <= 0 catches both TimeSpan.Zero and negative spans, such as
				// TimeSpan.FromHours(-1).
				if (value.Ticks <= 0)
					value = DefaultTimeRegionValidationInterval;
				// The old value is captured explicitly because the clamp means value may differ
				// from what the caller passed.
				TimeSpan oldValue = timeRegionValidationInterval;
				timeRegionValidationInterval = value;
				this.OnChanged(new BaseOptionChangedEventArgs("TimeRegionValidationInterval", oldValue, value));
			}
		}
		[
		DefaultValue(true),
		Description("Gets or sets whether the touch device input is analyzed."),
		NotifyParentProperty(true)
		]
		public bool TouchAllowed {
			// Only forwards to InnerTouchAllowed in the base class. This property adds the
			// designer attributes and nothing else.
			get { return InnerTouchAllowed; }
			set { InnerTouchAllowed = value; }
		}
		[
		DefaultValue(MouseWheelScrollAction.Default),
		Description("Gets or sets how the mouse wheel scrolling direction is interpreted."),
		NotifyParentProperty(true)
		]
		public MouseWheelScrollAction MouseWheelScrollAction {
			// Forwards to InnerMouseWheelScrollAction in the base class, like TouchAllowed.
			get { return InnerMouseWheelScrollAction; }
			set { InnerMouseWheelScrollAction = value; }
		}
		[
		DefaultValue(DefaultUseAsyncMode),
		Description("Gets or sets whether the layout calculations are multi-threaded."),
		NotifyParentProperty(true)
		]
		public bool UseAsyncMode {
			get { return useAsyncMode; }
			set {
				if (UseAsyncMode == value)
					return;
				this.useAsyncMode = value;
				// The old value is rebuilt as !useAsyncMode after storing. For example, going from
				// true to false stores false and reports old true, new false.
				this.OnChanged(new BaseOptionChangedEventArgs("UseAsyncMode", !useAsyncMode, useAsyncMode));
			}
		}
		/// <summary>
		/// Designer-style serialization test used in place of a DefaultValue attribute. It returns
		/// true only when the interval differs from 3650 days.
		/// </summary>
		protected internal virtual bool ShouldSerializeTimeRegionValidationInterval() {
			return TimeRegionValidationInterval != DefaultTimeRegionValidationInterval;
		}
		/// <summary>
		/// Assigns through the property setter, so a non-default interval produces a Changed
		/// notification on reset.
		/// </summary>
		protected internal virtual void ResetTimeRegionValidationInterval() {
			TimeRegionValidationInterval = DefaultTimeRegionValidationInterval;
		}
		/// <summary>
		/// Delegates to ShouldSerializeTimeRegionValidationInterval, so both serialization checks
		/// give the same answer.
		/// </summary>
		protected internal virtual bool XtraShouldSerializeTimeRegionValidationInterval() {
			return ShouldSerializeTimeRegionValidationInterval();
		}		
		/// <summary>
		/// Runs the base reset first, then restores the two settings declared here. Both go through
		/// setters, which raise OnChanged only for values that actually change.
		/// </summary>
		protected internal override void ResetCore() {
			base.ResetCore();
			ResetTimeRegionValidationInterval();
			UseAsyncMode = DefaultUseAsyncMode;
		}
	}
	#endregion
}


namespace DevExpress.XtraScheduler {
	#region SchedulerOptionsPrint 
	/// <summary>
	/// Print settings. Unlike the other option classes here, the setters assign directly and raise
	/// no change notification.
	/// </summary>
	public class SchedulerOptionsPrint : BaseOptions {
		SchedulerPrintStyleKind printStyleKind;
		PrintPreviewFormKind printPreviewFormKind = PrintPreviewFormKind.Bars;
		public SchedulerOptionsPrint() {
			// Sets the same value that the DefaultValue attribute on PrintStyle declares. The
			// preview form kind gets its default from the field initializer instead.
			this.printStyleKind = SchedulerPrintStyleKind.Default;
		}
		[
		Description("Gets or sets the type of the printing style."),
		DefaultValue(SchedulerPrintStyleKind.Default)
		]
		public SchedulerPrintStyleKind PrintStyle {
			get { return printStyleKind; }
			set { printStyleKind = value; }
		}
		[DefaultValue(PrintPreviewFormKind.Bars)]
		[Description("Specifies the user interface of the Print Preview form.")]
		public PrintPreviewFormKind PrintPreviewFormKind {
			get { return printPreviewFormKind; }
			set { printPreviewFormKind = value; }
		}
		/// <summary>
		/// Returns an empty string rather than the type name.
		/// </summary>
		public override string ToString() {
			return string.Empty;
		}
	}
	#endregion
	#region SchedulerOptionsRangeControl
	/// <summary>
	/// Range control client options, adding active-view switching and automatic adjustment to the
	/// scale-based base options.
	/// </summary>
	public class SchedulerOptionsRangeControl : ScaleBasedRangeControlClientOptions, ISchedulerOptionsRangeControl, IScaleBasedRangeControlClientOptions {
		internal const bool DefaultAutoAdjustMode = true;
		/// <summary>
		/// Both fields start as false from field initialization, while the DefaultValue attributes
		/// say true. ResetCore is what assigns true to them.
		/// </summary>
		bool allowChangeActiveView;
		bool autoAdjustMode;
		[
		DefaultValue(true),
		Description("Gets or sets whether to automatically change the SchedulerControl’s active view depending on which time range is selected in the RangeControl.")
		]
		public bool AllowChangeActiveView {
			get { return allowChangeActiveView; }
			// Compares against the field, so the early return and the negated old value in
			// OnChanged depend on the field being the only storage.
			set {
				if (allowChangeActiveView == value)
					return;
				allowChangeActiveView = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowChangeActiveView", !allowChangeActiveView, allowChangeActiveView));
			}
		}
		[
	 DefaultValue(true),
	 Description("Gets or sets a value indicating if the RangeControl should be automatically adjusted after the scheduler visible interval or active view has been changed.")
		]
		public bool AutoAdjustMode {
			get { return autoAdjustMode; }
			set {
				if (autoAdjustMode == value)
					return;
				autoAdjustMode = value;
				OnChanged(new BaseOptionChangedEventArgs("AutoAdjustMode", !autoAdjustMode, autoAdjustMode));
			}
		}
		/// <summary>
		/// Calls base.ResetCore first, then sets both flags to true through their setters, raising
		/// OnChanged for any flag that was false.
		/// </summary>
		protected internal override void ResetCore() {
			base.ResetCore();
			// Uses a literal true, while AutoAdjustMode uses DefaultAutoAdjustMode; both evaluate
			// to true.
			AllowChangeActiveView = true;
			AutoAdjustMode = DefaultAutoAdjustMode;
		}
	}
	#endregion
}


namespace DevExpress.XtraScheduler {
	#region SchedulerDeferredScrollingOption
	/// <summary>
	/// Holds a single switch that turns deferred scrolling on or off.
	/// </summary>
	public class SchedulerDeferredScrollingOption : SchedulerNotificationOptions, ISchedulerDeferredScrollingOption {
		bool allow;
		[
		DefaultValue(false),
		XtraSerializableProperty,
		NotifyParentProperty(true),
		Description("Gets or sets whether the deferred scrolling feature is enabled.")
		]
		public bool Allow {
			get { return allow; }
			set {
				if (allow == value)
					return;
				allow = value;
				OnChanged(new BaseOptionChangedEventArgs("Allow", !allow, allow));
			}
		}
		/// <summary>
		/// The explicit interface event adds and removes handlers on the inherited Changed event.
		/// Subscribers through the interface and through the class therefore receive the same
		/// notifications.
		/// </summary>
		event BaseOptionChangedEventHandler ISchedulerDeferredScrollingOption.Changed { add { base.Changed += value; } remove { base.Changed -= value; } }
		/// <summary>
		/// Resets only Allow to false and does not call base.ResetCore. The setter raises OnChanged
		/// only if Allow was true.
		/// </summary>
		protected internal override void ResetCore() {
			Allow = false;
		}
	}
	#endregion
}


namespace DevExpress.XtraScheduler {
	#region DayViewAppointmentDisplayOptionsEx
	/// <summary>
	/// Day View appointment display options, adding clipping, HTML text, all-day status orientation
	/// and stretching to the base options.
	/// </summary>
	public class DayViewAppointmentDisplayOptionsEx : DayViewAppointmentDisplayOptions {
		bool stretchAppointments;
		bool showAllDayAppointmentStatusVertically;
		bool allowHtmlText;
		/// <summary>
		/// The two booleans are set directly on the fields, so construction raises no change
		/// events. The all-day status type goes through its property setter.
		/// </summary>
		public DayViewAppointmentDisplayOptionsEx() {
			this.showAllDayAppointmentStatusVertically = true;
			this.stretchAppointments = true;
			// Matches the DefaultValue(Bounds) attribute and
			// DefaultAllDayAppointmentsStatusDisplayType, so a new instance already holds the
			// default.
			this.AllDayAppointmentsStatusDisplayType = AppointmentStatusDisplayType.Bounds;
		}
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Day View appointments should draw truncated images when these appointments are too small to display their images entirely.")
		]
		public bool ShowClippedImages { get { return ShowClippedImagesInternal; } set { ShowClippedImagesInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Day View appointments should draw their text strings even when there is not enough space to do that.")
		]
		public bool ShowClippedText { get { return ShowClippedTextInternal; } set { ShowClippedTextInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool AllowHtmlText {
			get { return allowHtmlText; }
			set {
				if (allowHtmlText == value)
					return;
				allowHtmlText = value;
				// Old value is !allowHtmlText, valid because the early return guarantees a flip.
				OnChanged(new BaseOptionChangedEventArgs("AllowHtmlText", !allowHtmlText, allowHtmlText));
			}
		}
		[
		DefaultValue(true),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether to display an all-day appointment status strip vertically on the left or horizontally at the top.")
		]
		public virtual bool ShowAllDayAppointmentStatusVertically {
			get { return showAllDayAppointmentStatusVertically; }
			set {
				if (ShowAllDayAppointmentStatusVertically == value)
					return;
				// Captures the old value into a local instead of negating, with the same result
				// for a boolean.
				bool oldValue = showAllDayAppointmentStatusVertically;
				showAllDayAppointmentStatusVertically = value;
				OnChanged(new BaseOptionChangedEventArgs("ShowAllDayAppointmentStatusVertically", oldValue, showAllDayAppointmentStatusVertically));
			}
		}
		/// <summary>
		/// Hidden from the property grid and from IntelliSense, yet still marked
		/// XtraSerializableProperty, so a stored value is still read and written.
		/// </summary>
		[
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Browsable(false),
		DefaultValue(true),
		DXBrowsable(false),
		Description(""),
		EditorBrowsable(EditorBrowsableState.Never)
		]
		public bool StretchAppointments {
			get { return stretchAppointments; }
			set {
				if (StretchAppointments == value)
					return;
				bool oldValue = stretchAppointments;
				stretchAppointments = value;
				OnChanged(new BaseOptionChangedEventArgs("StretchAppointments", oldValue, stretchAppointments));
			}
		}
		/// <summary>
		/// Overrides only to attach DefaultValue(Bounds); get and set pass straight to the base
		/// property.
		/// </summary>
		[DefaultValue(AppointmentStatusDisplayType.Bounds)]
		public override AppointmentStatusDisplayType AllDayAppointmentsStatusDisplayType {
			get { return base.AllDayAppointmentsStatusDisplayType; }
			set { base.AllDayAppointmentsStatusDisplayType = value; }
		}
		/// <summary>
		/// Supplies the default that the base class uses for the all-day status type. It must stay
		/// equal to the constructor value and the attribute above.
		/// </summary>
		protected override AppointmentStatusDisplayType DefaultAllDayAppointmentsStatusDisplayType { get { return AppointmentStatusDisplayType.Bounds; } }
		/// <summary>
		/// Text is the default time display type for this view, as in the Week, Month and Timeline
		/// classes.
		/// </summary>
		protected internal override AppointmentTimeDisplayType DefaultTimeDisplayType { get { return AppointmentTimeDisplayType.Text; } }
	}
	#endregion
}


namespace DevExpress.XtraScheduler {
	#region WeekViewAppointmentDisplayOptionsEx
	/// <summary>
	/// Week View appointment display options with clipping, HTML text and a designer-visible status
	/// orientation.
	/// </summary>
	public class WeekViewAppointmentDisplayOptionsEx : WeekViewAppointmentDisplayOptions {
		bool allowHtmlText;
		public WeekViewAppointmentDisplayOptionsEx() {
			// Setting StatusDisplayType here keeps new instances in line with DefaultValue(Bounds)
			// and DefaultStatusDisplayType.
			this.StatusDisplayType = AppointmentStatusDisplayType.Bounds;
		}
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Week View appointments should draw truncated images when these appointments are too small to display their images entirely.")
		]
		public bool ShowClippedImages { get { return ShowClippedImagesInternal; } set { ShowClippedImagesInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Week View appointments should draw their text strings even when there is not enough space to do that.")
		]
		public bool ShowClippedText { get { return ShowClippedTextInternal; } set { ShowClippedTextInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool AllowHtmlText {
			get { return allowHtmlText; }
			set {
				if (allowHtmlText == value)
					return;
				allowHtmlText = value;
				// Same flip-and-negate notification pattern as the other AllowHtmlText setters.
				OnChanged(new BaseOptionChangedEventArgs("AllowHtmlText", !allowHtmlText, allowHtmlText));
			}
		}
		[
		DefaultValue(true),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether to display appointment status strip vertically on the left or horizontally at the top.")
		, Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public override bool ShowAppointmentStatusVertically {
			get { return base.ShowAppointmentStatusVertically; }
			set { base.ShowAppointmentStatusVertically = value; }
		}
		[DefaultValue(AppointmentStatusDisplayType.Bounds)]
		public override AppointmentStatusDisplayType StatusDisplayType {
			get { return base.StatusDisplayType; }
			set { base.StatusDisplayType = value; }
		}
		/// <summary>
		/// Must agree with the constructor and the DefaultValue attribute on StatusDisplayType; all
		/// three are Bounds.
		/// </summary>
		internal override AppointmentStatusDisplayType DefaultStatusDisplayType { get { return AppointmentStatusDisplayType.Bounds; } }
		protected internal override AppointmentTimeDisplayType DefaultTimeDisplayType { get { return AppointmentTimeDisplayType.Text; } }
	}
	#endregion
}


namespace DevExpress.XtraScheduler {
	#region MonthViewAppointmentDisplayOptionsEx
	/// <summary>
	/// Month View appointment display options. StretchAppointments defaults to false here, unlike
	/// the Day View class, where it starts true.
	/// </summary>
	public class MonthViewAppointmentDisplayOptionsEx : MonthViewAppointmentDisplayOptions {
		bool stretchAppointments;
		bool allowHtmlText;
		public MonthViewAppointmentDisplayOptionsEx()
			: base() {
			// Runs after the base constructor, replacing its status display type with Bounds.
			this.StatusDisplayType = AppointmentStatusDisplayType.Bounds;
		}
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Month View appointments should draw truncated images when these appointments are too small to display their images entirely.")
		]
		public bool ShowClippedImages { get { return ShowClippedImagesInternal; } set { ShowClippedImagesInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Month View appointments should draw their text strings even when there is not enough space to do that.")
		]
		public bool ShowClippedText { get { return ShowClippedTextInternal; } set { ShowClippedTextInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool AllowHtmlText {
			get { return allowHtmlText; }
			set {
				if (allowHtmlText == value)
					return;
				allowHtmlText = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowHtmlText", !allowHtmlText, allowHtmlText));
			}
		}
		[
		DefaultValue(true),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether to display appointment status strip vertically on the left or horizontally at the top.")
		, Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public override bool ShowAppointmentStatusVertically {
			get { return base.ShowAppointmentStatusVertically; }
			set { base.ShowAppointmentStatusVertically = value; }
		}
		[DefaultValue(AppointmentStatusDisplayType.Bounds)]
		public override AppointmentStatusDisplayType StatusDisplayType {
			get { return base.StatusDisplayType; }
			set { base.StatusDisplayType = value; }
		}
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether appointments should automatically stretch to fill Month View time cells.")
		]
		public bool StretchAppointments {
			get { return stretchAppointments; }
			set {
				if (StretchAppointments == value)
					return;
				bool oldValue = stretchAppointments;
				stretchAppointments = value;
				OnChanged(new BaseOptionChangedEventArgs("StretchAppointments", oldValue, stretchAppointments));
			}
		}
		internal override AppointmentStatusDisplayType DefaultStatusDisplayType { get { return AppointmentStatusDisplayType.Bounds; } }
		/// <summary>
		/// Text default for the time display type, shared with the Day, Week and Timeline classes.
		/// </summary>
		protected internal override AppointmentTimeDisplayType DefaultTimeDisplayType { get { return AppointmentTimeDisplayType.Text; } }
	}
	#endregion
}


namespace DevExpress.XtraScheduler {
	#region TimelineViewAppointmentDisplayOptionsEx
	/// <summary>
	/// Timeline View appointment display options. It keeps its own status orientation field and
	/// copies its extra settings in Assign.
	/// </summary>
	public class TimelineViewAppointmentDisplayOptionsEx : TimelineViewAppointmentDisplayOptions {
		bool showAppointmentStatusVertically;
		bool stretchAppointments;
		bool allowHtmlText;
		public TimelineViewAppointmentDisplayOptionsEx() {
			this.StatusDisplayType = AppointmentStatusDisplayType.Bounds;
			// Written directly to the field, so it starts true without raising OnChanged, matching
			// DefaultValue(true).
			this.showAppointmentStatusVertically = true;
		}
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Timeline View appointments should draw truncated images when these appointments are too small to display their images entirely.")
		]
		public bool ShowClippedImages { get { return ShowClippedImagesInternal; } set { ShowClippedImagesInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Timeline View appointments should draw their text strings even when there is not enough space to do that.")
		]
		public bool ShowClippedText { get { return ShowClippedTextInternal; } set { ShowClippedTextInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool AllowHtmlText {
			get { return allowHtmlText; }
			set {
				if (allowHtmlText == value)
					return;
				allowHtmlText = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowHtmlText", !allowHtmlText, allowHtmlText));
			}
		}
		[
		DefaultValue(true),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether to display appointment status strip vertically on the left or horizontally at the top.")
		]
		public virtual bool ShowAppointmentStatusVertically {
			get { return showAppointmentStatusVertically; }
			set {
				if (ShowAppointmentStatusVertically == value)
					return;
				bool oldValue = showAppointmentStatusVertically;
				showAppointmentStatusVertically = value;
				OnChanged(new BaseOptionChangedEventArgs("ShowAppointmentStatusVertically", oldValue, showAppointmentStatusVertically));
			}
		}
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("Gets or sets whether Timeline View appointments should automatically stretch to occupy the entire time cell height.")
		]
		public bool StretchAppointments {
			get { return stretchAppointments; }
			set {
				if (StretchAppointments == value)
					return;
				bool oldValue = stretchAppointments;
				stretchAppointments = value;
				OnChanged(new BaseOptionChangedEventArgs("StretchAppointments", oldValue, stretchAppointments));
			}
		}
		[DefaultValue(AppointmentStatusDisplayType.Bounds)]
		public override AppointmentStatusDisplayType StatusDisplayType {
			get { return base.StatusDisplayType; }
			set { base.StatusDisplayType = value; }
		}
		internal override AppointmentStatusDisplayType DefaultStatusDisplayType { get { return AppointmentStatusDisplayType.Bounds; } }
		protected internal override AppointmentTimeDisplayType DefaultTimeDisplayType { get { return AppointmentTimeDisplayType.Text; } }
		/// <summary>
		/// Copies settings from another options object inside one BeginUpdate/EndUpdate pair, so
		/// the individual setter notifications are grouped. The finally block makes EndUpdate run
		/// even if a copy throws.
		/// </summary>
		public override void Assign(BaseOptions options) {
			this.BeginUpdate();
			try {
				// The base part is copied first, whatever the runtime type of options is.
				base.Assign(options);
				// The as cast yields null for any other options type and for null input. In those
				// cases only the base part is copied.
				TimelineViewAppointmentDisplayOptionsEx _options = options as TimelineViewAppointmentDisplayOptionsEx;
				if (_options != null) {
					// Also copies AutoAdjustForeColor, a property from the base class, together
					// with the three settings declared here.
					this.AutoAdjustForeColor = _options.AutoAdjustForeColor;
					this.ShowAppointmentStatusVertically = _options.ShowAppointmentStatusVertically;
					this.StretchAppointments = _options.StretchAppointments;
					this.AllowHtmlText = _options.AllowHtmlText;
				}
			} finally {
				this.EndUpdate();
			}
		}
	}
	#endregion
}


namespace DevExpress.XtraScheduler {
	#region GanttViewAppointmentDisplayOptionsEx
	/// <summary>
	/// Gantt View appointment display options. Every setting declared here defaults to false, and
	/// the constructor changes nothing beyond calling the base.
	/// </summary>
	public class GanttViewAppointmentDisplayOptionsEx : GanttViewAppointmentDisplayOptions {
		public GanttViewAppointmentDisplayOptionsEx() : base() { }
		bool stretchAppointments;
		bool allowHtmlText;
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool ShowClippedImages { get { return ShowClippedImagesInternal; } set { ShowClippedImagesInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool ShowClippedText { get { return ShowClippedTextInternal; } set { ShowClippedTextInternal = value; } }
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool AllowHtmlText {
			get { return allowHtmlText; }
			set {
				if (allowHtmlText == value)
					return;
				allowHtmlText = value;
				// Negated old value, valid after the early return for an unchanged value.
				OnChanged(new BaseOptionChangedEventArgs("AllowHtmlText", !allowHtmlText, allowHtmlText));
			}
		}
		[
		DefaultValue(false),
		XtraSerializableProperty,
		Category("Appearance"),
		NotifyParentProperty(true),
		Description("")
		]
		public bool StretchAppointments {
			get { return stretchAppointments; }
			set {
				if (StretchAppointments == value)
					return;
				// Captures the old value before the store, so OnChanged receives the pair, for
				// example false then true.
				bool oldValue = stretchAppointments;
				stretchAppointments = value;
				OnChanged(new BaseOptionChangedEventArgs("StretchAppointments", oldValue, stretchAppointments));
			}
		}
	}
	#endregion
}
