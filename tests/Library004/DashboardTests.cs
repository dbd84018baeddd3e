/*
 * Checks DevExpress Dashboard components in isolation with xUnit. The tests cover dashboard state
 * XML round trips and equality, copying of export options, and the order in which fake-data
 * coloring gets and releases a data source model. They also cover OLAP field-tree conversion,
 * window calculation expressions and names, numeric format patterns, row clipping and treemap node
 * generation. The hand-written FakeItemData plays the model provider, session provider and session
 * at once, so a test can record whether the model holder was released before a session was
 * requested. The other tests build their inputs directly from library types.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.DataProcessing.DataClipping;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.Data.Filtering;
using Xunit;

namespace Tests.Library004 {
    public class DashboardTests {
        [Fact]
        public void DashboardStateSurvivesXmlRoundTrip() {
            DashboardState state = new DashboardState();
            state.Parameters.Add(new DashboardParameterState("Year", 2024, typeof(int)));
            DashboardItemState item = new DashboardItemState("chart1") { SelectedLayerIndex = 1 };
            item.RangeFilterState = new RangeFilterState(new RangeFilterSelection(1.5, 7.25));
            item.MasterFilterValues.Add(new object[] { "North", 3 });
            state.Items.Add(item);
            DashboardState loaded = new DashboardState();
            loaded.LoadFromXml(state.SaveToXml());
            Assert.Equal(2024, loaded.Parameters.Single().Value);
            DashboardItemState loadedItem = loaded.Items.Single();
            Assert.Equal("chart1", loadedItem.ItemName);
            Assert.Equal(1, loadedItem.SelectedLayerIndex);
            Assert.Equal(7.25, loadedItem.RangeFilterState.Selection.Maximum);
            Assert.Equal(new object[] { "North", 3 }, loadedItem.MasterFilterValues.Single());
        }

        [Fact]
        public void ItemStatesWithoutRangeOrWithNullValuesCompareEqual() {
            DashboardItemState first = new DashboardItemState("grid1") { RangeFilterState = null };
            DashboardItemState second = new DashboardItemState("grid1") { RangeFilterState = null };
            // Two item states with no range filter and the same name compare equal.
            Assert.True(first.IsEquals(second));
            first = new DashboardItemState("grid1");
            second = new DashboardItemState("grid1");
            first.MasterFilterValues.Add(new object[] { "North", null });
            second.MasterFilterValues.Add(new object[] { "North", null });
            // Null entries in master filter rows take part in the comparison and match each other.
            Assert.True(first.IsEquals(second));
        }

        [Fact]
        public void AssignedExportOptionsKeepTheirOwnFontSettings() {
            var print = new DashboardPrintPreviewOptions(); var printCopy = new DashboardPrintPreviewOptions();
            var pdf = new DashboardPdfExportOptions(); var pdfCopy = new DashboardPdfExportOptions();
            var image = new DashboardImageExportOptions(); var imageCopy = new DashboardImageExportOptions();
            print.FontInfo.Name = pdf.FontInfo.Name = image.FontInfo.Name = "Tahoma";
            printCopy.Assign(print); pdfCopy.Assign(pdf); imageCopy.Assign(image);
            // Renaming the copies' fonts leaves the sources at Tahoma, so after Assign the copies
            // do not share FontInfo with their sources.
            printCopy.FontInfo.Name = pdfCopy.FontInfo.Name = imageCopy.FontInfo.Name = "Arial";
            Assert.Equal(new[] { "Tahoma", "Tahoma", "Tahoma" }, new[] { print.FontInfo.Name, pdf.FontInfo.Name, image.FontInfo.Name });
        }

        /// <summary>
        /// Fills three roles at once and records whether the model holder was already released when
        /// a session was requested.
        /// </summary>
        class FakeItemData : IDataSourceModelsProvider, IDataSessionProvider, IDataSession {
            /// <summary>
            /// HolderDisposed turns true when the holder's release callback runs.
            /// DisposedWhenQueried stays null until GetDataSession is called, then captures
            /// HolderDisposed at that moment.
            /// </summary>
            public bool HolderDisposed; public bool? DisposedWhenQueried;
            public IDataSourceMetadata GetDataSourceMetadata(string dataSourceName, string dataMember) { return null; }
            public IHolder<DataSourceModel> GetDataSourceModel(string dataSourceName, string dataMember, DevExpress.DataProcessing.IDataFlowStorage storage) {
                // The lambda passed to DataSourceModelHolder is the release callback that sets
                // HolderDisposed.
                return new DataSourceModelHolder(DataSourceModel.Create(null, dataMember, storage), () => HolderDisposed = true);
            }
            public DisposableContainer<IDataSession> GetDataSession(string itemName, DataSourceModel dsModel) {
                DisposedWhenQueried = HolderDisposed;
                // Hands itself out as the session.
                return new DisposableContainer<IDataSession>(this);
            }
            /// <summary>
            /// Queries return an empty result, and the underlying-data and parameter methods return
            /// null or no items.
            /// </summary>
            public DataQueryResult GetData(DevExpress.DataProcessing.SliceDataQuery query, System.Threading.CancellationToken token) { return DataQueryResult.CreateEmpty(); }
            public IDataSet GetUnderlyingData(DevExpress.DataProcessing.UnderlyingDataQuery<DevExpress.DataProcessing.SliceDataQuery> query, System.Threading.CancellationToken token) { return null; }
            public IEnumerable<DevExpress.Data.IParameter> GetParameters() { return new DevExpress.Data.IParameter[0]; }
            public IEnumerable<DevExpress.Data.IParameter> GetActualParameters() { return new DevExpress.Data.IParameter[0]; }
        }

        [Fact]
        public void FakeDataColoringQueriesTheItemBeforeReleasingItsDataSourceModel() {
            FakeItemData data = new FakeItemData();
            // The same object is passed for all three roles, and one globally colored treemap item
            // gives the provider something to query.
            IColoringValuesProvider provider = new DashboardFakeDataColoringValuesProvider(new[] { new TreemapDashboardItem { IsGloballyColored = true } }, data, data, data);
            provider.GetColoringValues(new ColorRepositoryKey());
            // Comparing against false rather than using Assert.False tells a session taken before
            // release apart from no session at all, which would be null.
            Assert.Equal(false, data.DisposedWhenQueried);
            // Once coloring values are gathered, the model holder has been released.
            Assert.True(data.HolderDisposed);
        }

        [Fact]
        public void OlapFieldTreeConvertsFromItsDataSourceRoot() {
            PickManager pickManager = new PickManager();
            DataNode root = new OlapDataMemberNode(pickManager, null, DataNodeType.OlapDataSource) { DisplayName = "Cube" };
            root.ChildNodes.Add(new OlapDataField(pickManager, "[Measures].[Sales]", DataNodeType.OlapMeasure) { OlapFieldType = DataFieldType.Decimal });
            // Create starts from the root, so the root's display name and its child measure's
            // Decimal type both appear on the model.
            var model = DevExpress.DashboardCommon.Native.DashboardRestfulService.DataFieldModel.Create(root);
            Assert.Equal("Cube", model.DisplayName);
            Assert.Equal(DataFieldType.Decimal, model.ChildNodes.Single().FieldType);
        }

        [Fact]
        public void CalculationsBuildWindowExpressionsAndCaptions() {
            CriteriaOperator sales = new OperandProperty("Sales");
            IWindowCalculation moving = new MovingCalculation { PreviousValuesCount = 3, SummaryType = SummaryType.Max };
            // PreviousValuesCount = 3 gives a window from 3 rows back to the current row, and
            // SummaryType.Max selects WindowMax.
            Assert.Equal("WindowMax([Sales], -3, 0)", moving.GetWindowCriteria(sales).ToString());
            Assert.Equal("Running Total of Sales", ((IWindowCalculation)new RunningTotalCalculation()).ConstructName("Sales"));
            // Calculations compare by their settings, so two with the same Target are equal.
            Assert.Equal(new DifferenceCalculation { Target = DifferenceTarget.Next }, new DifferenceCalculation { Target = DifferenceTarget.Next });
            // The default RankType is not Dense.
            Assert.NotEqual(new RankCalculation { RankType = RankType.Dense }, new RankCalculation());
        }

        [Fact]
        public void NumberFormatterScalesByUnitAndKeepsPrecision() {
            var thousands = new NumericFormatViewModel(NumericFormatType.Number, 1, DataUnit.Thousands, true, false, null);
            NumericFormatter formatter = new NumericNumberFormatter(CultureInfo.InvariantCulture, thousands, true);
            // In .NET custom formats a comma just before the decimal point divides by 1000. The
            // three sections are positive, negative and zero.
            Assert.Equal("#,0,.0K;-#,0,.0K;#,0,.0K", formatter.FormatPattern);
            // 1234567 / 1000 = 1234.567, which rounds to one decimal and is grouped as 1,234.6K.
            Assert.Equal("1,234.6K", formatter.Format(1234567));
        }

        [Fact]
        public void PercentFormatterPlacesTheSymbolOfZeroLikeThatOfOtherValues() {
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            // PercentPositivePattern 0 places the number before the symbol with a space, which the
            // formatter writes as a non-breaking space.
            culture.NumberFormat.PercentPositivePattern = 0;
            var percent = new NumericFormatViewModel(NumericFormatType.Percent, 1, DataUnit.Ones, false, false, null);
            string[] sections = new NumericPercentFormatter(culture, percent).FormatPattern.Split(';');
            Assert.Equal("#0.0\u00A0%", sections[0]);
            // The zero section equals the positive one, so zero shows the symbol in the same
            // place.
            Assert.Equal(sections[0], sections[2]);
        }

        [Fact]
        public void DataClipperKeepsNoMoreRowsThanTheLimit() {
            DataStorage storage = DataStorage.CreateEmpty();
            StorageColumn key = storage.CreateColumn("Key", true);
            StorageColumn value = storage.CreateColumn("Value", false);
            // The slice is built over the key column only, with the value column as its measure.
            StorageSlice slice = storage.GetSlice(new[] { key });
            var builder = new StorageSlice.RowBuilder(slice, new[] { key }, new[] { value }, 0);
            // Ten rows, with keys k0 to k9 and measures 0 to 9, each committed by Push.
            for(int i = 0; i < 10; i++) {
                builder.AddKeyValue("k" + i);
                builder.AddMeasureValue(i);
                builder.Push();
            }
            // The limit of 4 applies to slices keyed by exactly the set {"Key"}.
            ClipResult result = DataClipper.ClipData(storage, new Dictionary<HashSet<string>, int> { { new HashSet<string> { "Key" }, 4 } });
            Assert.True(result.Reduced);
            // Reduced reports that rows were dropped, and the slices left hold 4 rows in total.
            Assert.Equal(4, result.Storage.Sum(s => s.Count));
        }

        [Fact]
        public void TreemapGroupsSumTheirTilesAndLabelTheirArguments() {
            MultiDimensionalData data = new MultiDimensionalData();
            MeasureDescriptor sales = data.AddMeasure("Sales", "Sales");
            DimensionDescriptor country = data.AddDimension(new DimensionDescriptor("Country", "Country"));
            DimensionDescriptor product = data.AddDimension(new DimensionDescriptor("Product", "Product"));
            // Austria is a country point on the default axis, and the two product points sit
            // beneath it.
            AxisPoint austria = new AxisPoint(country, "Austria", "Austria", data.AddAxis("Default"));
            data.SetValue(new AxisPoint(product, "Bikes", "Bikes", austria), sales, new MeasureValue(5, "5"));
            data.SetValue(new AxisPoint(product, "Cars", "Cars", austria), sales, new MeasureValue(7, "7"));
            var viewModel = new TreemapDashboardItemViewModel {
                ValueDataMembers = new[] { "Sales" }, ColorDataMembers = new[] { "Sales" }, GroupArgumentDataMembers = new[] { "Country", "Product" },
                TilesLabelContentType = TreemapValueType.ArgumentAndValue, GroupsLabelContentType = TreemapValueType.Argument
            };
            DashboardTreemapNode group = new DashboardTreemapNodeGenerator(viewModel, data, null).Generate().Single();
            Assert.Equal("Austria", group.Label);
            // The group value is the sum of its tiles, 5 + 7 = 12. Its label shows only the
            // argument because GroupsLabelContentType is Argument.
            Assert.Equal(12.0, Convert.ToDouble(group.Value));
            // Tiles use ArgumentAndValue, so each label reads "argument: value".
            Assert.Equal(new[] { "Bikes: 5", "Cars: 7" }, group.Children.Select(tile => tile.Label));
        }

        [Fact]
        public void TreemapValuesAsArgumentsShowTheValueOnceInTheTooltip() {
            MultiDimensionalData data = new MultiDimensionalData();
            MeasureDescriptor sales = data.AddMeasure("Sales", "Sales");
            // The value is set on the axis root, so no dimension supplies an argument.
            data.SetValue(data.AddAxis("Default"), sales, new MeasureValue(12, "12"));
            var viewModel = new TreemapDashboardItemViewModel {
                ProvideValuesAsArguments = true, ValueDataMembers = new[] { "Sales" }, ColorDataMembers = new[] { "Sales" },
                TilesLabelContentType = TreemapValueType.ArgumentAndValue, TilesTooltipContentType = TreemapValueType.ArgumentAndValue
            };
            DashboardTreemapNode tile = new DashboardTreemapNodeGenerator(viewModel, data, null).Generate().Single();
            // With ProvideValuesAsArguments the measure name serves as the argument, so label and
            // tooltip both read "Sales: 12" without the value appearing twice.
            Assert.Equal("Sales: 12", tile.Label);
            Assert.Equal("Sales: 12", tile.ToolTip);
        }
    }
}
