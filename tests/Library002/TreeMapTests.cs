using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap;
using Xunit;

namespace Tests.Library002 {
    public class TreeMapTests {
        class LayoutItem : ITreeMapItemLayout {
            public LayoutItem(double weight) { Weight = weight; }
            public double Weight { get; private set; }
            public TreeMapRect Layout { get; set; }
        }

        static List<LayoutItem> Calculate(ITreeMapLayoutAlgorithm algorithm, double width, double height, params double[] weights) {
            List<LayoutItem> items = new List<LayoutItem>();
            foreach(double weight in weights) items.Add(new LayoutItem(weight));
            algorithm.Calculate(items, width, height, 0);
            return items;
        }

        [Fact]
        public void GroupValueIsTheSumOfItsChildren() {
            TreeMapItem group = new TreeMapItem { Label = "Group" };
            TreeMapItem a = new TreeMapItem { Label = "A", Value = 10 };
            group.Children.Add(a);
            group.Children.Add(new TreeMapItem { Label = "B", Value = 32 });
            Assert.Equal(42, group.Value);
            a.Value = 20;
            Assert.Equal(52, group.Value);
        }

        [Fact]
        public void SquarifiedLayoutFillsTheBoundsWithAreasProportionalToValues() {
            double[] weights = { 6, 6, 4, 3, 2, 2, 1 };
            List<LayoutItem> items = Calculate(new TreeMapSquarifiedLayoutAlgorithm(), 600, 400, weights);
            double totalArea = 0;
            foreach(LayoutItem item in items) {
                TreeMapRect r = item.Layout;
                Assert.True(r.X >= -1e-6 && r.Y >= -1e-6 && r.Right <= 600 + 1e-6 && r.Bottom <= 400 + 1e-6);
                Assert.Equal(600 * 400 * item.Weight / 24, r.Width * r.Height, 6);
                totalArea += r.Width * r.Height;
                foreach(LayoutItem other in items) {
                    if(other == item) continue;
                    TreeMapRect o = other.Layout;
                    double overlapW = Math.Min(r.Right, o.Right) - Math.Max(r.X, o.X);
                    double overlapH = Math.Min(r.Bottom, o.Bottom) - Math.Max(r.Y, o.Y);
                    Assert.False(overlapW > 1e-6 && overlapH > 1e-6);
                }
            }
            Assert.Equal(600 * 400, totalArea, 6);
        }

        [Fact]
        public void SliceAndDiceCutsVerticalOrHorizontalSlices() {
            List<LayoutItem> vertical = Calculate(new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Vertical }, 300, 100, 2, 1);
            Assert.Equal(new TreeMapRect(0, 0, 200, 100).ToString(), vertical[0].Layout.ToString());
            Assert.Equal(new TreeMapRect(200, 0, 100, 100).ToString(), vertical[1].Layout.ToString());
            List<LayoutItem> horizontal = Calculate(new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Horizontal }, 300, 100, 2, 1);
            Assert.Equal(new TreeMapRect(0, 0, 300, 66.67).ToString(), horizontal[0].Layout.ToString());
            Assert.Equal(new TreeMapRect(0, 66.67, 300, 33.33).ToString(), horizontal[1].Layout.ToString());
        }

        [Fact]
        public void HitTestFindsTheItemUnderThePoint() {
            TreeMapItemStorage storage = new TreeMapItemStorage();
            TreeMapItem group = new TreeMapItem { Label = "Group" };
            TreeMapItem small = new TreeMapItem { Label = "Small", Value = 1 };
            group.Children.Add(new TreeMapItem { Label = "Large", Value = 3 });
            group.Children.Add(small);
            storage.Items.Add(group);
            using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(400, 300) }) {
                treeMap.DataAdapter = storage;
                Rectangle bounds = treeMap.GetItemBounds(small);
                Assert.True(bounds.Width > 0 && bounds.Height > 0);
                TreeMapHitInfo hitInfo = treeMap.CalcHitInfo(new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2));
                Assert.True(hitInfo.InTreeMapItem);
                Assert.Same(small, hitInfo.TreeMapItem);
                Assert.False(treeMap.CalcHitInfo(new Point(-5, -5)).InTreeMapItem);
            }
        }
    }
}
