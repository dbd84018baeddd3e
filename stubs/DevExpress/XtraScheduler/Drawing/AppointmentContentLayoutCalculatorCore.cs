// Stand-in for the content calculator core: builds an appointment's image items through the overridable steps.
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
namespace DevExpress.XtraScheduler.Drawing {
	public abstract class AppointmentContentLayoutCalculatorCore<TItems, TImageInfos> where TItems : new() {
		AppointmentDisplayTextEventHandler onInitAppointmentDisplayText;
		protected AppointmentContentLayoutCalculatorCore(ISupportAppointmentsBase viewInfo) { ViewInfo = viewInfo; }
		protected internal ISupportAppointmentsBase ViewInfo { get; private set; }
		public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText { add { onInitAppointmentDisplayText += value; } remove { onInitAppointmentDisplayText -= value; } }
		/// <summary>
		/// Empty body in this stub, so no images are added; DevExpress raises the
		/// InitAppointmentImages event here so handlers can add them.
		/// </summary>
		protected internal virtual void RaiseInitAppointmentImages(IAppointmentViewInfo aptViewInfo, TImageInfos imageInfos) { }
		protected internal abstract IAppointmentFormatStringService GetFormatStringProvider();
		protected internal abstract TImageInfos CreateImageInfoCollection();
		protected internal abstract void FillAppointmentViewInfoImageItems(TImageInfos imageInfos, TItems imageItems);
		protected internal abstract AppointmentContentCalculatorHelper CreateContentLayoutCalculatorHelper();
		protected internal abstract IViewInfoTextItem CreateTextItemInstance();
		protected internal abstract IViewInfoTextItem CreateClockTextItemInstance();
		protected internal TItems CreateAppointmentViewInfoImageItems(IAppointmentViewInfo aptViewInfo) {
			TImageInfos imageInfos = CreateImageInfoCollection();
			RaiseInitAppointmentImages(aptViewInfo, imageInfos);
			TItems items = new TItems();
			FillAppointmentViewInfoImageItems(imageInfos, items);
			return items;
		}
	}
}
