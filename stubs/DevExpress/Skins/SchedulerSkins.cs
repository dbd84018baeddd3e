// Stand-in for DevExpress.Skins.SchedulerSkins: the scheduler's skin element and property names, and the skin of a look and feel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.Skins {
	public static class SchedulerSkins {
		public const string SkinHeader = "Header", SkinTabArea = "TabArea", SkinTabAreaSeparator = "TabAreaSeparator";
		public const string SkinAppointment = "Appointment", SkinAppointmentBorder = "AppointmentBorder", SkinAppointmentContent = "AppointmentContent";
		public const string SkinAppointmentLeftBorder = "AppointmentLeftBorder", SkinAppointmentRightBorder = "AppointmentRightBorder";
		public const string SkinAppointmentNoLeftBorder = "AppointmentNoLeftBorder", SkinAppointmentNoRightBorder = "AppointmentNoRightBorder";
		public const string SkinAppointmentSameDayContent = "AppointmentSameDayContent", SkinAppointmentSameDayLeftBorder = "AppointmentSameDayLeftBorder", SkinAppointmentSameDayRightBorder = "AppointmentSameDayRightBorder";
		public const string SkinAppointmentBottomShadow = "AppointmentBottomShadow", SkinAppointmentRightShadow = "AppointmentRightShadow";
		public const string PropBaseColor = "BaseColor", AppointmentAlternateForeColor = "AppointmentAlternateForeColor", AppointmentAlternateForeColorThreshold = "AppointmentAlternateForeColorThreshold";
		public const string OptAppointmentHorizontalStatusLineHeight = "AppointmentHorizontalStatusLineHeight", OptAppointmentVerticalStatusLineWidth = "AppointmentVerticalStatusLineWidth";
		public const string OptCanAdjustAppointmentForeColor = "CanAdjustAppointmentForeColor", OptUseAppointmentColorization = "UseAppointmentColorization";
		public const string OptTabHeaderDownGrow = "TabHeaderDownGrow", OptTabHeaderHGrow = "TabHeaderHGrow", OptTabRowIndentFar = "TabRowIndentFar", OptTabRowIndentNear = "TabRowIndentNear";
		public const string OptTabSelectedHeaderDownGrow = "TabSelectedHeaderDownGrow", OptTabSelectedHeaderHGrow = "TabSelectedHeaderHGrow", OptTabSelectedHeaderUpGrow = "TabSelectedHeaderUpGrow";
		static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
		public static Skin GetSkin(UserLookAndFeel lookAndFeel) {
			string name = lookAndFeel != null ? lookAndFeel.ActiveLookAndFeel.SkinName : string.Empty;
			lock (skins) { Skin s; if (!skins.TryGetValue(name, out s)) skins[name] = s = new Skin(name); return s; }
		}
	}
}
