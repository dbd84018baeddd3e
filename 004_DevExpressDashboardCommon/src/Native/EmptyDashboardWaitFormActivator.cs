/*
 * Supplies a wait form activator for dashboards that does nothing, shared through a lazily created
 * Instance; its SendCommand ignores its arguments.
 */
namespace DevExpress.DashboardCommon.Native {
	using System;
	using DevExpress.DataAccess.Native;
	using DevExpress.DataAccess.Wizard.Services;

	public class EmptyDashboardWaitFormActivator : EmptyWaitFormActivator, IDashboardWaitFormActivator, IWaitFormActivator {
		static EmptyDashboardWaitFormActivator instance;
		public static EmptyDashboardWaitFormActivator Instance {
			get { return instance ?? (instance = new EmptyDashboardWaitFormActivator()); }
		}
		void IDashboardWaitFormActivator.SendCommand(Enum commandType, object value) {
		}
	}
}
