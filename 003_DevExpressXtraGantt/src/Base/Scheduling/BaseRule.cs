/*
 * Decides whether a day number falls under a rule; subclasses supply the test and how to build a
 * ScheduleDayInfo, and TryCreateDayInfo builds that info only for days the rule includes.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraGantt.Internal.Scheduling;
using DevExpress.XtraGantt.Internal.Helpers;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGantt.Data;
namespace DevExpress.XtraGantt.Base.Scheduling {
	public abstract class BaseRule  {
		protected abstract ScheduleDayInfo CreateDayInfoCore(long day);		
		[Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public abstract bool Includes(long day);
		/// <summary>
		/// Returns false with a null dayInfo for excluded days, so CreateDayInfoCore runs only for
		/// included ones.
		/// </summary>
		protected internal bool TryCreateDayInfo(long day, out ScheduleDayInfo dayInfo) {
			dayInfo = null;
			if(!Includes(day)) return false;
			dayInfo = CreateDayInfoCore(day);
			return true;
		}		
		public bool Includes(DateTime date) {
			return Includes(GanttDateTimeHelper.DateTimeToDay(date));
		}		
	}	
}
