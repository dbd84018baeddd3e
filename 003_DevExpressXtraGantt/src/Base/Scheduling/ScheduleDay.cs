/*
 * Holds the work time ranges of one day and passes any change in its WorkTimes collection on to an
 * optional owner. The constructor creates the collection and registers this object as its
 * listener. Each notification from the collection then becomes one owner.OnChanged(this) call,
 * whatever its action. Ranges passed to the constructors go in through AddRangeInternal, so they
 * trigger no owner call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGantt.Internal.Scheduling;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.Utils;
namespace DevExpress.XtraGantt.Base.Scheduling {
    public class ScheduleDay : INotifyCollectionChanged<WorkTime> {
        INotifyScheduleDayChanged owner;
        public ScheduleDay() {
            WorkTimes = CreateWorkTimes();
            WorkTimes.SetListener(this);
        }
        public ScheduleDay(IEnumerable<WorkTime> workTimes):this() {
            WorkTimes.AddRangeInternal(workTimes);
        }
        public ScheduleDay(params WorkTime[] workTimes)
            :this() {
            WorkTimes.AddRangeInternal(workTimes);
        }
        /// <summary>
        /// This is called from the constructor, so an override cannot rely on assignments made in
        /// the derived constructor's body.
        /// </summary>
        protected virtual WorkTimeCollection CreateWorkTimes() {
            return new WorkTimeCollection();
        }
        /// <summary>
        /// The action is ignored; the owner learns only that this day changed. Nothing is sent
        /// while no owner is set.
        /// </summary>
        protected virtual void OnWorkTimesChanged(CollectionChangedAction action) {
            if (owner != null) 
                owner.OnChanged(this);
        }
        #region INotifyCollectionChanged<WorkTime> Members
        void INotifyCollectionChanged<WorkTime>.OnCollectionChanged(CollectionChangedAction action, WorkTime workTime) {
            OnWorkTimesChanged(action);
        }
        #endregion
        #region owner
        internal void SetOwner(INotifyScheduleDayChanged owner) {
            this.owner = owner;
        }
        #endregion
        #region Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WorkTimeCollection WorkTimes { get; private set; }
        public bool IsNonWorkDay { get { return WorkTimes.IsNonWorkDay; } }
        public object Tag { get; set; }
        /// <summary>
        /// ShouldSerializeTag and ResetTag follow the component model's naming pattern for designer
        /// serialization and reset.
        /// </summary>
        bool ShouldSerializeTag() {
            return Tag != null;
        }
        void ResetTag() {
            Tag = null;
        }
        #endregion
    }
}
