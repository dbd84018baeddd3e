/*
 * Chart axis owner that reports changes with a reason and context and gives titles for primary or
 * secondary axes.
 */
namespace DevExpress.DashboardCommon.Native
{
    public interface IChartAxisContainer : IFormatOwnerContext
    {
        bool isReverseRequiredForContinuousScale { get; }
        void OnChanged(ChangeReason reason, object context);
        string GetTitle(bool isSecondary);
    }
}
