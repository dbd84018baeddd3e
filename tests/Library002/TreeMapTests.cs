/*
 * Exercises the tree map and sunburst controls with xUnit. Layout algorithms run directly on
 * lightweight weighted items. The other tests attach item storages or data adapters to a sized
 * control and check bounds, hit tests, tooltips, selection, serialization and print bounds.
 * Rendering checks export the control to an in-memory PNG and read pixels back, so they see the
 * control's current size, colorizer and hover state. Tests that use a control create and dispose
 * their own, and helpers such as Countries and Group build fresh item trees on every call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Printing;
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap;
using Xunit;

namespace Tests.Library002 {
    public class TreeMapTests {
        /// <summary>
        /// Minimal layout item for driving the algorithms without a control: Weight is fixed at
        /// construction and Layout is left for the algorithm to write.
        /// </summary>
        class LayoutItem : ITreeMapItemLayout {
            public LayoutItem(double weight) { Weight = weight; }
            public double Weight { get; private set; }
            public TreeMapRect Layout { get; set; }
        }

        /// <summary>
        /// Wraps each weight in a LayoutItem, runs the algorithm over a width by height area and
        /// returns the same list, so index i still matches weights[i] and each result's Layout is
        /// read in input order.
        /// </summary>
        static List<LayoutItem> Calculate(ITreeMapLayoutAlgorithm algorithm, double width, double height, params double[] weights) {
            List<LayoutItem> items = new List<LayoutItem>();
            foreach(double weight in weights) items.Add(new LayoutItem(weight));
            algorithm.Calculate(items, width, height, 0);
            return items;
        }

        /// <summary>
        /// The group gets no Value of its own. Its value is expected to be 10 + 32 = 42, and 52
        /// after A changes to 20, so the sum follows later child edits rather than being captured
        /// once.
        /// </summary>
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
            // Weights sum to 24, so over 600 x 400 = 240000 each unit of weight is worth 10000
            // area: each weight-6 item should get 60000 and the weight-1 item 10000.
            double[] weights = { 6, 6, 4, 3, 2, 2, 1 };
            List<LayoutItem> items = Calculate(new TreeMapSquarifiedLayoutAlgorithm(), 600, 400, weights);
            double totalArea = 0;
            foreach(LayoutItem item in items) {
                TreeMapRect r = item.Layout;
                // Bounds checks allow a 1e-6 slack, and Assert.Equal with precision 6 compares
                // areas rounded to six decimals, so small floating-point drift in the algorithm
                // does not fail the test.
                Assert.True(r.X >= -1e-6 && r.Y >= -1e-6 && r.Right <= 600 + 1e-6 && r.Bottom <= 400 + 1e-6);
                Assert.Equal(600 * 400 * item.Weight / 24, r.Width * r.Height, 6);
                totalArea += r.Width * r.Height;
                foreach(LayoutItem other in items) {
                    if(other == item) continue;
                    TreeMapRect o = other.Layout;
                    // An overlap width or height is zero or negative when the rectangles are apart
                    // or share only an edge. Only a positive overlap on both axes means two tiles
                    // cover the same region.
                    double overlapW = Math.Min(r.Right, o.Right) - Math.Max(r.X, o.X);
                    double overlapH = Math.Min(r.Bottom, o.Bottom) - Math.Max(r.Y, o.Y);
                    Assert.False(overlapW > 1e-6 && overlapH > 1e-6);
                }
            }
            // Tiles that are proportional, do not overlap and also sum to the full area leave no
            // gap in the bounds.
            Assert.Equal(600 * 400, totalArea, 6);
        }

        [Fact]
        public void SliceAndDiceCutsVerticalOrHorizontalSlices() {
            // Weights 2 and 1 share 3 parts, so vertical mode splits the 300 px width into 200 and
            // 100 side by side, each tile full height.
            List<LayoutItem> vertical = Calculate(new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Vertical }, 300, 100, 2, 1);
            // Comparing ToString output rather than the rectangles lets the horizontal case write
            // 66.67 for 100 * 2 / 3. The assertions rely on both rectangles printing the same
            // text.
            Assert.Equal(new TreeMapRect(0, 0, 200, 100).ToString(), vertical[0].Layout.ToString());
            Assert.Equal(new TreeMapRect(200, 0, 100, 100).ToString(), vertical[1].Layout.ToString());
            // Horizontal mode stacks the same weights top to bottom across the full 300 px width,
            // splitting the 100 px height about 66.67 to 33.33.
            List<LayoutItem> horizontal = Calculate(new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Horizontal }, 300, 100, 2, 1);
            Assert.Equal(new TreeMapRect(0, 0, 300, 66.67).ToString(), horizontal[0].Layout.ToString());
            Assert.Equal(new TreeMapRect(0, 66.67, 300, 33.33).ToString(), horizontal[1].Layout.ToString());
        }

        [Fact]
        public void HitTestFindsTheItemUnderThePoint() {
            // Large (3) and Small (1) share one group, so Small should take about a quarter of the
            // group's area. That keeps its bounds non-empty for the hit test.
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
                // The centre of Small's own bounds must resolve to that exact item rather than to
                // its parent group, while a point outside the control must hit no item.
                TreeMapHitInfo hitInfo = treeMap.CalcHitInfo(new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2));
                Assert.True(hitInfo.InTreeMapItem);
                Assert.Same(small, hitInfo.TreeMapItem);
                Assert.False(treeMap.CalcHitInfo(new Point(-5, -5)).InTreeMapItem);
            }
        }
            /// <summary>
            /// Shared area check: every tile stays inside width by height within 1e-6 and gets area
            /// width * height * weight / total. Unlike the squarified test, it does not check
            /// overlaps.
            /// </summary>
            static void AssertTilesFill(List<LayoutItem> items, double width, double height) {
            double total = 0;
            foreach(LayoutItem item in items) total += item.Weight;
            foreach(LayoutItem item in items) {
                TreeMapRect r = item.Layout;
                Assert.True(r.X >= -1e-6 && r.Y >= -1e-6 && r.Right <= width + 1e-6 && r.Bottom <= height + 1e-6);
                Assert.Equal(width * height * item.Weight / total, r.Width * r.Height, 6);
            }
        }

        [Fact]
        public void StripedLayoutFillsFullWidthStripesInOrder() {
            // Weights sum to 200 over 500 x 320 = 160000, so each unit of weight is worth 800 area
            // and the weight-50 item should cover 40000.
            List<LayoutItem> items = Calculate(new TreeMapStripedLayoutAlgorithm(), 500, 320, 40, 30, 20, 10, 50, 25, 25);
            AssertTilesFill(items, 500, 320);
            // Items are grouped into stripes by their Y, rounded to three decimals. Every stripe
            // must span the whole 500 px width and share one height, so the tiles sit in
            // full-width rows.
            foreach(var stripe in items.GroupBy(i => Math.Round(i.Layout.Y, 3))) {
                Assert.Equal(500, stripe.Sum(i => i.Layout.Width), 6);
                Assert.Equal(1, stripe.Select(i => Math.Round(i.Layout.Height, 3)).Distinct().Count());
            }
            // At least two distinct Y values rule out the trivial case of a single row.
            Assert.True(items.Select(i => Math.Round(i.Layout.Y, 3)).Distinct().Count() > 1);
        }

        /// <summary>
        /// Plain row type for the flat adapter. Its property names are the data member strings the
        /// test passes.
        /// </summary>
        public class Sale {
            public Sale(string region, string product, double amount) { Region = region; Product = product; Amount = amount; }
            public string Region { get; set; }
            public string Product { get; set; }
            public double Amount { get; set; }
        }

        [Fact]
        public void FlatRowsAreGroupedAndSelectingAGroupSelectsItsRows() {
            // Rows are grouped by Region, and each row becomes a leaf labelled by Product and
            // sized by Amount.
            TreeMapFlatDataAdapter adapter = new TreeMapFlatDataAdapter { ValueDataMember = "Amount", LabelDataMember = "Product" };
            adapter.GroupDataMembers.Add("Region");
            adapter.DataSource = new List<Sale> { new Sale("North", "Bikes", 120), new Sale("South", "Bikes", 80), new Sale("North", "Gloves", 10), new Sale("North", "Locks", 0) };
            using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(400, 300) }) {
                treeMap.DataAdapter = adapter;
                List<TreeMapItem> groups = ((ITreeMapDataAdapter)adapter).Items.Cast<TreeMapItem>().ToList();
                // North collects Bikes 120, Gloves 10 and Locks 0, for 130 over 3 children, and
                // South has only Bikes 80. A zero-valued row still counts as a child.
                Assert.Equal(new[] { "North:130:3", "South:80:1" }, groups.Select(g => g.Label + ":" + g.Value + ":" + g.Children.Count).ToArray());
                Rectangle north = treeMap.GetItemBounds(groups[0]), bikes = treeMap.GetItemBounds((TreeMapItem)groups[0].Children[0]);
                // The group rectangle is expected to contain the rectangle of its first child.
                Assert.True(north.Contains(bikes) && bikes.Width > 0);
                Rectangle locks = treeMap.GetItemBounds((TreeMapItem)groups[0].Children[2]);
                // Locks has value 0, so its tile is expected to collapse to at most 1 px in each
                // direction.
                Assert.True(locks.Width <= 1 && locks.Height <= 1);
                // Multiple selection is switched on first. Selecting group North by its label is
                // then expected to select all three of its rows.
                treeMap.SelectionMode = ElementSelectionMode.Multiple;
                treeMap.SelectedGroups.Add("North");
                Assert.Equal(3, treeMap.SelectedItems.Count);
            }
        }

        /// <summary>
        /// Recursive source type whose Name, Amount and Children the mapping below reads. The
        /// constructor copies the params array into a new list.
        /// </summary>
        public class Node {
            public Node(string name, double amount, params Node[] children) { Name = name; Amount = amount; Children = new List<Node>(children); }
            public string Name { get; set; }
            public double Amount { get; set; }
            public List<Node> Children { get; set; }
        }

        [Fact]
        public void HierarchicalDataSourceBuildsItemsThroughTheMapping() {
            // One mapping keyed on the Node type tells the adapter which members hold the label,
            // value and children at every level.
            TreeMapHierarchicalDataAdapter adapter = new TreeMapHierarchicalDataAdapter();
            adapter.Mappings.Add(new TreeMapHierarchicalDataMapping { Type = typeof(Node), LabelDataMember = "Name", ValueDataMember = "Amount", ChildrenDataMember = "Children" });
            // Both parents are given Amount 0, and the expected values Cars 100 (70 + 30) and
            // Trucks 60 show that a parent's value comes from its children.
            adapter.DataSource = new List<Node> { new Node("Cars", 0, new Node("Sedans", 70), new Node("Vans", 30)), new Node("Trucks", 0, new Node("Heavy", 60)) };
            using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(300, 200) }) {
                treeMap.DataAdapter = adapter;
                treeMap.LayoutAlgorithm = new TreeMapSliceAndDiceLayoutAlgorithm();
                List<TreeMapItem> items = ((ITreeMapDataAdapter)adapter).Items.Cast<TreeMapItem>().ToList();
                Assert.Equal(new[] { "Cars:100", "Trucks:60" }, items.Select(i => i.Label + ":" + i.Value).ToArray());
                Rectangle cars = treeMap.GetItemBounds(items[0]), trucks = treeMap.GetItemBounds(items[1]);
                // Equal heights with a wider Cars tile mean the two groups are expected side by
                // side, their widths following the 100 to 60 values.
                Assert.True(cars.Width > trucks.Width && cars.Height == trucks.Height);
            }
        }

        /// <summary>
        /// Builds a labelled group with no value of its own, adding children in argument order so
        /// indexes match that order.
        /// </summary>
        static TreeMapItem Group(string label, params TreeMapItem[] children) {
            TreeMapItem group = new TreeMapItem { Label = label };
            foreach(TreeMapItem child in children) group.Children.Add(child);
            return group;
        }

        /// <summary>
        /// Returns a fresh storage on every call with two groups, Europe (Germany 40, Spain 10,
        /// total 50) and Asia (China 50, Japan 25, total 75). Tests reach these items by index.
        /// </summary>
        static TreeMapItemStorage Countries() {
            TreeMapItemStorage storage = new TreeMapItemStorage();
            storage.Items.Add(Group("Europe", new TreeMapItem { Label = "Germany", Value = 40 }, new TreeMapItem { Label = "Spain", Value = 10 }));
            storage.Items.Add(Group("Asia", new TreeMapItem { Label = "China", Value = 50 }, new TreeMapItem { Label = "Japan", Value = 25 }));
            return storage;
        }

        /// <summary>
        /// Exports the whole control to an in-memory PNG and samples one pixel at the horizontal
        /// centre of the item's bounds, 4 px above its bottom edge. A fresh export on each call
        /// reflects the current colorizer.
        /// </summary>
        static Color PixelOf(TreeMapControl treeMap, TreeMapItem item) {
            Rectangle r = treeMap.GetItemBounds(item);
            using(MemoryStream stream = new MemoryStream()) {
                treeMap.ExportToImage(stream, ImageFormat.Png);
                using(Bitmap bitmap = new Bitmap(stream)) return bitmap.GetPixel(r.X + r.Width / 2, r.Bottom - 4);
            }
        }

        [Fact]
        public void ColorizersPaintTheExportedImage() {
            TreeMapItemStorage storage = Countries();
            TreeMapItem germany = storage.Items[0].Children[0], spain = storage.Items[0].Children[1], china = storage.Items[1].Children[0];
            using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(400, 300), DataAdapter = storage }) {
                // Top items form group 0, so the children of the first and second groups are groups 1 and 2.
                treeMap.Colorizer = new TreeMapPaletteColorizer { Palette = Palette.Office2013Palette, ColorizeGroups = true };
                // With group colouring, Germany and Spain share Europe's colour at palette index
                // 1, and China takes Asia's colour at index 2.
                Assert.Equal(new[] { Palette.Office2013Palette[1], Palette.Office2013Palette[1], Palette.Office2013Palette[2] }.Select(c => c.ToArgb()),
                    new[] { germany, spain, china }.Select(i => PixelOf(treeMap, i).ToArgb()));
                // Without group colouring, Spain is still expected at palette index 1.
                treeMap.Colorizer = new TreeMapPaletteColorizer { Palette = Palette.Office2013Palette };
                Assert.Equal(Palette.Office2013Palette[1].ToArgb(), PixelOf(treeMap, spain).ToArgb());
                // The gradient is expected to put its two ends on Germany and Spain, white and
                // black.
                treeMap.Colorizer = new TreeMapGradientColorizer { StartColor = Color.White, EndColor = Color.Black };
                Assert.Equal(Color.White.ToArgb(), PixelOf(treeMap, germany).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), PixelOf(treeMap, spain).ToArgb());
                TreeMapRangeColorizer range = new TreeMapRangeColorizer { Palette = Palette.GreenYellowPalette };
                // Stops 0, 15, 30 and 60 form three ranges. Spain at 10 falls between 0 and 15 and
                // gets palette colour 0, while Germany at 40 falls between 30 and 60 and gets
                // colour 2.
                range.RangeStops.AddRange(new double[] { 0, 15, 30, 60 });
                treeMap.Colorizer = range;
                Assert.Equal(Palette.GreenYellowPalette[0].ToArgb(), PixelOf(treeMap, spain).ToArgb());
                Assert.Equal(Palette.GreenYellowPalette[2].ToArgb(), PixelOf(treeMap, germany).ToArgb());
                // Fading toward white, the smaller Spain tile is expected to be lighter than
                // Germany, measured by the sum of its red, green and blue channels.
                treeMap.Colorizer = new TreeMapGroupGradientColorizer { Palette = Palette.Office2013Palette, GradientColor = Color.White };
                Color big = PixelOf(treeMap, germany), small = PixelOf(treeMap, spain);
                Assert.True(small.R + small.G + small.B > big.R + big.G + big.B);
            }
        }

        /// <summary>
        /// Writing into a predefined shared palette must throw and leave its colour unchanged,
        /// whereas a palette made by CreatePalette accepts the write.
        /// </summary>
        [Fact]
        public void PredefinedPaletteColorsCannotBeReplaced() {
            Color first = Palette.Office2013Palette[0];
            Assert.ThrowsAny<Exception>(() => Palette.Office2013Palette[0] = Color.Red);
            Assert.Equal(first, Palette.Office2013Palette[0]);
            Palette custom = Palette.CreatePalette(Color.Blue);
            custom[0] = Color.Red;
            Assert.Equal(Color.Red, custom[0]);
        }

        /// <summary>
        /// Test subclass that calls the protected mouse handlers directly, so hover and click can
        /// be simulated without a real window or input.
        /// </summary>
        public class MouseTreeMap : TreeMapControl {
            /// <summary>
            /// Move passes no button and zero clicks, while Click passes the left button with one
            /// click, both at the given client point.
            /// </summary>
            public void Move(Point point) { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, 0)); }
            public void Click(Point point) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0)); }
        }

        /// <summary>
        /// Sums the green channel of every pixel inside r from a fresh PNG export, giving one
        /// number that changes when the item's painting changes. It reads pixel by pixel, so cost
        /// grows with the area of the rectangle.
        /// </summary>
        static long Ink(TreeMapControl treeMap, Rectangle r) {
            long sum = 0;
            using(MemoryStream stream = new MemoryStream()) {
                treeMap.ExportToImage(stream, ImageFormat.Png);
                using(Bitmap bitmap = new Bitmap(stream))
                    for(int x = r.Left; x < r.Right; x++)
                        for(int y = r.Top; y < r.Bottom; y++) sum += bitmap.GetPixel(x, y).G;
            }
            return sum;
        }

        [Fact]
        public void HoverHighlightsAndClickSelectsTheItem() {
            TreeMapItemStorage storage = Countries();
            TreeMapItem china = storage.Items[1].Children[0];
            using(MouseTreeMap treeMap = new MouseTreeMap { Size = new Size(400, 300), DataAdapter = storage, SelectionMode = ElementSelectionMode.Single }) {
                // Counts SelectionChanged raises: hovering must not raise it, and the click must
                // raise it exactly once.
                int changes = 0;
                treeMap.SelectionChanged += (s, e) => changes++;
                Rectangle r = treeMap.GetItemBounds(china);
                Point point = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                long plain = Ink(treeMap, r);
                // Hovering the centre of China must change its painting. Moving to a point outside
                // the control must then restore the exact unhovered total.
                treeMap.Move(point);
                Assert.NotEqual(plain, Ink(treeMap, r));
                treeMap.Move(new Point(-10, -10));
                Assert.Equal(plain, Ink(treeMap, r));
                // In single selection mode the click must leave exactly China selected.
                treeMap.Click(point);
                Assert.Same(china, treeMap.SelectedItems.Cast<object>().Single());
                Assert.Equal(1, changes);
            }
        }

        /// <summary>
        /// Tooltips come from the control's IToolTipControlClient lookup at a point. A leaf
        /// defaults to label, colon and value, and {L} and {V} in ToolTipLeafPattern take the label
        /// and the value.
        /// </summary>
        [Fact]
        public void ToolTipsFollowTheLeafAndGroupPatterns() {
            TreeMapItemStorage storage = Countries();
            using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(400, 300), DataAdapter = storage }) {
                Rectangle r = treeMap.GetItemBounds(storage.Items[1].Children[1]);
                Point point = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                Assert.Equal("Japan: 25", ((IToolTipControlClient)treeMap).GetObjectInfo(point).Text);
                treeMap.ToolTipLeafPattern = "{L} has {V}";
                Assert.Equal("Japan has 25", ((IToolTipControlClient)treeMap).GetObjectInfo(point).Text);
                Rectangle europe = treeMap.GetItemBounds(storage.Items[0]);
                // The point 10 px in from Europe's top-left corner is expected to hit the group
                // itself, whose text shows the summed value 50.
                Assert.Equal("Europe: 50", ((IToolTipControlClient)treeMap).GetObjectInfo(new Point(europe.X + 10, europe.Y + 10)).Text);
            }
        }

        /// <summary>
        /// Saves the items, layout algorithm and colorizer of one control and loads them into a
        /// second, empty control.
        /// </summary>
        [Fact]
        public void LayoutSavedToXmlLoadsBackAndBadXmlIsRefused() {
            using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(400, 300), DataAdapter = Countries() })
            using(TreeMapControl restored = new TreeMapControl { Size = new Size(400, 300) })
            using(MemoryStream stream = new MemoryStream()) {
                treeMap.LayoutAlgorithm = new TreeMapStripedLayoutAlgorithm();
                treeMap.Colorizer = new TreeMapPaletteColorizer { Palette = Palette.NorthernLightsPalette };
                treeMap.SaveToStream(stream);
                restored.LoadFromStream(stream);
                // The restored adapter is expected to come back as a TreeMapItemStorage with both
                // groups in order and Japan's value 25.
                TreeMapItemStorage items = (TreeMapItemStorage)restored.DataAdapter;
                Assert.Equal(new[] { "Europe", "Asia" }, items.Items.Cast<TreeMapItem>().Select(i => i.Label).ToArray());
                Assert.Equal(25, items.Items[1].Children[1].Value);
                Assert.IsType<TreeMapStripedLayoutAlgorithm>(restored.LayoutAlgorithm);
                // The palette is checked only by its colour count against the same predefined
                // palette.
                Assert.Equal(Palette.NorthernLightsPalette.Count, ((TreeMapPaletteColorizer)restored.Colorizer).Palette.Count);
                // Three arbitrary bytes are not a saved layout, so loading them must throw.
                Assert.ThrowsAny<Exception>(() => restored.LoadFromStream(new MemoryStream(new byte[] { 1, 2, 3 })));
            }
        }

        [Fact]
        public void PrintBoundsKeepStretchOrZoomTheControlOntoThePage() {
            using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(400, 200) }) {
                // The printer is reached through InnerHierarchicalControl, and its bounds math is
                // tested without printing anything.
                var printer = treeMap.InnerHierarchicalControl.Printer;
                Rectangle image = new Rectangle(0, 0, 400, 200);
                // For a 400 x 200 image on an 800 x 1000 page, Normal keeps the image size and
                // Stretch fills the page. Zoom scales by the smaller ratio, min(800 / 400, 1000 /
                // 200) = 2, giving 800 x 400 with the aspect ratio kept.
                Assert.Equal(new Rectangle(0, 0, 400, 200), printer.CalculatePrintBounds(image, new Size(800, 1000), PrintSizeMode.Normal));
                Assert.Equal(new Rectangle(0, 0, 800, 1000), printer.CalculatePrintBounds(image, new Size(800, 1000), PrintSizeMode.Stretch));
                Assert.Equal(new Rectangle(0, 0, 800, 400), printer.CalculatePrintBounds(image, new Size(800, 1000), PrintSizeMode.Zoom));
            }
        }

        /// <summary>
        /// Runs the same checks for an empty storage and for two zero-valued items. Export must
        /// still write a non-empty PNG, and the control's centre must hit no item.
        /// </summary>
        [Fact]
        public void EmptyOrAllZeroTreeMapHitsNothingAndStillExports() {
            TreeMapItemStorage zeros = new TreeMapItemStorage();
            zeros.Items.Add(new TreeMapItem { Label = "A", Value = 0 });
            zeros.Items.Add(new TreeMapItem { Label = "B", Value = 0 });
            foreach(TreeMapItemStorage storage in new[] { new TreeMapItemStorage(), zeros })
                using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(200, 100), DataAdapter = storage })
                using(MemoryStream stream = new MemoryStream()) {
                    treeMap.ExportToImage(stream, ImageFormat.Png);
                    Assert.True(stream.Length > 0);
                    Assert.False(treeMap.CalcHitInfo(new Point(100, 50)).InTreeMapItem);
                }
        }

        [Fact]
        public void SunburstShowsGroupsAsRingsAndHitsTheSector() {
            // Two groups: Fruit with Apples 30 and Pears 10, and Vegetables with Carrots 40.
            SunburstItemStorage storage = new SunburstItemStorage();
            SunburstItem fruit = new SunburstItem { Label = "Fruit" }, vegetables = new SunburstItem { Label = "Vegetables" };
            fruit.Children.Add(new SunburstItem { Label = "Apples", Value = 30 });
            fruit.Children.Add(new SunburstItem { Label = "Pears", Value = 10 });
            vegetables.Children.Add(new SunburstItem { Label = "Carrots", Value = 40 });
            storage.Items.Add(fruit);
            storage.Items.Add(vegetables);
            using(SunburstControl sunburst = new SunburstControl { Size = new Size(300, 300), DataAdapter = storage })
            using(MemoryStream stream = new MemoryStream()) {
                sunburst.ExportToImage(stream, ImageFormat.Png);
                // Fruit is given no value of its own and must read 30 + 10 = 40.
                Assert.Equal(40, fruit.Value);
                // The test expects these points in the 300 x 300 control to fall on the Apples,
                // Vegetables and Pears sectors.
                SunburstHitInfo hit = sunburst.CalcHitInfo(new Point(250, 170));
                Assert.True(hit.InSunburstItem);
                Assert.Equal("Apples", hit.SunburstItem.Label);
                Assert.Equal("Vegetables", sunburst.CalcHitInfo(new Point(150, 90)).SunburstItem.Label);
                Assert.Equal("Pears", sunburst.CalcHitInfo(new Point(40, 200)).SunburstItem.Label);
                // The exact centre and a point near the corner are both expected to hit nothing.
                Assert.False(sunburst.CalcHitInfo(new Point(150, 150)).InSunburstItem);
                Assert.False(sunburst.CalcHitInfo(new Point(2, 2)).InSunburstItem);
            }
        }

        [Fact]
        public void ResettingTheSunburstColorizerRepaintsWithTheDefaultColors() {
            SunburstItemStorage storage = new SunburstItemStorage();
            SunburstItem fruit = new SunburstItem { Label = "Fruit" };
            fruit.Children.Add(new SunburstItem { Label = "Apples", Value = 30 });
            storage.Items.Add(fruit);
            // Both controls share one storage, and plain keeps its default colorizer as the
            // reference.
            using(SunburstControl plain = new SunburstControl { Size = new Size(300, 300), DataAdapter = storage })
            using(SunburstControl sunburst = new SunburstControl { Size = new Size(300, 300), DataAdapter = storage }) {
                sunburst.Colorizer = new SunburstPaletteColorizer { Palette = Palette.GreenYellowPalette };
                // Samples one fixed pixel from a fresh PNG export of the given control.
                Func<SunburstControl, int> pixel = control => {
                    using(MemoryStream stream = new MemoryStream()) {
                        control.ExportToImage(stream, ImageFormat.Png);
                        using(Bitmap bitmap = new Bitmap(stream)) return bitmap.GetPixel(150, 90).ToArgb();
                    }
                };
                Assert.NotEqual(pixel(plain), pixel(sunburst));
                // Resets Colorizer through its property descriptor. Afterwards the sampled pixel
                // must match the control that never had a custom colorizer.
                System.ComponentModel.TypeDescriptor.GetProperties(sunburst)["Colorizer"].ResetValue(sunburst);
                Assert.Equal(pixel(plain), pixel(sunburst));
            }
        }

        [Fact]
        public void ChangedSunburstLabelOptionsAreSavedAndResetToTheirStartValues() {
            using(SunburstControl sunburst = new SunburstControl()) {
                // Descriptors for the label options object, used to ask whether each value counts
                // as changed and to reset it.
                var properties = System.ComponentModel.TypeDescriptor.GetProperties(sunburst.Label);
                sunburst.Label.Visible = false;
                sunburst.Label.AutoLayout = true;
                // After Visible is set to false and AutoLayout to true, both count as changed and
                // would be serialized.
                Assert.True(properties["Visible"].ShouldSerializeValue(sunburst.Label));
                Assert.True(properties["AutoLayout"].ShouldSerializeValue(sunburst.Label));
                properties["Visible"].ResetValue(sunburst.Label);
                properties["AutoLayout"].ResetValue(sunburst.Label);
                // Reset must return them to true and false, the start values.
                Assert.True(sunburst.Label.Visible);
                Assert.False(sunburst.Label.AutoLayout);
            }
        }
    }
}
