// Stand-in for DevExpress.XtraScheduler.AppointmentDisplayOptions: stored appointment display settings.
using System;
using DevExpress.Utils.Controls;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler {
	public class AppointmentDisplayOptions : SchedulerNotificationOptions {
		bool showClippedImages, showClippedText;
		AppointmentStatusDisplayType statusDisplayType;
		AdjustColorMode autoAdjustForeColor = AdjustColorMode.Auto;
		public AppointmentDisplayOptions() { statusDisplayType = DefaultStatusDisplayType; TimeDisplayType = DefaultTimeDisplayType; }
		protected internal bool ShowClippedImagesInternal { get { return showClippedImages; } set { if (showClippedImages == value) return; showClippedImages = value; OnChanged(new BaseOptionChangedEventArgs("ShowClippedImages", !value, value)); } }
		protected internal bool ShowClippedTextInternal { get { return showClippedText; } set { if (showClippedText == value) return; showClippedText = value; OnChanged(new BaseOptionChangedEventArgs("ShowClippedText", !value, value)); } }
		protected internal virtual AppointmentTimeDisplayType DefaultTimeDisplayType { get { return AppointmentTimeDisplayType.Auto; } }
		internal virtual AppointmentStatusDisplayType DefaultStatusDisplayType { get { return AppointmentStatusDisplayType.Never; } }
		/// <summary>
		/// Unlike the real option, this setter raises no change notification.
		/// </summary>
		public AppointmentTimeDisplayType TimeDisplayType { get; set; }
		public virtual AppointmentStatusDisplayType StatusDisplayType { get { return statusDisplayType; } set { if (statusDisplayType == value) return; AppointmentStatusDisplayType old = statusDisplayType; statusDisplayType = value; OnChanged(new BaseOptionChangedEventArgs("StatusDisplayType", old, value)); } }
		public AdjustColorMode AutoAdjustForeColor { get { return autoAdjustForeColor; } set { if (autoAdjustForeColor == value) return; AdjustColorMode old = autoAdjustForeColor; autoAdjustForeColor = value; OnChanged(new BaseOptionChangedEventArgs("AutoAdjustForeColor", old, value)); } }
		public bool ShowReminder { get; set; } = true;
		public bool ShowRecurrence { get; set; } = true;
		public AppointmentTimeVisibility StartTimeVisibility { get; set; }
		public AppointmentTimeVisibility EndTimeVisibility { get; set; }
		public AppointmentContinueArrowDisplayType ContinueArrowDisplayType { get; set; }
		public ViewInfoItemAlignment StatusAlignment { get; set; } = ViewInfoItemAlignment.Left;
		/// <summary>
		/// Copies only the clipping, status, time type, time visibility and continue-arrow
		/// settings; unlike the real method, it leaves AutoAdjustForeColor, ShowReminder,
		/// ShowRecurrence and StatusAlignment unchanged.
		/// </summary>
		public override void Assign(BaseOptions options) {
			AppointmentDisplayOptions o = options as AppointmentDisplayOptions;
			if (o == null) return;
			ShowClippedImagesInternal = o.ShowClippedImagesInternal; ShowClippedTextInternal = o.ShowClippedTextInternal;
			StatusDisplayType = o.StatusDisplayType; TimeDisplayType = o.TimeDisplayType;
			StartTimeVisibility = o.StartTimeVisibility; EndTimeVisibility = o.EndTimeVisibility; ContinueArrowDisplayType = o.ContinueArrowDisplayType;
		}
	}
}
