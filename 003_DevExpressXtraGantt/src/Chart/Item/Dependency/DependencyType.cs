/*
 * Four link kinds, each pairing one task's start or finish with another's.
 */
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
    public enum DependencyType {
        FinishToFinish,
        FinishToStart,
        StartToFinish,
        StartToStart
    }
}
