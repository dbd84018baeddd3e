// Stand-in for the appointment content calculator: border bounds, a subject text item and the status line size.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentContentLayoutCalculator : AppointmentContentLayoutCalculatorCore<ViewInfoItemCollection, AppointmentImageInfoCollection> {
		public AppointmentContentLayoutCalculator(ISupportAppointments viewInfo, AppointmentPainter painter) : base(viewInfo) { Painter = painter; }
		public AppointmentPainter Painter { get; private set; }
		ISupportAppointments SupportAppointments { get { return (ISupportAppointments)ViewInfo; } }
		/// <summary>
		/// Only one subject text item is measured here; DevExpress's calculator also lays out time,
		/// description and image items.
		/// </summary>
		public virtual void CalculatePreliminaryContentLayout(GraphicsCache cache, AppointmentViewInfo viewInfo) {
			viewInfo.Items.Clear();
			ViewInfoTextItem text = new ViewInfoTextItem { Text = viewInfo.DisplayText };
			Size size = SupportAppointments.AppointmentAppearance.CalcTextSizeInt(cache, text.Text, Math.Max(1, viewInfo.Bounds.Width));
			text.Bounds = new Rectangle(Point.Empty, size);
			viewInfo.Items.Add(text);
		}
		public virtual void CalculateFinalContentLayout(GraphicsCache cache, AppointmentViewInfo viewInfo) {
			RecalcInnerBounds(viewInfo);
			Rectangle content = viewInfo.CalcContentBounds(Painter);
			foreach (ViewInfoItem item in viewInfo.Items)
				item.Bounds = new Rectangle(content.Location, new Size(Math.Min(item.Bounds.Width, content.Width), Math.Min(item.Bounds.Height, content.Height)));
		}
		public virtual void CalculateViewInfoBounds(AppointmentViewInfo viewInfo) { viewInfo.CalcBorderBounds(Painter); }
		public virtual void RecalcInnerBounds(AppointmentViewInfo viewInfo) { viewInfo.CalcBorderBounds(Painter); }
		public virtual int CalculateAppointmentStatusSize(AppointmentViewInfo viewInfo) {
			if (ViewInfo.AppointmentDisplayOptions.StatusDisplayType == AppointmentStatusDisplayType.Never) return 0;
			return Painter.HorizontalStatusLineHeight;
		}
		protected internal override IAppointmentFormatStringService GetFormatStringProvider() { return SupportAppointments.GetFormatStringProvider(); }
		protected internal override AppointmentImageInfoCollection CreateImageInfoCollection() { return new AppointmentImageInfoCollection(SupportAppointments.AppointmentImageProvider); }
		protected internal override void FillAppointmentViewInfoImageItems(AppointmentImageInfoCollection imageInfos, ViewInfoItemCollection imageItems) {
			foreach (AppointmentImageInfo info in imageInfos) if (info.Visible && info.Image != null) imageItems.Add(new ViewInfoImageItem(info.Image));
		}
		protected internal override AppointmentContentCalculatorHelper CreateContentLayoutCalculatorHelper() { return new AppointmentContentCalculatorHelper(); }
		protected internal override IViewInfoTextItem CreateTextItemInstance() { return new ViewInfoTextItem(); }
		protected internal override IViewInfoTextItem CreateClockTextItemInstance() { return new ViewInfoTextItem(); }
	}
}
