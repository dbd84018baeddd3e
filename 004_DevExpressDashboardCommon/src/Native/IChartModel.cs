/*
 * Chart model exposing its legend and a settable Rotated flag.
 */
namespace DevExpress.DashboardCommon.Native
{
    public interface IChartModel
    {
        ChartLegend Legend { get; }
        bool Rotated { get; set; }
    }
}
