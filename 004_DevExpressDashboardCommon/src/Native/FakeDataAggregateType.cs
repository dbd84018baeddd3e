/*
 * Three ways to aggregate fake data: independent, by subcategory, or Cartesian.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum FakeDataAggregateType {
        Independent,
        Subcategory,
        Cartesian
    }
}
