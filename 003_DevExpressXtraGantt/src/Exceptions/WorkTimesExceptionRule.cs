/*
 * Gives exception rules one shared set of work times for every covered day. The rule owns a
 * WorkTimeCollection and registers itself as its listener, so any change to the collection reaches
 * OnPropertiesChanged. Each ScheduleDayInfo it creates is handed that same collection. Which days
 * a rule covers is left to derived rules.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.XtraGantt.Internal.Scheduling;
using DevExpress.XtraGantt.Scheduling;

namespace DevExpress.XtraGantt.Exceptions {
    public abstract class WorkTimesExceptionRule : ExceptionRule, INotifyCollectionChanged<WorkTime> {
        public WorkTimesExceptionRule() {
            WorkTimes = new WorkTimeCollection();
            WorkTimes.SetListener(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WorkTimeCollection WorkTimes { get; private set; }

        bool ShouldSerializeWorkTimes() {
            return WorkTimes.Count > 0;
        }

        void INotifyCollectionChanged<WorkTime>.OnCollectionChanged(CollectionChangedAction action, WorkTime workTime) {
            OnWorkTimesChanged(action);
        }

        protected virtual void OnWorkTimesChanged(CollectionChangedAction action) {
            OnPropertiesChanged();
        }

        protected override ScheduleDayInfo CreateDayInfoCore(long day) {
            return new ScheduleDayInfo(day, WorkTimes);
        }
    }
}
