/*
 * Tests data clipping: one test checks a point against a limit plan, and the other builds a
 * two-key storage, clips it against per-column-set row limits, and checks that clipping finishes
 * and cuts the data down.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.DataProcessing.DataClipping;
using Xunit;

namespace Tests.Library004 {
    public class DataClippingTests {
        [Fact]
        public void PointBelowTheLimitPlaneIsUnderThePlan() {
            int[] plan = { 100, 50 };
            Assert.True(DataClippingMathUtils.IsPointUnderPlan(plan, new[] { 40, 20 }));
            // This point is below both plan values, yet it is expected to fail, so the check is
            // not a per-axis comparison.
            Assert.False(DataClippingMathUtils.IsPointUnderPlan(plan, new[] { 60, 25 }));
        }

        [Fact]
        public void ClippingEndsWhenTheSmallestDependentSliceIsEmpty() {
            DataStorage storage = DataStorage.CreateEmpty();
            StorageColumn country = storage.CreateColumn("Country", true);
            StorageColumn product = storage.CreateColumn("Product", true);
            StorageColumn amount = storage.CreateColumn("Amount", false);
            // A Product-only slice is requested before any rows are pushed, and no limit names
            // Product alone.
            storage.GetSlice(new[] { product });
            var builder = new StorageSlice.RowBuilder(storage.GetSlice(new[] { country, product }), new[] { country, product }, new[] { amount }, 0);
            foreach(string c in new[] { "Austria", "Belgium", "Canada", "Denmark" })
                foreach(string p in new[] { "Bikes", "Cars", "Boats" }) {
                    builder.AddKeyValue(c);
                    builder.AddKeyValue(p);
                    builder.AddMeasureValue(1);
                    builder.Push();
                }
            // Four countries fit under 10, but the 12 country-product pairs exceed 5, so clipping
            // must reduce the data.
            var limits = new Dictionary<HashSet<string>, int> {
                { new HashSet<string> { "Country" }, 10 }, { new HashSet<string> { "Country", "Product" }, 5 } };
            ClipResult result = null;
            // The clip runs on a background thread, so a clip that never ends fails the join after
            // ten seconds instead of hanging the test run.
            var worker = new Thread(() => result = DataClipper.ClipData(storage, limits)) { IsBackground = true };
            worker.Start();
            Assert.True(worker.Join(10000), "clipping did not end");
            Assert.True(result.Reduced);
            // The slice counts must add up to exactly the pair limit of 5.
            Assert.Equal(5, result.Storage.Sum(s => s.Count));
        }
    }
}
