// Own type of the Gantt fragment: GanttControlSkins, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt {
    using DevExpress.Skins;
    /// <summary>Names of the Gantt skin elements and skin options, and the Gantt skin of a look and feel.</summary>
    public static class GanttControlSkins {
        public const string SkinTask = "Task";
        public const string SkinSummaryTask = "SummaryTask";
        public const string SkinMilestone = "Milestone";
        public const string SkinTaskTextLabel = "TaskTextLabel";
        public const string SkinTaskDependency = "TaskDependency";
        public const string SkinTaskProgress = "TaskProgress";
        public const string SkinTaskBaseline = "TaskBaseline";
        public const string SkinSummaryTaskBaseline = "SummaryTaskBaseline";
        public const string SkinMilestoneBaseline = "MilestoneBaseline";
        public const string SkinChartFocusedRow = "ChartFocusedRow";
        public const string SkinTimescaleHeader = "TimescaleHeader";
        public const string OptChartBackgroundColor = "ChartBackgroundColor";
        public const string OptChartHolidayBackgroundColor = "ChartHolidayBackgroundColor";
        public const string OptChartHolidayBackgroundOpacity = "ChartHolidayBackgroundOpacity";
        public const string OptChartRowPadding = "ChartRowPadding";
        public const string OptChartTextColor = "ChartTextColor";
        public const string OptChartVerticalLineColor = "ChartVerticalLineColor";
        public const string OptHorizontalLineOffset = "HorizontalLineOffset";
        public const string OptVerticalLineOffset = "VerticalLineOffset";
        public const string OptShouldClipTaskProgress = "ShouldClipTaskProgress";
        public const string OptTaskDependencyColor = "TaskDependencyColor";
        public const string OptTaskTextLabelIndent = "TaskTextLabelIndent";
        static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
    static Skin plainSkin;
    /// <summary>Makes a skin the Gantt skin of the look and feels whose skin name is the skin's name.</summary>
    public static void Register(Skin skin) { skins[skin.Name] = skin; }
    /// <summary>The registered Gantt skin of the look and feel's skin, else a plain skin: every Gantt element present (drawn as plain blocks), dependency lines in a dark system color.</summary>
    public static Skin GetSkin(ISkinProvider provider) {
        Skin skin;
        if(provider != null && provider.SkinName != null && skins.TryGetValue(provider.SkinName, out skin))
            return skin;
        return plainSkin ?? (plainSkin = CreatePlainSkin());
    }
    static Skin CreatePlainSkin() {
        var skin = new Skin(string.Empty);
        foreach(string name in new[] { SkinTask, SkinSummaryTask, SkinMilestone, SkinTaskTextLabel, SkinTaskDependency, SkinTaskProgress, SkinTaskBaseline, SkinSummaryTaskBaseline, SkinMilestoneBaseline, SkinChartFocusedRow, SkinTimescaleHeader })
            skin.AddElement(name);
        skin.Colors[OptTaskDependencyColor] = SystemColors.ControlDarkDark;
        return skin;
    }
    }
}
