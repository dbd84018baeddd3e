/*
 * Short example of the XtraTreeMap part: a treemap fed with flat rows (grouped by region) and one
 * fed with hierarchical items, laid out with the squarified, slice-and-dice and striped
 * algorithms; item rectangles are printed, a palette colorizer is applied, a point is hit-tested,
 * an item is selected, the control is exported to PNG and its layout saved to XML and loaded
 * back. A sunburst gets the same treatment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap;

namespace TreeMapExample {
	/// <summary>
	/// A flat data row. FlatTreeMap and Sunburst bind to its properties by the names "Region",
	/// "Product" and "Amount", so renaming a property means changing those strings too.
	/// </summary>
	public class Sale {
		public Sale(string region, string product, double amount) {
			Region = region;
			Product = product;
			Amount = amount;
		}
		public string Region { get; set; }
		public string Product { get; set; }
		public double Amount { get; set; }
	}

	/// <summary>
	/// A hierarchical data row. HierarchicalDataTreeMap maps Name, Amount and Children by name.
	/// Children is a new list built from the params array, so a node created with no children gets
	/// an empty list, never null.
	/// </summary>
	public class Node {
		public Node(string name, double amount, params Node[] children) {
			Name = name;
			Amount = amount;
			Children = new List<Node>(children);
		}
		public string Name { get; set; }
		public double Amount { get; set; }
		public List<Node> Children { get; set; }
	}

	// Gives the example the mouse input a user would give the control.
	public class DemoTreeMap : TreeMapControl {
		/// <summary>
		/// Raises the control's own mouse-move handler with no button pressed and zero clicks, at a
		/// point in the control's client coordinates.
		/// </summary>
		public void MoveMouse(Point point) { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, 0)); }
		/// <summary>
		/// Raises the click handler as a single left-button click at the given point.
		/// </summary>
		public void Click(Point point) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0)); }
	}

	static class Program {
		/// <summary>
		/// The folder under the user's temp path where every PNG and XML file of the example is
		/// written. Main creates it before any export.
		/// </summary>
		static readonly string OutputDir = Path.Combine(Path.GetTempPath(), "treemap-example");

		/// <summary>
		/// Runs the four demos in order. Each demo builds and disposes its own control, so none
		/// depends on another's state. The return value is 0 whenever no exception escapes.
		/// </summary>
		static int Main() {
			Directory.CreateDirectory(OutputDir);
			FlatTreeMap();
			HierarchicalTreeMap();
			HierarchicalDataTreeMap();
			Sunburst();
			Console.WriteLine("Output in " + OutputDir);
			return 0;
		}

		/// <summary>
		/// Walks the items depth-first, printing each item's bounds and then its children indented
		/// two more spaces. Every item must be a TreeMapItem, because the foreach casts each
		/// element to that type.
		/// </summary>
		static void PrintItems(TreeMapControl treeMap, IEnumerable<ITreeMapItem> items, string indent) {
			foreach(TreeMapItem item in items) {
				Rectangle r = treeMap.GetItemBounds(item);
				Console.WriteLine("{0}{1,-10} value {2,6}  rect ({3},{4}) {5}x{6}", indent, item.Label, item.Value, r.X, r.Y, r.Width, r.Height);
				PrintItems(treeMap, item.Children, indent + "  ");
			}
		}

		/// <summary>
		/// With these rows the regions North, South and West become groups holding 3, 2 and 3
		/// product items.
		/// </summary>
		static void FlatTreeMap() {
			Console.WriteLine("== Treemap from flat rows, grouped by region ==");
			List<Sale> sales = new List<Sale> {
				new Sale("North", "Bikes", 120), new Sale("North", "Helmets", 30), new Sale("North", "Gloves", 10),
				new Sale("South", "Bikes", 80), new Sale("South", "Helmets", 45),
				new Sale("West", "Bikes", 60), new Sale("West", "Lights", 25), new Sale("West", "Locks", 15)
			};
			TreeMapFlatDataAdapter adapter = new TreeMapFlatDataAdapter();
			adapter.ValueDataMember = "Amount";
			adapter.LabelDataMember = "Product";
			adapter.GroupDataMembers.Add("Region");
			adapter.DataSource = sales;
			using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(400, 300) }) {
				treeMap.DataAdapter = adapter;
				// The adapter's items are read through ITreeMapDataAdapter, after the adapter has
				// been assigned to the control.
				foreach(TreeMapItem group in ((ITreeMapDataAdapter)adapter).Items)
					Console.WriteLine("group {0}: value {1} = sum of {2} children", group.Label, group.Value, group.Children.Count);
				// The layout algorithm is set before PrintItems so that the bounds it prints come
				// from the squarified layout.
				treeMap.LayoutAlgorithm = new TreeMapSquarifiedLayoutAlgorithm();
				PrintItems(treeMap, ((ITreeMapDataAdapter)adapter).Items, "  ");
				treeMap.Colorizer = new TreeMapPaletteColorizer { Palette = Palette.Office2013Palette, ColorizeGroups = true };
				// Multiple selection mode is set before a whole group is added to the selection.
				treeMap.SelectionMode = ElementSelectionMode.Multiple;
				// Selects by group label. The printed count is taken from SelectedItems right
				// after this.
				treeMap.SelectedGroups.Add("North");
				Console.WriteLine("group North selected: {0} rows selected", treeMap.SelectedItems.Count);
				string file = Path.Combine(OutputDir, "treemap-flat.png");
				treeMap.ExportToImage(file, ImageFormat.Png);
				Console.WriteLine("exported " + file);
			}
		}

		static TreeMapItem Leaf(string label, double value) {
			return new TreeMapItem { Label = label, Value = value };
		}

		/// <summary>
		/// A group item gets no Value of its own, only its children.
		/// </summary>
		static TreeMapItem Group(string label, params TreeMapItem[] children) {
			TreeMapItem group = new TreeMapItem { Label = label };
			foreach(TreeMapItem child in children) group.Children.Add(child);
			return group;
		}

		static void HierarchicalTreeMap() {
			Console.WriteLine("== Treemap from hierarchical items ==");
			TreeMapItemStorage storage = new TreeMapItemStorage();
			// Europe has four children (40, 30, 20, 10), Asia two (50, 25), and "Other" is a
			// top-level leaf of 25. The indexes used below depend on this order.
			storage.Items.Add(Group("Europe", Leaf("Germany", 40), Leaf("France", 30), Leaf("Italy", 20), Leaf("Spain", 10)));
			storage.Items.Add(Group("Asia", Leaf("China", 50), Leaf("Japan", 25)));
			storage.Items.Add(Leaf("Other", 25));
			using(DemoTreeMap treeMap = new DemoTreeMap { Size = new Size(500, 320) }) {
				treeMap.DataAdapter = storage;
				treeMap.SelectionMode = ElementSelectionMode.Single;
				// The handler is attached before any selection is made, so both the
				// SelectedItems.Add and the simulated click later print a line.
				treeMap.SelectionChanged += (s, e) => Console.WriteLine("selection changed: {0} item(s) selected", e.SelectedItems.Count);
				ITreeMapLayoutAlgorithm[] algorithms = {
					new TreeMapSquarifiedLayoutAlgorithm(),
					new TreeMapSliceAndDiceLayoutAlgorithm { LayoutMode = TreeMapSliceAndDiceLayoutMode.Vertical },
					new TreeMapStripedLayoutAlgorithm()
				};
				// The same storage is laid out three times, printing the bounds under each
				// algorithm.
				foreach(ITreeMapLayoutAlgorithm algorithm in algorithms) {
					treeMap.LayoutAlgorithm = algorithm;
					Console.WriteLine("-- " + algorithm.GetType().Name);
					PrintItems(treeMap, storage.Items, "  ");
				}
				// Switches back to squarified so the hit test, export and pixel sampling below use
				// that layout.
				treeMap.LayoutAlgorithm = new TreeMapSquarifiedLayoutAlgorithm();
				TreeMapPaletteColorizer colorizer = new TreeMapPaletteColorizer { Palette = Palette.NorthernLightsPalette };
				treeMap.Colorizer = colorizer;

				// Items[1] is Asia and Children[1] is Japan, by the insertion order above.
				TreeMapItem japan = storage.Items[1].Children[1];
				Rectangle japanBounds = treeMap.GetItemBounds(japan);
				// The centre of Japan's rectangle, using integer division. For example, bounds
				// (100, 40) 60x30 give (130, 55).
				Point point = new Point(japanBounds.X + japanBounds.Width / 2, japanBounds.Y + japanBounds.Height / 2);
				TreeMapHitInfo hitInfo = treeMap.CalcHitInfo(point);
				Console.WriteLine("hit test at {0}: {1}", point, hitInfo.InTreeMapItem ? hitInfo.TreeMapItem.Label : "(nothing)");

				treeMap.SelectedItems.Add(japan);
				Console.WriteLine("selected: {0}", treeMap.SelectedItems.Count > 0 ? ((TreeMapItem)treeMap.SelectedItems[0]).Label : "(none)");

				string file = Path.Combine(OutputDir, "treemap-hierarchical.png");
				treeMap.ExportToImage(file, ImageFormat.Png);
				// The Bitmap keeps the file open until it is disposed. The sampled point lies 3 px
				// right of the left edge and 4 px above the bottom edge of Germany's rectangle,
				// away from its border.
				using(Bitmap bitmap = new Bitmap(file)) {
					TreeMapItem germany = storage.Items[0].Children[0];
					Rectangle r = treeMap.GetItemBounds(germany);
					Color pixel = bitmap.GetPixel(r.X + 3, r.Bottom - 4);
					Console.WriteLine("exported {0}; pixel in Germany: {1}, {2}, {3}", file, pixel.R, pixel.G, pixel.B);
				}

				// Asks the control's tooltip client for the object at the same centre point that
				// was hit-tested above.
				ToolTipControlInfo toolTip = ((IToolTipControlClient)treeMap).GetObjectInfo(point);
				Console.WriteLine("tooltip at {0}: {1}", point, toolTip != null ? toolTip.Text : "(none)");

				TreeMapItem china = storage.Items[1].Children[0];
				Rectangle chinaBounds = treeMap.GetItemBounds(china);
				// China is chosen 10 px in from its left edge, at half its height.
				Point chinaPoint = new Point(chinaBounds.X + 10, chinaBounds.Y + chinaBounds.Height / 2);
				// Moves the pointer first and then clicks, the order a real user would produce.
				// The selection is then read at index 0.
				treeMap.MoveMouse(chinaPoint);
				treeMap.Click(chinaPoint);
				Console.WriteLine("mouse over and click on China: selected {0}", ((TreeMapItem)treeMap.SelectedItems[0]).Label);
				treeMap.ExportToImage(Path.Combine(OutputDir, "treemap-highlight.png"), ImageFormat.Png);
				// (-10, -10) lies outside the control's client area, so the pointer is moved off
				// every item.
				treeMap.MoveMouse(new Point(-10, -10));

				// Range stops 0, 15, 30 and 60 are added to the third colorizer after the array is
				// built, through a cast on colorizers[2].
				TreeMapColorizerBase[] colorizers = {
					new TreeMapGradientColorizer { StartColor = Color.LightYellow, EndColor = Color.DarkRed },
					new TreeMapGroupGradientColorizer { Palette = Palette.Office2013Palette, GradientColor = Color.White },
					new TreeMapRangeColorizer { Palette = Palette.GreenYellowPalette }
				};
				((TreeMapRangeColorizer)colorizers[2]).RangeStops.AddRange(new double[] { 0, 15, 30, 60 });
				// Each colorizer is exported to a file named after its type, and Germany is
				// sampled at the same spot so the colours can be compared.
				foreach(TreeMapColorizerBase other in colorizers) {
					treeMap.Colorizer = other;
					string colorizerFile = Path.Combine(OutputDir, "treemap-" + other.GetType().Name + ".png");
					treeMap.ExportToImage(colorizerFile, ImageFormat.Png);
					using(Bitmap bitmap = new Bitmap(colorizerFile)) {
						Rectangle r = treeMap.GetItemBounds(storage.Items[0].Children[0]);
						Color pixel = bitmap.GetPixel(r.X + 3, r.Bottom - 4);
						Console.WriteLine("{0}: Germany painted {1}, {2}, {3}", other.GetType().Name, pixel.R, pixel.G, pixel.B);
					}
				}
				// Puts the palette colorizer back before saving. The restore step casts the loaded
				// Colorizer to TreeMapPaletteColorizer.
				treeMap.Colorizer = colorizer;

				string layoutFile = Path.Combine(OutputDir, "treemap-layout.xml");
				treeMap.SaveToFile(layoutFile);
				// The restored control gets the same size. Its DataAdapter is cast to
				// TreeMapItemStorage after loading.
				using(TreeMapControl restored = new TreeMapControl { Size = treeMap.Size }) {
					restored.LoadFromFile(layoutFile);
					TreeMapItemStorage restoredStorage = (TreeMapItemStorage)restored.DataAdapter;
					Console.WriteLine("layout saved and loaded: {0} top items, algorithm {1}, palette of {2} colors",
						restoredStorage.Items.Count, restored.LayoutAlgorithm.GetType().Name,
						((TreeMapPaletteColorizer)restored.Colorizer).Palette.Count);
				}
			}
		}

		static void HierarchicalDataTreeMap() {
			Console.WriteLine("== Treemap from a hierarchical data source ==");
			// The parent nodes carry amount 0, and only the leaves carry amounts (70, 30 and 20,
			// 60).
			List<Node> nodes = new List<Node> {
				new Node("Cars", 0, new Node("Sedans", 70), new Node("Vans", 30)),
				new Node("Trucks", 0, new Node("Light", 20), new Node("Heavy", 60))
			};
			TreeMapHierarchicalDataAdapter adapter = new TreeMapHierarchicalDataAdapter();
			// The mapping applies to objects of type Node and names the label, value and children
			// members.
			adapter.Mappings.Add(new TreeMapHierarchicalDataMapping { Type = typeof(Node), LabelDataMember = "Name", ValueDataMember = "Amount", ChildrenDataMember = "Children" });
			adapter.DataSource = nodes;
			using(TreeMapControl treeMap = new TreeMapControl { Size = new Size(300, 200) }) {
				treeMap.DataAdapter = adapter;
				// No LayoutMode is set on the slice-and-dice algorithm here. The area is 300x200,
				// wider than it is tall.
				treeMap.LayoutAlgorithm = new TreeMapSliceAndDiceLayoutAlgorithm();
				PrintItems(treeMap, ((ITreeMapDataAdapter)adapter).Items, "  ");
			}
		}

		static SunburstItem SunLeaf(string label, double value) {
			return new SunburstItem { Label = label, Value = value };
		}

		static void Sunburst() {
			Console.WriteLine("== Sunburst ==");
			SunburstItemStorage storage = new SunburstItemStorage();
			SunburstItem fruit = new SunburstItem { Label = "Fruit" };
			// Fruit's leaves are 30 and 10; Vegetables' leaves are 20 and 20.
			fruit.Children.Add(SunLeaf("Apples", 30));
			fruit.Children.Add(SunLeaf("Pears", 10));
			SunburstItem vegetables = new SunburstItem { Label = "Vegetables" };
			vegetables.Children.Add(SunLeaf("Carrots", 20));
			vegetables.Children.Add(SunLeaf("Beans", 20));
			storage.Items.Add(fruit);
			storage.Items.Add(vegetables);
			using(SunburstControl sunburst = new SunburstControl { Size = new Size(300, 300) }) {
				sunburst.DataAdapter = storage;
				sunburst.Colorizer = new SunburstPaletteColorizer { Palette = Palette.Office2013Palette };
				sunburst.SelectionMode = ElementSelectionMode.Single;
				Console.WriteLine("group Fruit value {0}, Vegetables value {1}", fruit.Value, vegetables.Value);
				string file = Path.Combine(OutputDir, "sunburst.png");
				sunburst.ExportToImage(file, ImageFormat.Png);
				// (250, 170) is 100 px right of and 20 px below the centre (150, 150) of the
				// 300x300 control.
				Point point = new Point(150 + 100, 150 + 20);
				SunburstHitInfo hitInfo = sunburst.CalcHitInfo(point);
				Console.WriteLine("hit test at {0}: {1}", point, hitInfo.InSunburstItem ? hitInfo.SunburstItem.Label : "(nothing)");
				sunburst.SelectedItems.Add(fruit.Children[0]);
				Console.WriteLine("selected: {0} item(s); exported {1}", sunburst.SelectedItems.Count, file);
				// The gradient colorizer is set with Mode ByGroupLevel and exported to a second
				// file.
				sunburst.Colorizer = new SunburstGradientColorizer { Palette = Palette.Office2013Palette, GradientColor = Color.White, Mode = GradientColorizerMode.ByGroupLevel };
				sunburst.ExportToImage(Path.Combine(OutputDir, "sunburst-gradient.png"), ImageFormat.Png);

				// Reuses Sale rows with the same member names as the treemap's flat adapter. North
				// gets the amounts 3 and 1, South gets 2.
				SunburstFlatDataAdapter flat = new SunburstFlatDataAdapter { ValueDataMember = "Amount", LabelDataMember = "Product" };
				flat.GroupDataMembers.Add("Region");
				flat.DataSource = new List<Sale> { new Sale("North", "Bikes", 3), new Sale("North", "Helmets", 1), new Sale("South", "Bikes", 2) };
				// The flat adapter replaces the item storage on the same control. Its groups are
				// then read through ISunburstDataAdapter.
				sunburst.DataAdapter = flat;
				foreach(SunburstItem group in ((ISunburstDataAdapter)flat).Items)
					Console.WriteLine("sunburst group {0}: value {1}", group.Label, group.Value);
			}
		}
	}
}
