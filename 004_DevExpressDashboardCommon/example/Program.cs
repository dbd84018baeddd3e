// Example of part 004 (DashboardCommon): saves and reloads a dashboard state, builds measure
// calculations and prints their expressions and captions, formats numbers per culture, and clips
// aggregated data to a row limit, and builds treemap nodes from multidimensional data for the
// treemap control of part 002.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.DataProcessing.DataClipping;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.Data.Filtering;
using DevExpress.XtraTreeMap;

namespace DashboardCommonExample {
    static class Program {
        /// <summary>
        /// Each section returns its number of failed checks; the exit code is 0 only when all five
        /// sections pass.
        /// </summary>
        static int Main() {
            int failures = 0;
            failures += StateXml();
            failures += Calculations();
            failures += NumericFormats();
            failures += Clipping();
            failures += Treemap();
            Console.WriteLine(failures == 0 ? "EXAMPLE OK" : "EXAMPLE FAILED: " + failures);
            return failures == 0 ? 0 : 1;
        }

        /// <summary>
        /// Returns 1 on failure, so the sections can simply add up the results.
        /// </summary>
        static int Check(bool condition, string what) {
            Console.WriteLine((condition ? "  ok   " : "  FAIL ") + what);
            return condition ? 0 : 1;
        }

        static int StateXml() {
            Console.WriteLine("== Dashboard state XML");
            DashboardState state = new DashboardState();
            // One parameter holds a single int and one holds an object array, so the round trip
            // covers both single and multi-value parameters.
            state.Parameters.Add(new DashboardParameterState("Year", 2024, typeof(int)));
            state.Parameters.Add(new DashboardParameterState("Regions", new object[] { "North", "South" }, typeof(string)));
            DashboardItemState item = new DashboardItemState("gridSales") { TabPageName = "page1", SelectedLayerIndex = 2 };
            item.RangeFilterState = new RangeFilterState(new RangeFilterSelection(new DateTime(2024, 1, 1), new DateTime(2024, 6, 30)));
            item.MasterFilterValues.Add(new object[] { "North", 2024 });
            item.DrillDownValues.Add("Bikes");
            state.Items.Add(item);
            // The XML is printed so the saved layout can be read alongside the checks.
            XDocument xml = state.SaveToXml();
            Console.WriteLine(xml);
            DashboardState loaded = new DashboardState();
            loaded.LoadFromXml(xml);
            DashboardItemState loadedItem = loaded.Items.Single();
            int f = 0;
            // Casts back to int, so the check fails unless loading restores the value's type as
            // well as its text.
            f += Check(loaded.Parameters.Count == 2 && (int)loaded.Parameters[0].Value == 2024, "parameter value 2024 reloaded");
            f += Check(((object[])loaded.Parameters[1].Value).Cast<string>().SequenceEqual(new[] { "North", "South" }), "multi-value parameter reloaded");
            f += Check(loadedItem.ItemName == "gridSales" && loadedItem.TabPageName == "page1" && loadedItem.SelectedLayerIndex == 2, "item name, page and layer reloaded");
            // Equals is used because the range selection bound is typed as object.
            f += Check(Equals(loadedItem.RangeFilterState.Selection.Maximum, new DateTime(2024, 6, 30)), "range selection reloaded");
            f += Check(loadedItem.MasterFilterValues.Single().SequenceEqual(new object[] { "North", 2024 }), "master filter values reloaded");
            f += Check(loadedItem.DrillDownValues.Single().Equals("Bikes"), "drill-down value reloaded");
            // Saving the reloaded state must give the same text, which shows that loading dropped
            // or reordered nothing.
            f += Check(loaded.SaveToXml().ToString() == xml.ToString(), "second save gives the same XML");
            return f;
        }

