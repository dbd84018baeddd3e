using DevExpress.DashboardCommon.DataProcessing.DataClipping;
using Xunit;

namespace Tests.Library004 {
    public class DataClippingTests {
        [Fact]
        public void PointBelowTheLimitPlaneIsUnderThePlan() {
            int[] plan = { 100, 50 };
            Assert.True(DataClippingMathUtils.IsPointUnderPlan(plan, new[] { 40, 20 }));
            Assert.False(DataClippingMathUtils.IsPointUnderPlan(plan, new[] { 60, 25 }));
        }
    }
}
