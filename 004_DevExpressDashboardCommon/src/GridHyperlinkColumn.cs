/*
 * Configures a grid column that shows a display-value dimension as a hyperlink whose target comes
 * from a second data item, a Min measure over a URI data member. UriDataMember creates or edits
 * that measure, and UriPattern is filtered so that {0} is its only placeholder. After loading,
 * OnEndLoading converts a URI stored as a dimension into the measure form, and the key mapping
 * methods link the obsolete Uri key to the UriAttribute key. Totals, filter mode and the dashboard
 * data description are all driven by the display-value dimension.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.Dashboard.DataProcessing;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Designer;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataProcessing;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon {
    [DesignerSerializer("DevExpress.DashboardWin.Design.DataItemContainerCodeDomSerializer, " + AssemblyInfo.SRAssemblyDashboardWinDesign, "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
    public class GridHyperlinkColumn : GridColumnBase, IDimensionable {
        /// <summary>
        /// Matches every brace piece other than a complete {0}: a brace pair around one character
        /// other than 0, an opening brace not starting {0}, and a closing brace not ending {0}.
        /// Replacing matches with empty text turns "a/{1}/{0}?x={" into "a//{0}?x=".
        /// </summary>
        internal const string UriPatternRegex = @"\{[^0]}|(?!\{0})(\{)|(})(?<!\{0})";
        const string xmlUriPattern = "UriPattern";
        internal const string uriNameObsolete = "Uri";
        internal const string uriAttributeName = "UriAttribute";
        internal const string displayValueName = "DisplayValue";
        const string DefaultUriPattern = "";
        string uriPattern = DefaultUriPattern;
        /// <summary>
        /// A null or empty data member gives no measure at all; otherwise the URI is a Min summary
        /// over that member.
        /// </summary>
        static Measure CreateUriAttributeMeasure(string uriDataMember) {
            return String.IsNullOrEmpty(uriDataMember) ? null : new Measure(uriDataMember, SummaryType.Min);
        }
        #region ExposeToViewModel
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(DevExpress.DashboardCommon.Native.AssemblyInfo.DashboardWinAssemblyName + ".Design.CreatableDimensionPropertyTypeConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)]
        [Category(DashboardDataNames.CategoryData)]
        [DevExpress.Utils.DXDescription(DevExpress.DashboardCommon.DesignUtils.DescriptionResId.GridHyperlinkColumn_Uri)]
        [EditorAttribute(DevExpress.DashboardCommon.Native.DesignUtils.DashboardListSelectorEditorTypeNameWin, typeof(UITypeEditor))]
        [System.Obsolete("This property is obsolete. Use the UriDataMember property instead")]
        public Dimension Uri {
            // Reads and writes the data item stored under the obsolete Uri key, which OnEndLoading
            // converts after loading.
            get { return (Dimension)GetDataItem(uriNameObsolete); }
            set { SetDataItem(uriNameObsolete, value); }
        }
        [DefaultValue(null), Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [XtraSerializableProperty(XtraSerializationVisibility.Attribute, true, false, false, 230, XtraSerializationFlags.DefaultValue)]
        [Category(DashboardDataNames.CategoryData)]
        [DevExpress.Utils.DXDescription(DevExpress.DashboardCommon.DesignUtils.DescriptionResId.GridHyperlinkColumn_UriDataMember)]
        [Editor(DesignUtils.DashboardDataMemberSelectorEditorTypeNameWin, typeof(UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string UriDataMember {
            // Null when there is no URI measure.
            get { return UriAttribute != null ? UriAttribute.DataMember : null; }
            set {
                // Without a measure, a null or empty value creates nothing; with one, the value
                // goes to its DataMember, so assigning null keeps the measure but clears its
                // member.
                if(UriAttribute == null) {
                    UriAttribute = CreateUriAttributeMeasure(value);
                } else {
                    UriAttribute.DataMember = value;
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [XtraSerializableProperty(XtraSerializationVisibility.Reference, 230)]
        [XtraSerializablePropertyId(221)]
        [SmartTagProperty("", "DevExpress.Dashboard.v19.2", 220, 210), Category(DashboardDataNames.CategoryData)]
        [TypeConverter(DevExpress.DashboardCommon.Native.AssemblyInfo.DashboardWinAssemblyName + ".Design.CreatableMeasurePropertyTypeConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)]
        [EditorAttribute(DevExpress.DashboardCommon.Native.DesignUtils.DashboardListSelectorEditorTypeNameWin, typeof(UITypeEditor))]
        internal Measure UriAttribute { 
            get{ return (Measure)GetDataItem(uriAttributeName); }
            set{ SetDataItem(uriAttributeName, value); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DevExpress.Utils.DXDescription(DevExpress.DashboardCommon.DesignUtils.DescriptionResId.GridHyperlinkColumn_DisplayValue)]
        [SmartTagProperty("DevExpress.Dashboard.v19.2", "DevExpress.Dashboard.Designer.SmartTags.GridHyperlinkColumnSmartTagFactory", 222)]
        [XtraSerializableProperty(XtraSerializationVisibility.Reference, 230, XtraSerializationFlags.DefaultValue | XtraSerializationFlags.ConcatenatedId)]
        [Category(DashboardDataNames.CategoryData)]
        [EditorAttribute(DevExpress.DashboardCommon.Native.DesignUtils.DashboardListSelectorEditorTypeNameWin, typeof(UITypeEditor))]
        [ModifiableProperty]
        [TypeConverter(DevExpress.DashboardCommon.Native.AssemblyInfo.DashboardWinAssemblyName + ".Design.CreatableDimensionPropertyTypeConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)]
        public Dimension DisplayValue {
            get { return (Dimension)GetDataItem(displayValueName); }
            set { SetDataItem(displayValueName, value); }
        }
        [Category(DashboardDataNames.CategoryData)]
        [DevExpress.Utils.DXDescription(DevExpress.DashboardCommon.DesignUtils.DescriptionResId.GridHyperlinkColumn_UriPattern)]
        [XtraSerializableProperty(XtraSerializationVisibility.Attribute, true, false, false, 240, DevExpress.DashboardCommon.Native.XtraSerializationFlags.DefaultValue)]
        [DefaultValue(DefaultUriPattern), Localizable(false)]
        public string UriPattern {
            get { return uriPattern; }
            set {
                if(uriPattern != value) {
                    // The comparison uses the raw value, so a value that only changes after
                    // filtering still notifies; e.g. with "" stored, assigning "{1}" keeps "" yet
                    // raises OnChanged. A null value reaches Regex.Replace, which throws
                    // ArgumentNullException.
                    uriPattern = Regex.Replace(value, UriPatternRegex, String.Empty);
                    OnChanged(ChangeReason.RawData);
                }
            }
        }
        internal override void OnEndLoading() {
            base.OnEndLoading();
            // A URI dimension may sit under either key; the as casts skip a Measure already stored
            // under the new key, and the new key wins when both hold dimensions.
            Dimension actualUri = (GetDataItem(uriAttributeName) as Dimension) ?? (GetDataItem(uriNameObsolete) as Dimension);
            if(actualUri == null) return;
            Measure newUri = null;
            // With no display value, the old URI dimension itself becomes the display value and no
            // URI measure is kept.
            if(DisplayValue == null) {
                DisplayValue = actualUri;
                // hack: for correct obsolete property serialization
                SetDataItem(uriNameObsolete, null);
            } else {
                // Otherwise the dimension is replaced in the repository by a Min measure over the
                // same data member, added under the dimension's UniqueId.
                newUri = CreateUriAttributeMeasure(actualUri.DataMember);
                Context.DataItemRepositoryProvider.DataItemRepository.Remove(actualUri);
                Context.DataItemRepositoryProvider.DataItemRepository.Add(newUri, actualUri.UniqueId);
            }
            // Null in the first branch, so UriAttribute ends up cleared when the URI became the
            // display value.
            UriAttribute = newUri;
        }
        protected internal override bool IsAttribute(DataItem dataItem) {
            // Only the URI measure counts as an attribute; the display value does not.
            return dataItem == UriAttribute;
        }
        #endregion ExposeToViewModel
        protected internal override string DefaultName {
            // Empty string when there is no display value.
            get { return DisplayValue != null ? DisplayValue.DisplayName : String.Empty; }
        }
        protected internal override string ColumnId {
            get { return "GridHyperlinkColumn"; }
        }
        protected override string GetOldDataItemKey(string newDataItemKey) {
            // This mapping and GetNewDataItemKey are inverses: UriAttribute maps back to the
            // obsolete Uri and Uri forward to UriAttribute; every other key maps to null.
            if(newDataItemKey == uriAttributeName) {
                return uriNameObsolete;
            }
            return null;
        }
        protected override string GetNewDataItemKey(string oldDataItemKey) {
            if(oldDataItemKey == uriNameObsolete) {
                return uriAttributeName;
            }
            return null;
        }
        [System.Obsolete("This constructor has become obsolete. Use another constructor instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GridHyperlinkColumn(Dimension uri, Dimension displayValue) : this(displayValue, uri != null ? uri.DataMember : null) { }
        /// <summary>
        /// Registers two data items, the display-value dimension and the URI measure, which is null
        /// when uriDataMember is null or empty.
        /// </summary>
        public GridHyperlinkColumn(Dimension displayValue, string uriDataMember) : base(
            new DataItemDescription(displayValueName, DashboardLocalizer.GetString(DashboardStringId.DisplayValueCaption), displayValue),
            new DataItemDescription(uriAttributeName, DashboardLocalizer.GetString(DashboardStringId.UriCaption), CreateUriAttributeMeasure(uriDataMember))){}
        public GridHyperlinkColumn(Dimension displayValue) : this(displayValue, (string)null) { }
        public GridHyperlinkColumn() : this(null, (string)null) { }
        protected internal override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            // An empty pattern is the default and is left out of the XML.
            if(!String.IsNullOrEmpty(uriPattern))
                element.Add(new XAttribute(xmlUriPattern, uriPattern));
        }
        protected internal override void LoadFromXml(XElement element) {
            base.LoadFromXml(element);
            string attributeValue = XmlHelper.GetAttributeValue(element, xmlUriPattern);
            // The loaded text is stored directly, without the setter's brace filtering or change
            // notification; a missing or empty attribute keeps the current pattern.
            if(!String.IsNullOrEmpty(attributeValue))
                uriPattern = attributeValue;
        }
        protected internal override GridColumnType GetColumnType() {
            return GridColumnType.Hyperlink;
        }
        protected internal override string GetDataId() {
            return DisplayValue != null ? DisplayValue.GetUniqueId() : null;
        }
        protected internal override string GetDataAttributeId() {
            return UriAttribute != null ? UriAttribute.GetUniqueId() : null;
        }
        protected internal override IEnumerable<GridColumnTotalType> GetAvailableTotalTypes() {
            Dimension dimension = DisplayValue;
            if(dimension != null)
                return dimension.GetTotalTypes();
            else
                return base.GetAvailableTotalTypes();
        }
        protected internal override void PrepareViewModel(GridColumnViewModel viewModel, IDashboardDataSource dataSource, string dataMember) {
            viewModel.AllowCellMerge = true;
            viewModel.DisplayMode = GridColumnDisplayMode.Hyperlink;
            DataFieldType dimensionDataType = DataSourceHelper.GetDimensionDataType(dataSource, dataMember, DisplayValue);
            // Unknown or Custom field types filter by display text; every other type filters by
            // value.
            viewModel.GridColumnFilterMode = dimensionDataType == DataFieldType.Unknown || dimensionDataType == DataFieldType.Custom ? GridColumnFilterMode.DisplayText : GridColumnFilterMode.Value;
            viewModel.HorzAlignment = GridColumnHorzAlignment.Left;
            viewModel.UriPattern = UriPattern;
        }
        protected internal override DataItemContainerActualContent GetActualContent() {
            DataItemContainerActualContent actualContent = new DataItemContainerActualContent();
            // Each part is added only when set, so an unconfigured column yields empty content.
            if(DisplayValue != null)
                actualContent.Dimensions.Add(DisplayValue);
            if(UriAttribute != null)
                actualContent.Measures.Add(UriAttribute);
            return actualContent;
        }
        protected override DimensionGroupIntervalInfo GetDimensionGroupIntervalInfo(Dimension dimension) {
            // Dimensions in this column use the default group interval info whatever the
            // dimension.
            return DimensionGroupIntervalInfo.Default;
        }
        protected internal override void FillDashboardItemDataDescription(DashboardItemDataDescription description) {
            description.AddMainDimension(DisplayValue);
        }
        protected override MeasureDescriptorInternal CreateSummaryDescriptor(GridColumnTotal total, string id) {
            Dimension actualTotalItem = GetTotalDimension();
            // No descriptor when there is no display value or when the display value does not
            // offer the total type.
            if(actualTotalItem == null || !IsCompatibleTotalType(total.TotalType))
                return null;
            return CreateSummaryDescriptor(total, id, actualTotalItem);
        }
        protected override void AddSummaryAggregationModel(GridColumnTotal total, SliceDataQueryBuilder builder, SliceModel slice) {
            // Incompatible totals add no aggregation; compatible ones aggregate over the
            // display-value dimension.
            if(!IsCompatibleTotalType(total.TotalType)) return;
            builder.AddSliceAggregation(CreateTotalId(total), GetTotalDimension(), total.TotalType.ToSummaryItemTypeEx(), 0, true, slice);
        }
        bool IsCompatibleTotalType(GridColumnTotalType total) {
            Dimension actual = GetTotalDimension();
            // Linear search over the display value's available total types, returning true on the
            // first match.
            foreach(GridColumnTotalType type in actual.GetTotalTypes())
                if(type == total)
                    return true;
            return false;
        }
        Dimension GetTotalDimension() {
            // Totals are computed on the display value, not on the URI measure.
            return DisplayValue;
        }
        #region IDimensionable
        Dimension IDimensionable.Dimension { get { return DisplayValue; } }
        #endregion IDimensionable
    }
}