        static int Calculations() {
            Console.WriteLine("== Measure calculations");
            CriteriaOperator sales = new OperandProperty("Sales");
            MeasureCalculation[] calculations = {
                new RunningTotalCalculation(),
                new RunningTotalCalculation { SummaryType = SummaryType.Median },
                new MovingCalculation { PreviousValuesCount = 3, NextValuesCount = 1, SummaryType = SummaryType.Average },
                new PercentOfTotalCalculation(),
                new RankCalculation { RankType = RankType.Dense, RankOrder = RankOrder.Ascending },
                new DifferenceCalculation { Target = DifferenceTarget.First, DifferenceType = DifferenceType.Percentage },
            };
            foreach(MeasureCalculation calculation in calculations) {
                // Each calculation is read through IWindowCalculation to print its type, its
                // caption for "Sales" and its window criteria.
                IWindowCalculation window = calculation;
                Console.WriteLine("  {0,-26} {1,-28} {2}", calculation.GetType().Name, window.ConstructName("Sales"), window.GetWindowCriteria(sales));
            }
            int f = 0;
            // Expects the default running total to print exactly as a RunningSum over the Sales
            // operand.
            f += Check(((IWindowCalculation)calculations[0]).GetWindowCriteria(sales).ToString() == "RunningSum([Sales])", "running total is a running sum");
            f += Check(((IWindowCalculation)calculations[3]).ConstructName("Sales") == "Percent of Total of Sales", "percent of total caption");
            // Two separately built instances with the same settings must be equal, and different
            // settings must not, so Equals compares settings, not references.
            f += Check(new MovingCalculation { PreviousValuesCount = 3 }.Equals(new MovingCalculation { PreviousValuesCount = 3 }), "equal settings make equal calculations");
            f += Check(!new MovingCalculation().Equals(new MovingCalculation { NextValuesCount = 2 }), "different settings make different calculations");
            ChartWindowDefinition chart = new ChartWindowDefinition { DefinitionMode = ChartWindowDefinitionMode.Series };
            PieWindowDefinition pie = new PieWindowDefinition();
            Console.WriteLine("  chart window: {0}, pie window: {1}", chart.DefinitionMode, pie.DefinitionMode);
            // Only the pie window's default mode is checked; the chart window is set to Series
            // explicitly.
            f += Check(pie.DefinitionMode == PieWindowDefinitionMode.Series, "pie window starts at Series");
            return f;
        }

        static int NumericFormats() {
            Console.WriteLine("== Numeric formats");
            NumericFormatViewModel currency = new NumericFormatViewModel(NumericFormatType.Currency, 2, DataUnit.Ones, true, false, null);
            // Thousands unit with one decimal; the checks below rely on both settings.
            NumericFormatViewModel thousands = new NumericFormatViewModel(NumericFormatType.Number, 1, DataUnit.Thousands, true, false, null);
            NumericFormatViewModel percent = new NumericFormatViewModel(NumericFormatType.Percent, 1, DataUnit.Ones, false, true, null);
            int f = 0;
            // Three cultures are printed for comparison; only the invariant and en-US results are
            // checked.
            foreach(string name in new[] { "en-US", "de-DE", "fr-FR" }) {
                CultureInfo culture = new CultureInfo(name);
                NumericFormatter c = new NumericCurrencyFormatter(culture, currency, true);
                NumericFormatter n = new NumericNumberFormatter(culture, thousands, true);
                NumericFormatter p = new NumericPercentFormatter(culture, percent);
                Console.WriteLine("  {0}: currency '{1}' -> {2} | {3}; thousands '{4}' -> {5}; percent '{6}' -> {7}",
                    name, c.FormatPattern, c.Format(-1234.5), c.Format(0), n.FormatPattern, n.Format(1234567), p.FormatPattern, p.Format(0.256));
            }
            // 1234567 in thousands is 1234.567, which with one decimal becomes "1,234.6K".
            f += Check(new NumericNumberFormatter(CultureInfo.InvariantCulture, thousands, true).Format(1234567) == "1,234.6K", "thousands unit with one decimal");
            // 0.256 as a percent is 25.6; the check expects a leading plus sign from this view
            // model's settings.
            f += Check(new NumericPercentFormatter(new CultureInfo("en-US"), percent).Format(0.256).StartsWith("+25.6"), "percent with forced plus sign");
            return f;
        }

