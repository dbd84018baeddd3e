// Stand-in for the content calculator core: builds an appointment's image items through the overridable steps.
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
	public abstract class AppointmentContentLayoutCalculatorCore<TItems, TImageInfos> where TItems : new() {
		AppointmentDisplayTextEventHandler onInitAppointmentDisplayText;
		protected AppointmentContentLayoutCalculatorCore(ISupportAppointmentsBase viewInfo) { ViewInfo = viewInfo; }
		protected internal ISupportAppointmentsBase ViewInfo { get; private set; }
		public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText { add { onInitAppointmentDisplayText += value; } remove { onInitAppointmentDisplayText -= value; } }
		protected internal virtual void RaiseInitAppointmentDisplayText(AppointmentDisplayTextEventArgs e) { if (onInitAppointmentDisplayText != null) onInitAppointmentDisplayText(this, e); }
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
