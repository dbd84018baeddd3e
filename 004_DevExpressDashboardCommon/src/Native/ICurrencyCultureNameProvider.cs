/*
 * Exposes a currency culture name as a read-only string.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface ICurrencyCultureNameProvider {
        string CurrencyCultureName { get; }
    }
}
