/*
 * How a report shows marks: validity check, whether the highest mark is best, rounding and its
 * format, and the mark system.
 */
namespace Selriro.Reporting
{
    using MarkSystem = global::App.Records.Category;

    public class ReportMarkSettings
    {
        public ReportMarkSettings(bool checkValidity, bool hightestIsBest, bool roundValues, string roundStringFormat, MarkSystem markSystem)
        {
            CheckValidity = checkValidity;
            HighestIsBest = hightestIsBest;
            RoundValues = roundValues;
            RoundStringFormat = roundStringFormat;
            MarkSystem = markSystem;
        }

        /// <summary>
        /// Settings from the preferences: whether averages show, oral and written marks show, how the
        /// average is shown (a preference value) and the mark system; averages use two decimals.
        /// </summary>
        public ReportMarkSettings(bool checkValidity, bool hightestIsBest, bool roundValues, MarkSystem averageMode, MarkSystem markSystem)
            : this(checkValidity, hightestIsBest, roundValues, "0.00", markSystem)
        {
            AverageMode = averageMode;
        }

        public MarkSystem AverageMode { get; }

        public bool CheckValidity { get; }

        public bool HighestIsBest { get; }

        public bool RoundValues { get; }

        public string RoundStringFormat { get; }

        public MarkSystem MarkSystem { get; }
    }
}
