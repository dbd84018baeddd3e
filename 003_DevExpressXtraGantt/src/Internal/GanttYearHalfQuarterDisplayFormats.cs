 /*
  * Supplies the year, half-year and quarter timescale formats. Each takes its format strings from
  * the active localizer and measures its width by passing sample numbers through string.Format: 4
  * as the period index and 2000 as the year. The year format reuses its short format and width as
  * its long ones.
  */
 using DevExpress.Utils;
using DevExpress.XtraGantt.Localization;
using System;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.ViewInfo;
using System.Resources;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraGantt.Internal {
    public class GanttYearDisplayFormat : GanttDisplayFormat {
        public GanttYearDisplayFormat(GanttChartViewInfo viewInfo)
            : base(viewInfo) { }

        protected override int CalcFormatWidth(GraphicsCache cache) {
            // The sample year 2000 is substituted for placeholder {0} before measuring.
            var str = string.Format(this.Format, 2000);
            return Appearance.CalcTextSizeInt(cache, str, 0).Width;
        }
        
        protected override int CalcLongFormatWidth(GraphicsCache cache) {
            // The long year label is the same text, so it reuses the cached short width.
            return GetFormatWidth(cache);
        }       

        protected override string CreateFormat() {
            string formatOfYearFromResource = GetLocalizedString(GanttStringId.YearFormat);
            // Falls back to "yyyy" when the localized string is null or empty.
            if(!String.IsNullOrEmpty(formatOfYearFromResource))
                return formatOfYearFromResource;
            return "yyyy";
        }
        protected override string CreateLongFormat() {
            return Format;
        }
    }
    public class GanttHalfDisplayFormat : GanttDisplayFormat {
        public GanttHalfDisplayFormat(GanttChartViewInfo viewInfo)
            : base(viewInfo) { }

        protected override int CalcFormatWidth(GraphicsCache cache) {
            // The sample index 4 fills placeholder {0}.
            var str = string.Format(this.Format, 4);
            return Appearance.CalcTextSizeInt(cache, str, 0).Width;
        }
        
        protected override int CalcLongFormatWidth(GraphicsCache cache) {
            // The long form takes the index as {0} and the year as {1}, so a sample such as index
            // 4 with 2000 is measured.
            var str = string.Format(this.LongFormat, 4, 2000);
            return Appearance.CalcTextSizeInt(cache, str, 0).Width;
        }

        protected override string CreateFormat() {
            return GetLocalizedString(GanttStringId.HalfYearFormat);
        }
        protected override string CreateLongFormat() {
            return GetLocalizedString(GanttStringId.LongHalfYearFormat);
        }
    }
    public class GanttQuarterDisplayFormat : GanttDisplayFormat {
        public GanttQuarterDisplayFormat(GanttChartViewInfo viewInfo)
            : base(viewInfo) { }

        /// <summary>
        /// Measured the same way as the half-year format, with 4 as the sample index.
        /// </summary>
        protected override int CalcFormatWidth(GraphicsCache cache) {
            var str = string.Format(this.Format, 4);
            return Appearance.CalcTextSizeInt(cache, str, 0).Width;
        }
        
        protected override int CalcLongFormatWidth(GraphicsCache cache) {
            // Index 4 goes into {0} and year 2000 into {1}.
            var str = string.Format(this.LongFormat, 4, 2000);
            return Appearance.CalcTextSizeInt(cache, str, 0).Width;
        }

        protected override string CreateFormat(){
            return GetLocalizedString(GanttStringId.QuarterFormat);
        }
        protected override string CreateLongFormat() {
            return GetLocalizedString(GanttStringId.LongQuarterFormat);
        }
    }
}
