// Stand-in for DevExpress.Data.Mask.DateTimeMaskManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Mask {
    using System.Globalization;
    using System.Text;
    /// <summary>Splits a date-time format (standard one-letter formats expanded by the culture) into its elements.</summary>
    public class DateTimeMaskManager {
        public DateTimeMaskManager(string mask, bool isOperatorMask, CultureInfo culture, bool allowNull) {
            Culture = culture ?? CultureInfo.CurrentCulture;
            Mask = Expand(mask ?? string.Empty, Culture.DateTimeFormat);
            Elements = Parse(Mask);
        }
        public CultureInfo Culture { get; }
        public string Mask { get; }
        public IList<DateTimeMaskFormatElement> Elements { get; }
        static string Expand(string mask, DateTimeFormatInfo info) {
            if(mask.Length != 1) return mask;
            switch(mask[0]) {
                case 'd': return info.ShortDatePattern;
                case 'D': return info.LongDatePattern;
                case 't': return info.ShortTimePattern;
                case 'T': return info.LongTimePattern;
                case 'g': return info.ShortDatePattern + " " + info.ShortTimePattern;
                case 'G': return info.ShortDatePattern + " " + info.LongTimePattern;
                case 'f': return info.LongDatePattern + " " + info.ShortTimePattern;
                case 'F': return info.FullDateTimePattern;
                case 'm': case 'M': return info.MonthDayPattern;
                case 'y': case 'Y': return info.YearMonthPattern;
                default: return mask;
            }
        }
        static List<DateTimeMaskFormatElement> Parse(string mask) {
            var result = new List<DateTimeMaskFormatElement>();
            var literal = new StringBuilder();
            int i = 0;
            while(i < mask.Length) {
                char c = mask[i];
                if(c == '\'' || c == '"') {
                    int end = mask.IndexOf(c, i + 1);
                    if(end < 0) end = mask.Length;
                    literal.Append(mask, i + 1, Math.Max(0, end - i - 1));
                    i = end + 1;
                    continue;
                }
                if(c == '\\' && i + 1 < mask.Length) { literal.Append(mask[i + 1]); i += 2; continue; }
                if("dMyhHmstfFgz".IndexOf(c) < 0) { literal.Append(c); i++; continue; }
                int j = i;
                while(j < mask.Length && mask[j] == c) j++;
                if(literal.Length > 0) { result.Add(new DateTimeMaskFormatElementLiteral(literal.ToString())); literal.Clear(); }
                result.Add(CreateElement(c, mask.Substring(i, j - i)));
                i = j;
            }
            if(literal.Length > 0) result.Add(new DateTimeMaskFormatElementLiteral(literal.ToString()));
            return result;
        }
        static DateTimeMaskFormatElement CreateElement(char c, string run) {
            switch(c) {
                case 'd': return run.Length > 2 ? new DateTimeMaskFormatElementNonEditable(run, DateTimePart.Date) : (DateTimeMaskFormatElement)new DateTimeMaskFormatElement_d(run);
                case 'M': return new DateTimeMaskFormatElement_Month(run);
                case 'y': return new DateTimeMaskFormatElement_Year(run);
                case 'h': return new DateTimeMaskFormatElement_h12(run);
                case 'H': return new DateTimeMaskFormatElement_H24(run);
                case 'm': return new DateTimeMaskFormatElement_Min(run);
                case 't': return new DateTimeMaskFormatElement_AmPm(run);
                // In this stub, seconds ('s') fall to this default and become a non-editable Time
                // element, as do the letters 'f', 'F', 'g' and 'z'; DevExpress mask editors, by
                // contrast, let the user edit the seconds of a time mask.
                default: return new DateTimeMaskFormatElementNonEditable(run, DateTimePart.Time);
            }
        }
    }
}