        static int Clipping() {
            Console.WriteLine("== Data clipping");
            DataStorage storage = DataStorage.CreateEmpty();
            // The two columns later passed as keys are created with true, the measure column with
            // false.
            StorageColumn country = storage.CreateColumn("Country", true);
            StorageColumn product = storage.CreateColumn("Product", true);
            StorageColumn amount = storage.CreateColumn("Amount", false);
            StorageSlice slice = storage.GetSlice(new[] { country, product });
            // For each row the builder takes the key values in column order, then the measure,
            // then Push.
            var builder = new StorageSlice.RowBuilder(slice, new[] { country, product }, new[] { amount }, 0);
            string[] countries = { "Austria", "Belgium", "Canada", "Denmark" };
            string[] products = { "Bikes", "Cars", "Boats" };
            // Four countries times three products give 12 rows; Austria with Bikes gets 7 * 10 + 5
            // = 75.
            foreach(string c in countries)
                foreach(string p in products) {
                    builder.AddKeyValue(c);
                    builder.AddKeyValue(p);
                    builder.AddMeasureValue(c.Length * 10 + p.Length);
                    builder.Push();
                }
            // The limit is keyed by the set of column names of the slice it applies to, here
            // Country plus Product with 5 points.
            var limits = new Dictionary<HashSet<string>, int> { { new HashSet<string> { "Country", "Product" }, 5 } };
            ClipResult result = DataClipper.ClipData(storage, limits);
            // The clipped result can hold several slices, so the rows are summed across all of
            // them.
            int rows = result.Storage.Sum(s => s.Count);
            Console.WriteLine("  {0} rows clipped to {1} (reduced: {2})", slice.Count, rows, result.Reduced);
            foreach(StorageSlice s in result.Storage)
                foreach(StorageRow row in s)
                    Console.WriteLine("    {0} / {1}: {2}", row[s.KeyColumns[0]].MaterializedValue, row[s.KeyColumns[1]].MaterializedValue, row[s.MeasureColumns[0]].MaterializedValue);
            int f = 0;
            f += Check(result.Reduced && rows == 5, "12 rows under a limit of 5 keep 5");
            // With a limit of 20 over Country, the check expects no reduction and the very same
            // storage object back.
            ClipResult same = DataClipper.ClipData(storage, new Dictionary<HashSet<string>, int> { { new HashSet<string> { "Country" }, 20 } });
            f += Check(!same.Reduced && ReferenceEquals(same.Storage, storage), "a limit above the point count keeps the storage");
            // Projects the point (60, 60) onto the plan whose axis intercepts are 100 and 50.
            int[] projection = DataClippingMathUtils.GetPointProjectionToPlan(new[] { 100, 50 }, new[] { 60, 60 });
            Console.WriteLine("  projection of (60, 60) onto the plan (100, 50): ({0})", string.Join(", ", projection));
            // The projection must satisfy x/100 + y/50 = 1 exactly, and a point one unit lower in
            // each coordinate must count as under the plan.
            f += Check(projection[0] / 100.0 + projection[1] / 50.0 == 1.0 && DataClippingMathUtils.IsPointUnderPlan(new[] { 100, 50 }, new[] { projection[0] - 1, projection[1] - 1 }), "projection lies on the plan, a point below it is under it");
            return f;
        }

        // A treemap control as the view control sees it; here it only keeps what it is given.
        class TreemapControlHolder : IDashboardTreemapControl {
            public void BeginInit() { }
            public void EndInit() { }
            public TreeMapHierarchicalDataAdapter DataAdapter { get; set; }
            public object DataSource { get; set; }
            public TreeMapColorizerBase Colorizer { get; set; }
            public ITreeMapLayoutAlgorithm LayoutAlgorithm { get; set; }
            public TreeMapLayoutDirection LayoutDirection { get; set; }
        }

        internal static MultiDimensionalData CreateSalesData() {
            MultiDimensionalData data = new MultiDimensionalData();
            var numberFormat = new NumericFormatViewModel(NumericFormatType.Number, 0, DataUnit.Ones, true, false, null);
            MeasureDescriptor sales = data.AddMeasure(new MeasureDescriptor("Sales", "Sales", numberFormat));
            MeasureDescriptor color = data.AddMeasure("Color", "Color");
            // Country and Product form a two-level hierarchy: product points are created under
            // country points.
            DimensionDescriptor country = data.AddDimension(new DimensionDescriptor("Country", "Country"));
            DimensionDescriptor product = data.AddDimension(new DimensionDescriptor("Product", "Product"));
            AxisPoint root = data.AddAxis("Default");
            // Sales per country for Bikes and Cars in that order: Austria 1200 and 800, Belgium
            // 300 and 2500.
            var table = new Dictionary<string, int[]> { { "Austria", new[] { 1200, 800 } }, { "Belgium", new[] { 300, 2500 } } };
            // unchecked is needed because these hexadecimal literals exceed int.MaxValue. They are
            // paired with countries by enumeration order through countryIndex.
            int[] argb = { unchecked((int)0xFF4472C4), unchecked((int)0xFFED7D31) };
            int countryIndex = 0;
            foreach(var pair in table) {
                AxisPoint countryPoint = new AxisPoint(country, pair.Key, pair.Key, root);
                // Color is set on the country point only, so every tile takes its colour from its
                // country.
                data.SetValue(countryPoint, color, new MeasureValue(argb[countryIndex++], null));
                string[] products = { "Bikes", "Cars" };
                for(int i = 0; i < products.Length; i++) {
                    AxisPoint productPoint = new AxisPoint(product, products[i], products[i], countryPoint);
                    // Each sales value carries its display text from the measure's number format.
                    data.SetValue(productPoint, sales, new MeasureValue(pair.Value[i], sales.Format(pair.Value[i])));
                }
            }
            return data;
        }

