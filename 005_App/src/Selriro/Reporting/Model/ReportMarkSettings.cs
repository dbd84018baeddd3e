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

        public bool CheckValidity { get; }

        public bool HighestIsBest { get; }

        public bool RoundValues { get; }

        public string RoundStringFormat { get; }

        public MarkSystem MarkSystem { get; }
    }
}
