/*
 * Holds one task's scheduled and baseline dates, durations, progress and timeline visibility.
 * Scheduling strategies fill the scheduled values. Code outside the assembly can only read the
 * readiness and validation flags.
 */
using DevExpress.XtraGantt.Scheduling;
using System;

namespace DevExpress.XtraGantt {
    public class GanttControlTask {
        public GanttControlTask()
        {
        }
        #region Properties
        public string Text { get; set;}
        public DateTime? ScheduledStartDate { get; set;}
        public DateTime? ScheduledFinishDate { get; set;}
        public TimeSpan? ScheduledDuration { get; set;}
        public float Progress { get; set;}
        public DateTime? ScheduledBaselineStartDate { get; set;}
        public DateTime? ScheduledBaselineFinishDate { get; set;}
        public TimeSpan? ScheduledBaselineDuration { get; set;}
        public bool VisibleInTimeline { get; set;}
        public TaskValidationResult ValidationResult { get; internal set;}
        /// <summary>
        /// A strategy sets this to true when its dates or duration could be determined.
        /// </summary>
        public bool IsReady { get; internal set;}
        public bool BaselineIsReady { get; internal set;}
        #endregion

    }
}
