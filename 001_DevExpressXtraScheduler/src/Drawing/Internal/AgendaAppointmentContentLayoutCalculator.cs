/*
 * Fills in what an agenda appointment row shows: display flags, status, label color, resource
 * captions, a time caption, image items, display text and tooltip. CalculateContentLayout runs the
 * steps in a fixed order. Options are set first, because CalculateTime reads the continue-arrow
 * types from them. Display text is raised before the customizing event, and the tooltip is filled
 * last. The image set is chosen once, in the constructor, and each image info collection created
 * later reuses it. Two events let handlers supply images and adjust the finished view info.
 */
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Services;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraScheduler.Drawing.Internal {
	public class AgendaAppointmentContentLayoutCalculator : AppointmentContentLayoutCalculatorCore<ViewInfoItemCollection, AppointmentImageInfoCollection>, IAppointmentContentCustomization {
		#region Fields

		/// <summary>
		/// Backing delegate for AppointmentViewInfoCustomizing; it stays null until a handler
		/// subscribes, and the event is raised only after display text and images are in place.
		/// </summary>
		AppointmentViewInfoCustomizingEventHandler onAppointmentViewInfoCustomizing;
		AppointmentImagesEventHandler onInitAppointmentImages;

		#endregion


		#region Properties

		/// <summary>
		/// Throws InvalidCastException if the view info given to the constructor is not an
		/// AgendaViewInfo; it is needed to reach the AgendaView and its control.
		/// </summary>
		AgendaViewInfo AgendaViewInfo { get { return (AgendaViewInfo)ViewInfo; } }
		protected internal ISupportAppointments ViewInfo { get { return (ISupportAppointments)base.ViewInfo; } }
		/// <summary>
		/// Either the view info's custom images or its defaults, fixed at construction and handed
		/// to every image info collection built later.
		/// </summary>
		object AppointmentImages { get; set; }
		AppointmentImageProvider ImageProvider { get; set; }

		#endregion

		#region Events
		public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing { add { onAppointmentViewInfoCustomizing += value; } remove { onAppointmentViewInfoCustomizing -= value; } }

		/// <summary>
		/// Event args are allocated only when at least one handler is attached.
		/// </summary>
		protected internal virtual void RaiseAppointmentViewInfoCustomizing(AppointmentViewInfo aptViewInfo) {
			if (onAppointmentViewInfoCustomizing != null) {
				AppointmentViewInfoCustomizingEventArgs args = new AppointmentViewInfoCustomizingEventArgs(aptViewInfo);
				onAppointmentViewInfoCustomizing(this, args);
			}
		}
		public event AppointmentImagesEventHandler InitAppointmentImages { add { onInitAppointmentImages += value; } remove { onInitAppointmentImages -= value; } }

		protected internal override void RaiseInitAppointmentImages(IAppointmentViewInfo aptViewInfo, AppointmentImageInfoCollection imageInfos) {
			if (onInitAppointmentImages != null) {
				AppointmentImagesEventArgs args = new AppointmentImagesEventArgs(aptViewInfo, imageInfos);
				onInitAppointmentImages(this, args);
			}
		}		
		#endregion
		/// <summary>
		/// The base constructor runs first, so ViewInfo is already set when the virtual
		/// CreateAppointmentImages reads it here.
		/// </summary>
		public AgendaAppointmentContentLayoutCalculator(ISupportAppointments viewInfo, AppointmentPainter painter)
			: base(viewInfo) {
			AppointmentImages = CreateAppointmentImages(painter);
			ImageProvider = viewInfo.AppointmentImageProvider;
		}
		/// <summary>
		/// Agenda-specific parts (status, label, resources, time) are filled only when the view
		/// info is an AgendaAppointmentViewInfo. Images, events and tooltip are handled for any
		/// view info.
		/// </summary>
		public void CalculateContentLayout(AppointmentViewInfo aptViewInfo) {
			AgendaAppointmentViewInfo agendaAppointmentViewInfo = aptViewInfo as AgendaAppointmentViewInfo;
			Appointment appointment = aptViewInfo.Appointment;
			CalculateViewInfoOptions(aptViewInfo.Options, appointment);
			if (agendaAppointmentViewInfo != null) {
				agendaAppointmentViewInfo.Status = ViewInfo.GetStatus(appointment.StatusKey);
				agendaAppointmentViewInfo.LabelColor = ViewInfo.GetLabelColor(appointment.LabelKey);
				AgendaView view = AgendaViewInfo.View;
				// With resource sharing, every non-empty resource caption is appended with ", "
				// between them. For example, resources "A" and "B" give "A, B". Text already in
				// ResourceText is kept and extended.
				if (view.AppointmentDisplayOptions.ShowResource) {
					if (view.Control.ResourceSharing) {
						foreach (object resourceId in appointment.ResourceIds) {
							Resource resource = view.FilteredResources.GetResourceById(resourceId);
							if (!DevExpress.XtraScheduler.Internal.Implementations.ResourceBase.IsEmptyResourceId(resource.Id))
								agendaAppointmentViewInfo.ResourceText += string.IsNullOrEmpty(agendaAppointmentViewInfo.ResourceText) ? resource.Caption : ", " + resource.Caption;
						}
					} else {
						// Without sharing, only the caption of the single ResourceId is used, and
						// it replaces any existing text.
						Resource resource = view.FilteredResources.GetResourceById(appointment.ResourceId);
						agendaAppointmentViewInfo.ResourceText = resource.Caption;
					}
				}
				CalculateTime(agendaAppointmentViewInfo);
			}
			CalculateAppointmentViewInfoImages(aptViewInfo);
			RaiseInitAppointmentDisplayText(AgendaViewInfo, agendaAppointmentViewInfo);
			RaiseAppointmentViewInfoCustomizing(aptViewInfo);
			// A tooltip that is already non-empty, for example one set by a customizing handler,
			// is left unchanged.
			if (CanUpdateToolTipText(aptViewInfo))
				UpdateToolTipText(aptViewInfo);
		}
		/// <summary>
		/// The bell and recurrence icons need both the display option and the matching appointment
		/// property. Start and end times are shown unless their visibility is Never.
		/// </summary>
		void CalculateViewInfoOptions(AppointmentViewInfoOptions options, Appointment appointment) {
			options.ShowBell = base.ViewInfo.AppointmentDisplayOptions.ShowReminder && appointment.HasReminder;
			options.ShowRecurrence = base.ViewInfo.AppointmentDisplayOptions.ShowRecurrence && appointment.IsRecurring;
			options.ShowStartTime = ViewInfo.AppointmentDisplayOptions.StartTimeVisibility != AppointmentTimeVisibility.Never;
			options.ShowEndTime = ViewInfo.AppointmentDisplayOptions.EndTimeVisibility != AppointmentTimeVisibility.Never;
			// Both ends use the same continue-arrow type from the display options.
			options.StartContinueItemDisplayType = ViewInfo.AppointmentDisplayOptions.ContinueArrowDisplayType;
			options.EndContinueItemDisplayType = ViewInfo.AppointmentDisplayOptions.ContinueArrowDisplayType;
		}
		/// <summary>
		/// The control's event receives the current subject and description; the handler's text
		/// becomes the new subject. A fresh DescriptionItem is created on each call, and a null
		/// description becomes an empty string.
		/// </summary>
		void RaiseInitAppointmentDisplayText(AgendaViewInfo viewInfo, AgendaAppointmentViewInfo agendaAppointmentViewInfo) {
			AppointmentDisplayTextEventArgs args = new AppointmentDisplayTextEventArgs(agendaAppointmentViewInfo, agendaAppointmentViewInfo.CustomSubject, agendaAppointmentViewInfo.Description);
			viewInfo.View.Control.RaiseInitAppointmentDisplayText(args);
			agendaAppointmentViewInfo.CustomSubject = args.Text;
			agendaAppointmentViewInfo.DescriptionItem = new ViewInfoTextItem();
			agendaAppointmentViewInfo.DescriptionItem.Text = String.IsNullOrEmpty(args.Description) ? String.Empty : args.Description;
		}
		/// <summary>
		/// Builds the Time caption for one day's row and sets continue arrows for multi-day rows.
		/// When exactly one time is visible, or neither, that text is used in every branch below.
		/// text stays null only when both times are visible, and only then does each branch's own
		/// format apply.
		/// </summary>
		void CalculateTime(AgendaAppointmentViewInfo aptViewInfo) {
			Appointment apt = aptViewInfo.Appointment;
			TimeInterval intervalAdaptatedForAgenda = aptViewInfo.GetAppointmentInterval();
			DateTime visibleDate = aptViewInfo.Date;
			string startTimeText = aptViewInfo.ShowStartTime ? intervalAdaptatedForAgenda.Start.ToShortTimeString() : String.Empty;
			string endTimeText = aptViewInfo.ShowEndTime ? intervalAdaptatedForAgenda.End.ToShortTimeString() : String.Empty;
			string text = null;
			bool hasStartContinueItem = aptViewInfo.Options.StartContinueItemDisplayType != AppointmentContinueArrowDisplayType.None;
			bool hasEndContinueItem = aptViewInfo.Options.StartContinueItemDisplayType != AppointmentContinueArrowDisplayType.None;
			if (aptViewInfo.ShowStartTime && !aptViewInfo.ShowEndTime)
				text = startTimeText;
			if (!aptViewInfo.ShowStartTime && aptViewInfo.ShowEndTime)
				text = endTimeText;
			if (!aptViewInfo.ShowStartTime && !aptViewInfo.ShowEndTime)
				text = String.Empty;
			// A same-day appointment with both times shows "start token end", for example "9:00 AM
			// - 10:00 AM" if the token is a dash.
			if (apt.SameDay) {
				aptViewInfo.Time = text ??  String.Format("{0} {1} {2}", startTimeText, SchedulerLocalizer.GetString(SchedulerStringId.AppointmentEventToken), endTimeText);
				return;
			}
			// An interval covering exactly midnight to the next midnight of the visible date shows
			// the full-day caption and no arrows.
			if (intervalAdaptatedForAgenda.Start == visibleDate && intervalAdaptatedForAgenda.End == visibleDate.AddDays(1)) {
				aptViewInfo.Time = text ?? String.Format("{0}", SchedulerLocalizer.GetString(SchedulerStringId.FullDayEvent));
				return;
			}
			// The row starts on this date and ends on a later one. It shows the start time, or the
			// full-day caption when the start is exactly midnight, and it gets an end arrow.
			if (intervalAdaptatedForAgenda.Start.Date == visibleDate)
				if (intervalAdaptatedForAgenda.End.Date != visibleDate) {
					aptViewInfo.Time = text ?? String.Format("{0}", intervalAdaptatedForAgenda.Start == visibleDate ? SchedulerLocalizer.GetString(SchedulerStringId.FullDayEvent) : intervalAdaptatedForAgenda.Start.ToShortTimeString());
					aptViewInfo.HasEndContinueItem = hasEndContinueItem;
					return;
				}
			// The row began before this date and ends on it: it shows the end time and gets a
			// start arrow.
			if (intervalAdaptatedForAgenda.Start.Date != visibleDate)
				if (intervalAdaptatedForAgenda.End.Date == visibleDate) {
					aptViewInfo.Time = text ?? String.Format("{0}", intervalAdaptatedForAgenda.End.ToShortTimeString());
					aptViewInfo.HasStartContinueItem = hasStartContinueItem;
					return;
				}
			// The row began earlier and ends exactly at the next midnight. Its End.Date is the
			// following day, so the previous branch does not catch it. It shows the full-day
			// caption with a start arrow.
			if (intervalAdaptatedForAgenda.Start.Date != visibleDate && intervalAdaptatedForAgenda.End == visibleDate.AddDays(1)) {
				aptViewInfo.Time = text ?? String.Format("{0}", SchedulerLocalizer.GetString(SchedulerStringId.FullDayEvent));
				aptViewInfo.HasStartContinueItem = hasStartContinueItem;
				return;
			}
			// Anything left spans the date on both sides, so it gets the full-day caption and both
			// arrows.
			aptViewInfo.Time = text ?? String.Format("{0}", SchedulerLocalizer.GetString(SchedulerStringId.FullDayEvent));
			aptViewInfo.HasStartContinueItem = hasStartContinueItem;
			aptViewInfo.HasEndContinueItem = hasEndContinueItem;
		}		 
		protected internal virtual bool CanUpdateToolTipText(AppointmentViewInfo aptViewInfo) {
			return String.IsNullOrEmpty(aptViewInfo.ToolTipText);
		}
		protected internal virtual void UpdateToolTipText(AppointmentViewInfo aptViewInfo) {
			aptViewInfo.ToolTipText = aptViewInfo.DisplayText;
		}
		/// <summary>
		/// Custom images take priority over the view info's default images.
		/// </summary>
		protected internal virtual object CreateAppointmentImages(AppointmentPainter painter) {
			return ViewInfo.AppointmentImages ?? ViewInfo.DefaultAppointmentImages;
		}
		void CalculateAppointmentViewInfoImages(AppointmentViewInfo aptViewInfo) {
			aptViewInfo.Items.Clear();
			ViewInfoItemCollection imageItems = CreateAppointmentViewInfoImageItems(aptViewInfo);
			aptViewInfo.Items.AddRange(imageItems);
		}
		protected internal override IAppointmentFormatStringService GetFormatStringProvider() {
			return ViewInfo.GetFormatStringProvider();
		}
		/// <summary>
		/// Each call builds a new collection tied to the same provider and image set.
		/// </summary>
		protected internal override AppointmentImageInfoCollection CreateImageInfoCollection() {
			return new AppointmentImageInfoCollection(ImageProvider) { Images = AppointmentImages };
		}
		/// <summary>
		/// Hidden entries are skipped, and so are visible ones whose image cannot be resolved, so
		/// there can be fewer items than infos.
		/// </summary>
		protected internal override void FillAppointmentViewInfoImageItems(AppointmentImageInfoCollection imageInfos, ViewInfoItemCollection imageItems) {
			int count = imageInfos.Count;
			for (int i = 0; i < count; i++) {
				if (imageInfos[i].Visible) {
					Image image = GetAppointmentImage(imageInfos, i);
					if (image != null)
						imageItems.Add(new ViewInfoImageItem(image));
				}
			}
		}
		/// <summary>
		/// An explicit Image wins. Otherwise ImageIndex is looked up in the collection's
		/// InnerImages, which may also yield null.
		/// </summary>
		protected internal virtual Image GetAppointmentImage(AppointmentImageInfoCollection imageInfos, int index) {
			AppointmentImageInfo imageInfo = imageInfos[index];
			Image image = imageInfo.Image;
			if (image == null)
				image = GetImageFromInnerImages(imageInfos, imageInfo.ImageIndex);
			return image;
		}
		protected internal virtual Image GetImageFromInnerImages(AppointmentImageInfoCollection imageInfos, int imageIndex) {
			return ImageCollection.GetImageListImage(imageInfos.InnerImages, imageIndex);
		}
		protected internal override AppointmentContentCalculatorHelper CreateContentLayoutCalculatorHelper() { return null; }
		protected internal override IViewInfoTextItem CreateTextItemInstance() { return null; }
		protected internal override IViewInfoTextItem CreateClockTextItemInstance() { return null; }
		/// <summary>
		/// Explicit interface event that forwards subscriptions to the base class's
		/// InitAppointmentDisplayText event.
		/// </summary>
		event AppointmentDisplayTextEventHandler IAppointmentContentCustomization.InitAppointmentDisplayText { add { base.InitAppointmentDisplayText += value; } remove { base.InitAppointmentDisplayText -= value; } }
	}
}
