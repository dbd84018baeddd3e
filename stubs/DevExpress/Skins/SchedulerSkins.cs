// Stand-in for DevExpress.Skins.SchedulerSkins: the scheduler's skin element and property names, and the scheduler skin of a look and feel.
using DevExpress.LookAndFeel;
namespace DevExpress.Skins {
	public static class SchedulerSkins {
		public const string SkinDependency = "Dependency";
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
		/// <summary>
		/// In this stub the skin comes from the stub SkinManager, which makes an empty skin per
		/// name, so elements and properties start blank; DevExpress returns the scheduler skin
		/// registered under that name.
		/// </summary>
		public static Skin GetSkin(ISkinProvider provider) {
			UserLookAndFeel lookAndFeel = provider as UserLookAndFeel;
			string name = lookAndFeel != null ? lookAndFeel.ActiveLookAndFeel.SkinName : provider?.SkinName;
			return SkinManager.Default.GetSkin(SkinProductId.Scheduler, name);
		}
	}
}
