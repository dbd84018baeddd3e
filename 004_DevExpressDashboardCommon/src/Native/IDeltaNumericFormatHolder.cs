/*
 * Holds numeric formats for absolute variation, percent variation and percent of target, plus a
 * currency culture name provider.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDeltaNumericFormatHolder {
        DataItemNumericFormat AbsoluteVariationNumericFormat { get; }
        DataItemNumericFormat PercentVariationNumericFormat { get; }
        DataItemNumericFormat PercentOfTargetNumericFormat { get; }
        ICurrencyCultureNameProvider CurrencyCultureNameProvider { get; }
    }
}
