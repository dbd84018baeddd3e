/*
 * A calculated (average) mark in a report: its name in the mark scheme, its value and weight.
 */
namespace Selriro.Reporting
{
    public class ReportCalculatedMark
    {
        public string Name { get; set; }

        public double MarkValue { get; set; }

        public double Weight { get; set; }
    }
}
