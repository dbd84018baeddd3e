/*
 * Anything exposing a single Dimension through a getter.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDimensionable {
        Dimension Dimension { get; }
    }
}