        /// <summary>
        /// Tiles are sized by Sales and coloured by the Color measure of each Country; groups go
        /// Country, then Product, laid out slice-and-dice.
        /// </summary>
        internal static TreemapDashboardItemViewModel CreateTreemapViewModel() {
            return new TreemapDashboardItemViewModel {
                ValueDataMembers = new[] { "Sales" }, ColorDataMembers = new[] { "Color" }, ColorArgument = "Country",
                GroupArgumentDataMembers = new[] { "Country", "Product" },
                TilesLabelContentType = TreemapValueType.Argument, TilesTooltipContentType = TreemapValueType.ArgumentAndValue,
                GroupsLabelContentType = TreemapValueType.Argument, GroupsTooltipContentType = TreemapValueType.ArgumentAndValue,
                LayoutAlgorithm = DashboardTreemapLayoutAlgorithm.SliceAndDice,
            };
        }

        static int Treemap() {
            Console.WriteLine("== Treemap nodes from multidimensional data");
            MultiDimensionalData data = CreateSalesData();
            TreemapDashboardItemViewModel viewModel = CreateTreemapViewModel();
            IList<DashboardTreemapNode> nodes = new DashboardTreemapNodeGenerator(viewModel, data, null).Generate();
            foreach(DashboardTreemapNode group in nodes) {
                Console.WriteLine("  {0} = {1} ({2})", group.Label, group.Value, group.ToolTip);
                foreach(DashboardTreemapNode tile in group.Children)
                    Console.WriteLine("    {0} = {1}, tooltip '{2}', colour #{3:X8}", tile.Label, tile.Value, tile.ToolTip, tile.Color.ToArgb());
            }
            int f = 0;
            // Belgium is the second group, and its value 2800 is 300 + 2500.
            f += Check(nodes.Count == 2 && nodes[1].Label == "Belgium" && Convert.ToDouble(nodes[1].Value) == 2800, "group value is the sum of its tiles");
            // Austria's Cars tile shows "Cars: 800" because tooltips show the argument and the
            // value; Belgium's tiles carry Belgium's colour.
            f += Check(nodes[0].Children[1].ToolTip == "Cars: 800" && nodes[1].Children[0].Color.ToArgb() == unchecked((int)0xFFED7D31), "tile tooltip and colour of its country");
            TreemapControlHolder control = new TreemapControlHolder();
            TreemapDashboardItemViewControl viewControl = new TreemapDashboardItemViewControl(control);
            // Recolours each element whose first axis point shows "Bikes".
            viewControl.ElementCustomColor += (sender, e) => {
                if(e.TargetElement.AxisPoints[0].DisplayText == "Bikes") e.Color = System.Drawing.Color.Red;
            };
            // Update fills the holder's DataSource, DataAdapter and LayoutAlgorithm, which the
            // checks below read back.
            viewControl.Update(viewModel, data, null);
            var shown = (IList<DashboardTreemapNode>)control.DataSource;
            // Two mappings, one for each group level (Country and Product).
            f += Check(control.LayoutAlgorithm is TreeMapSliceAndDiceLayoutAlgorithm && control.DataAdapter.Mappings.Count == 2, "view control sets layout and one mapping per group level");
            f += Check(shown.All(g => g.Children.Single(t => t.Label == "Bikes").Color.ToArgb() == System.Drawing.Color.Red.ToArgb()), "custom colour handler recolours the Bikes tiles");
            return f;
        }
    }
}
