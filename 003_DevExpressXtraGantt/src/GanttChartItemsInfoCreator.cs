/*
 * Builds and caches display info for the chart's tasks and dependencies. Task infos live in the
 * view info's TasksInfo dictionary, keyed by node Id. Each row call either creates one (summary,
 * milestone or plain task) or refreshes the cached one, then raises CustomTaskDisplayText so
 * handlers can set captions. CreateDependencies appends a dependency info for each dependency
 * whose two nodes both have a visible index, placing its endpoints on scheduled dates chosen by
 * dependency type. ResetCache drops the task cache, so infos are rebuilt on the next row call.
 */
using System;
using System.Drawing;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt {
    public class GanttChartItemsInfoCreator {
        /// <summary>
        /// Both come from the view info passed to the constructor; vi supplies TasksInfo,
        /// DependenciesInfo and the coordinate converter.
        /// </summary>
        protected GanttControl control;
        protected GanttChartViewInfo vi;
        public GanttChartItemsInfoCreator(GanttChartViewInfo vi) {
            this.vi = vi;
            this.control = vi.GanttControl;
        }
        public void CreateTaskInfo(GanttControlNode node, Rectangle rowRect) {
            GetOrCreateTaskInfo(node, rowRect);
        }
        /// <summary>
        /// Goes through the virtual CreateTaskDependencyInfo, which by default builds a
        /// FinishToStart dependency, so subclasses can change what CreateDependencies adds.
        /// </summary>
        void AddDependency(GanttControlNode start, GanttControlNode end) {
            vi.DependenciesInfo.Add(CreateTaskDependencyInfo(start, end));
        }
        internal void AddDependency(GanttControlNode start, GanttControlNode end, DependencyType type) {
            vi.DependenciesInfo.Add(CreateDependencyCore(start, end, type));
        }
        protected virtual GanttTaskDependencyInfo CreateTaskDependencyInfo(GanttControlNode start, GanttControlNode end) {
            return CreateDependencyCore(start, end, DependencyType.FinishToStart);
        }
        /// <summary>
        /// If either node has no task, the info keeps a fresh DependencyData with no endpoints set
        /// and no appearance copied, and it is still returned.
        /// </summary>
        GanttTaskDependencyInfo CreateDependencyCore(GanttControlNode start, GanttControlNode end, DependencyType type) {
            GanttTaskDependencyInfo info = new GanttTaskDependencyInfo(vi.LogicalToDisplayConverter);
            info.Data = new DependencyData();
            GanttControlTask task1 = start.GetTask();
            GanttControlTask task2 = end.GetTask();
            if(task1 != null && task2 != null) {
                CreateBeginPoint(start, task1, info, type);
                CreateEndPoint(end, task2, info, type);
                info.Data.DependencyType = type;
                info.Appearance.Assign(control.Appearance.Dependency);
            }
            return info;
        }
        /// <summary>
        /// Successor side: FinishToStart and StartToStart attach at the task's scheduled start;
        /// FinishToFinish and StartToFinish attach at its finish; other types attach at the start.
        /// A missing date becomes DateTime.MinValue through GetValueOrDefault.
        /// </summary>
        protected void CreateEndPoint(GanttControlNode end, GanttControlTask task, GanttTaskDependencyInfo dependencyInfo, DependencyType type) {
            DateTime start = task.ScheduledStartDate.GetValueOrDefault();
            DateTime finish = task.ScheduledFinishDate.GetValueOrDefault();
            DateTime dt;
            switch(type) {
                case DependencyType.FinishToStart:
                case DependencyType.StartToStart:
                    dt = start;
                    break;
                case DependencyType.FinishToFinish:
                case DependencyType.StartToFinish:
                    dt = finish;
                    break;
                default:
                    dt = start;
                    break;
            }
            dependencyInfo.Data.EndPoint = new AttachmentPoint(dt, end, GetTaskType(end, start, finish));
        }

        /// <summary>
        /// Predecessor side mirrors CreateEndPoint: the Finish types attach at the scheduled
        /// finish, the Start types at the start, and others at the finish. For example,
        /// StartToFinish links the predecessor's start to the successor's finish.
        /// </summary>
        protected void CreateBeginPoint(GanttControlNode start, GanttControlTask task, GanttTaskDependencyInfo dependencyInfo, DependencyType type) {
            DateTime sst = task.ScheduledStartDate.GetValueOrDefault();
            DateTime sft = task.ScheduledFinishDate.GetValueOrDefault();
            DateTime dt;
            switch(type) {
                case DependencyType.FinishToFinish:
                case DependencyType.FinishToStart:
                    dt = sft;
                    break;
                case DependencyType.StartToFinish:
                case DependencyType.StartToStart:
                    dt = sst;
                    break;
                default:
                    dt = sft;
                    break;
            }
            dependencyInfo.Data.BeginPoint = new AttachmentPoint(dt, start, GetTaskType(start, sst, sft));
        }
        /// <summary>
        /// Check order matters. A node with children is a summary even when its dates are equal,
        /// while a leaf whose start equals its finish, including both dates null, is a milestone. A
        /// null task, or a task that isn't ready, yields null.
        /// </summary>
        GanttChartTaskInfo CreateTaskItemInfo(GanttControlNode node, GanttControlTask task) {
            if(task == null || !task.IsReady)
                return null;
            if(node.HasChildren) {
                return CreateSummaryTaskInfo(node, task);
            }
            DateTime? sst = task.ScheduledStartDate;
            DateTime? sft = task.ScheduledFinishDate;
            if(sst == sft) {
                return CreateMilestoneInfo(node, task);
            }
            return CreateTaskInfo(node, task);
        }
        protected virtual GanttChartTaskInfo CreateTaskInfo(GanttControlNode node, GanttControlTask task) {
            GanttChartTaskInfo info = new GanttChartTaskInfo(node, task);
            info.Appearance.Assign(control.Appearance.Task);
            return info;
        }
        protected virtual GanttChartMilestoneInfo CreateMilestoneInfo(GanttControlNode node, GanttControlTask task) {
            GanttChartMilestoneInfo info = new GanttChartMilestoneInfo(node, task);
            info.Appearance.Assign(control.Appearance.Milestone);
            return info;
        }
        protected virtual GanttChartTaskInfo CreateSummaryTaskInfo(GanttControlNode node, GanttControlTask task) {
            GanttChartSummaryTaskInfo info = new GanttChartSummaryTaskInfo(node, task);
            info.Appearance.Assign(control.Appearance.SummaryTask);
            return info;
        }
        /// <summary>
        /// A cache miss adds the new info only when it isn't null; a hit refreshes the row bounds
        /// and task on the existing info. The display-text event is raised on every call, after
        /// this update.
        /// </summary>
        void GetOrCreateTaskInfo(GanttControlNode node, Rectangle rowRect) {
            GanttChartTaskInfo info;
            GanttControlTask task = node.GetTask();
            if(!vi.TasksInfo.TryGetValue(node.Id, out info)) {
                info = CreateTaskItemInfo(node, task);
                if(info != null) {
                    info.UpdateRowBounds(rowRect);
                    vi.TasksInfo.Add(node.Id, info);
                }
            }else {
                info.UpdateRowBounds(rowRect);
                info.UpdateTask(task);
            }
            CustomTaskDisplayTextEventArgs e = new CustomTaskDisplayTextEventArgs(info);
            control.RaiseCustomTaskDisplayText(e);
        }
        /// <summary>
        /// Tests equal dates before children, unlike CreateTaskItemInfo, so a parent node with
        /// equal dates is typed Milestone at a dependency endpoint.
        /// </summary>
        static GanttChartItemType GetTaskType(TreeListNode node, DateTime start, DateTime finish) {
            GanttChartItemType type;
            if(start == finish)
                type = GanttChartItemType.Milestone;
            else if(node.HasChildren)
                type = GanttChartItemType.SummaryTask;
            else type = GanttChartItemType.Task;
            return type;
        }
        internal void ResetCache() {
            vi.TasksInfo.Clear();
        }
        /// <summary>
        /// Skips any dependency whose start or end node has a negative visible index, and appends
        /// to DependenciesInfo in control.Dependencies order.
        /// </summary>
        public void CreateDependencies() {
            int count = control.Dependencies.Count;
            for(int i = 0; i < count; i++) {
                GanttControlDependency dep = control.Dependencies[i];
                int start = control.GetVisibleIndexByNode(dep.Start);
                if (start < 0) continue;
                var endtest = control.GetVisibleIndexByNode(dep.End);
                if(endtest >= 0) {
                    AddDependency(dep.Start, dep.End);
                }
            }
        }

        /// <summary>
        /// Returns a new info rebuilt from the same nodes and type, using the tasks' current
        /// scheduled dates and the control's dependency appearance; the argument itself is not
        /// changed.
        /// </summary>
        public GanttTaskDependencyInfo UpdateDependencyInfo(GanttTaskDependencyInfo info) {
            return CreateDependencyCore(info.Data.BeginPoint.Node, info.Data.EndPoint.Node, info.Data.DependencyType);
        }
    }
}
