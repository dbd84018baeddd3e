/*
 * Implements a dashboard item that filters by date using one dimension. It queries the Min and Max
 * summaries of that dimension's data member, and it keeps a collection of named date-time periods
 * plus the name of the default period. Property setters raise changes only when the value differs.
 * They report a View reason for layout settings, an Interactivity reason for the filter type and
 * the default period, and a ClientData reason when periods are added or removed. The item also
 * saves and loads these settings as XML, builds its view model from them, and copies its dimension
 * and periods to and from a DashboardItemDataDescription when the item kind is converted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DataAccess;
using DevExpress.DataProcessing;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon {
    [DashboardItemType("DATEFILTER")]
    public class DateFilterDashboardItem : DataDashboardItem, ISupportDateTimePeriods, IDateTimePeriodContext, IEditNameProvider {
        const string xmlDimension = "Dimension";
        const string xmlFilterType = "FilterType";
        const string xmlArrangementMode = "ArrangementMode";
        const string xmlDatePickerLocation = "DatePickerLocation";
        const string xmlDisplayTextPattern = "DisplayTextPattern";
        /// <summary>
        /// Despite its name, this key stores the default period's name, not a numeric index.
        /// </summary>
        const string xmlSelectedDateTimePeriodIndex = "SelectedDateTimePeriodIndex";

        /// <summary>
        /// These ids name the two summary measures the item builds on the fly; IsDataItemValid
        /// accepts them even though they are not regular data items.
        /// </summary>
        internal const string MinMeasureId = "DateFilterMin";
        internal const string MaxMeasureId = "DateFilterMax";

        const DateFilterType DefaultFilterType = DateFilterType.Between;
        const DateFilterArrangementMode DefaultArrangementMode = DateFilterArrangementMode.AutoHeight;
        const DatePickerLocation DefaultDatePickerLocation = DatePickerLocation.Far;
        const string DefaultDisplayTextPattern = "";

        readonly DataItemBox<Dimension> dimensionBox;
        readonly DateTimePeriodCollection dateTimePeriods = new DateTimePeriodCollection();
        /// <summary>
        /// Backs the single item description, which is of kind RangeFilterArgument, and receives
        /// every dimension change forwarded from dimensionBox.
        /// </summary>
        readonly DateFilterDimensionHolder dateFilterArgumentHolder;

        DateFilterType filterType;
        DateFilterArrangementMode arrangementMode;
        /// <summary>
        /// Unlike filterType and arrangementMode, this field starts at its declared default value.
        /// </summary>
        DatePickerLocation datePickerLocation = DatePickerLocation.Far;
        string displayTextPattern = DefaultDisplayTextPattern;
        string defaultDateTimePeriodName;

        [DefaultValue(DefaultFilterType)]
        [Description("Gets or sets the Date Filter type.")]
        [Category("Behavior")]
        public DateFilterType FilterType {
            get { return filterType; }
            set {
                // An unchanged value raises nothing; a new value goes through FilterTypeChanged as
                // an Interactivity change rather than a View change.
                if(filterType != value) {
                    filterType = value;
                    FilterTypeChanged();
                }
            }
        }
        [DefaultValue(DefaultArrangementMode)]
        [Description("Gets or sets a layout of the elements inside the Date Filter.")]
        [Category("Behavior")]
        public DateFilterArrangementMode ArrangementMode {
            get { return arrangementMode; }
            set {
                if(arrangementMode != value) {
                    arrangementMode = value;
                    OnChanged(ChangeReason.View);
                }
            }
        }
        [DefaultValue(DefaultDatePickerLocation)]
        [Description("Gets or sets the Date Picker’s location in the Date Filter.")]
        [Category("Behavior")]
        public DatePickerLocation DatePickerLocation {
            get { return datePickerLocation; }
            set {
                if(datePickerLocation != value) {
                    datePickerLocation = value;
                    OnChanged(ChangeReason.View);
                }
            }
        }
        [Localizable(false)]
        [DefaultValue(DefaultDisplayTextPattern)]
        [Description("Gets or sets a string displayed in the Date Picker.")]
        [Category("Behavior")]
        public string DisplayTextPattern {
            get { return displayTextPattern; }
            set {
                if(displayTextPattern != value) {
                    displayTextPattern = value;
                    OnChanged(ChangeReason.View);
                }
            }
        }
        [TypeConverter("DevExpress.DashboardWin.Design.CreatableDimensionPropertyTypeConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [Editor("DevExpress.DashboardWin.Native.ListSelectorEditor, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(null)]
        [Description("Gets or sets a dimension that provide values for the Date Filter.")]
        [Category("Data")]
        public Dimension Dimension {
            // The box holds the single dimension; assigning it raises the box's Changed event,
            // which the constructor handles.
            get { return dimensionBox.DataItem; }
            set { dimensionBox.DataItem = value; }
        }
        [Editor("DevExpress.DashboardWin.Design.DateTimePeriodsManageEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        [Description("Gets a collection of date-time periods used as Quick Filters.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        public DateTimePeriodCollection DateTimePeriods {
            get { return dateTimePeriods; }
        }
        /// <summary>
        /// Looks the default period up by name, so the result follows later reordering of the
        /// collection; e.g. periods "Week", "Month" with default "Month" give 1, and a name no
        /// period has gives -1.
        /// </summary>
        internal int DateTimePeriodIndex { 
            get {
                DateTimePeriod periodFound = DateTimePeriods.FirstOrDefault(p => p.Name == defaultDateTimePeriodName);
                return periodFound != null ? DateTimePeriods.IndexOf(periodFound) : -1;
            }
        }
        [DefaultValue(null), Description(""), Browsable(false)]
        public string DefaultDateTimePeriodName {
            get { return defaultDateTimePeriodName; }
            set {
                if(value != defaultDateTimePeriodName) {
                    // Null or empty clears the default without validation; any other name must
                    // already exist in DateTimePeriods, otherwise an ArgumentException is thrown
                    // before the field changes.
                    if(!string.IsNullOrEmpty(value)) {
                        DateTimePeriod periodFound = DateTimePeriods.FirstOrDefault(p => p.Name == value);
                        if(periodFound == null)
                            throw new ArgumentException(DashboardLocalizer.GetString(DashboardStringId.MessageWrongDateTimePeriodName));
                    }
                    defaultDateTimePeriodName = value;
                    // The notification is routed through the interactivity-options handler with an
                    // Interactivity reason.
                    OnInteractivityOptionsChanged(this, new ChangedEventArgs(ChangeReason.Interactivity, null, null));
                }
            }
        }
        protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions {
            get {
                yield return new DataDashboardItemDescription(
                    DashboardLocalizer.GetString(DashboardStringId.DescriptionItemDimension),
                    DashboardLocalizer.GetString(DashboardStringId.DescriptionItemDimension),
                    ItemKind.RangeFilterArgument, dateFilterArgumentHolder);
            }
        }
        /// <summary>
        /// Creates a new Measure on every access and reads Dimension.DataMember, so it requires a
        /// non-null Dimension; the callers shown check for that first.
        /// </summary>
        Measure MinMeasure {
            get { return new Measure(MinMeasureId, Dimension.DataMember, SummaryType.Min); }
        }
        Measure MaxMeasure {
            get { return new Measure(MaxMeasureId, Dimension.DataMember, SummaryType.Max); }
        }
        protected internal override string CaptionPrefix {
            get { return DashboardLocalizer.GetString(DashboardStringId.DefaultNameDateFilterItem); }
        }
        protected internal override bool HasDataItems {
            get { return Dimension != null; }
        }
        protected internal override DashboardItemMasterFilterMode MasterFilterMode {
            get { return DashboardItemMasterFilterMode.Multiple; }
        }
        protected internal override IList<Dimension> SelectionDimensionList { 
            get {
                // With no dimension an empty array is returned rather than null.
                return (Dimension != null) ? new[] { Dimension } : new Dimension[] { };
            }
        }

        public DateFilterDashboardItem() {
            // The holder must exist before the box's Changed handler, set up below, can forward
            // events to it.
            dateFilterArgumentHolder = new DateFilterDimensionHolder(this);
            dimensionBox = new DataItemBox<Dimension>(this, xmlDimension);
            dimensionBox.Changed += (sender, e) => {
                // Old and new dimensions are passed as zero- or one-element arrays, so clearing
                // the dimension reports only a removal and a first assignment reports only an
                // addition.
                OnDataItemsChanged(e.NewDataItem == null ? new Dimension[] { } : new[] { e.NewDataItem }, e.OldDataItem == null ? new Dimension[] { } : new[] { e.OldDataItem });
                dateFilterArgumentHolder.OnDataItemChanged(sender, e);
            };
            dateTimePeriods.CollectionChanged += OnDateTimePeriodsCollectionChanged;
        }
        void OnDateTimePeriodsCollectionChanged(object sender, NotifyingCollectionChangedEventArgs<DateTimePeriod> e) {
            // Added periods get this item as their context and removed ones are detached, so a
            // period only reports changes to the item that currently holds it.
            foreach(DateTimePeriod period in e.AddedItems)
                period.Context = this;
            foreach (DateTimePeriod period in e.RemovedItems) 
                period.Context = null;
            // A change event that neither adds nor removes anything raises no notification.
            if(e.AddedItems.Count > 0 || e.RemovedItems.Count > 0)
                ((IDateTimePeriodContext)this).OnChanged(null);
        }
        void FilterTypeChanged() {
            OnChanged(ChangeReason.Interactivity);
        }
        protected internal override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            dimensionBox.SaveToXml(element);
            XmlHelper.Save(element, xmlFilterType, filterType, DefaultFilterType);
            XmlHelper.Save(element, xmlArrangementMode, arrangementMode, DefaultArrangementMode);
            XmlHelper.Save(element, xmlDatePickerLocation, datePickerLocation, DefaultDatePickerLocation);
            XmlHelper.Save(element, xmlDisplayTextPattern, displayTextPattern, DefaultDisplayTextPattern);
            dateTimePeriods.SaveToXml(element);
            // The default period name is written only when set; the other values are passed to the
            // helper together with their defaults.
            if(!String.IsNullOrEmpty(defaultDateTimePeriodName))
                XmlHelper.Save(element, xmlSelectedDateTimePeriodIndex, defaultDateTimePeriodName);
        }
        protected internal override void LoadFromXmlInternal(XElement element) {
            base.LoadFromXmlInternal(element);
            dimensionBox.LoadFromXml(element);
            // Loading assigns the fields directly, so it raises no change events and skips the
            // name check in the DefaultDateTimePeriodName setter.
            XmlHelper.LoadEnum<DateFilterType>(element, xmlFilterType, (x) => filterType = x);
            XmlHelper.LoadEnum<DateFilterArrangementMode>(element, xmlArrangementMode, (x) => arrangementMode = x);
            XmlHelper.LoadEnum<DatePickerLocation>(element, xmlDatePickerLocation, (x) => datePickerLocation = x);
            XmlHelper.Load(element, xmlDisplayTextPattern, x => displayTextPattern = x);
            dateTimePeriods.LoadFromXml(element);
            XmlHelper.Load(element, xmlSelectedDateTimePeriodIndex, x => defaultDateTimePeriodName = x);
        }
        internal override bool IsCalculationSupported() {
            return false;
        }
        protected override void OnEndLoading() {
            base.OnEndLoading();
            dimensionBox.OnEndLoading();
        }
        protected override void CreateDataQueryInternal(SliceDataQueryBuilder queryBuilder) {
            // Without a dimension no slice is added. With a dimension, the slice carries the
            // hidden measures plus Min and Max, and both axes are empty, so the summaries are not
            // split by any dimension.
            if(Dimension != null) {
                queryBuilder.AddSlice(HiddenMeasures, GetQueryVisibleMeasures());
                queryBuilder.SetAxes(new List<Dimension>(), new Dimension[] { });
            }
        }
        protected override void GetMetadataInternal(MetadataBuilder builder) {
            base.GetMetadataInternal(builder);
            if(Dimension != null) {
                // "Default" matches the axis name returned by GetAxes.
                builder.SetColumnHierarchyDimensions("Default", Dimension);
                builder.AddMeasure(MinMeasure);
                builder.AddMeasure(MaxMeasure);
            }
        }
        protected override FilterableDashboardItemInteractivityOptions CreateInteractivityOptions() {
            return new FilterableDashboardItemInteractivityOptions(true);
        }
        protected override DimensionAxis[] GetAxes(Measure measure, bool visibleOnly) {
            return new DimensionAxis[] {
                new DimensionAxis() {
                Name = "Default",
                Dimensions = EnumerableHelper.NotNull(new[] { Dimension }),
                Type = AxisType.Single,
                } };
        }
        protected override IEnumerable<Measure> GetQueryVisibleMeasures() {
            return new Measure[] { MinMeasure, MaxMeasure };
        }
        protected internal override DashboardItemViewModel CreateViewModel() {
            string pattern = DisplayTextPattern;
            bool hasDimension = Dimension != null;
            DateFilterDashboardItemViewModel viewModel = new DateFilterDashboardItemViewModel(this)
            {
                FilterType = FilterType,
                ArrangementMode = ArrangementMode,
                DatePickerLocation = DatePickerLocation,
                DisplayTextPattern = pattern,
                DateTimePeriods = new List<DateTimePeriodViewModel>(),
                GroupInterval = hasDimension ? Dimension.ActualDateTimeGroupInterval : DateTimeGroupInterval.DayMonthYear,
                HasDimension = hasDimension,
                MinimumId = MinMeasureId,
                MaximumId = MaxMeasureId,
                DefaultDateTimePeriodIndex = DateTimePeriodIndex
            };
            if(hasDimension)
                viewModel.DateTimeFormat = new DateTimeFormatViewModel(Dimension.DateTimeFormat);
            // Each period is converted to its own view model in collection order, which keeps
            // DefaultDateTimePeriodIndex aligned with this list.
            foreach(DateTimePeriod period in DateTimePeriods)
                viewModel.DateTimePeriods.Add(period.CreateViewModel());
            return viewModel;
        }
        protected override DimensionGroupIntervalInfo GetDimensionGroupIntervalInfo(Dimension dimension) {
            // Any dimension is treated as continuous, regardless of its group interval.
            return DimensionGroupIntervalInfo.Continuous;
        }
        void IDateTimePeriodContext.OnChanged(object param) {
            IChangeService changeService = this;
            // Called by periods through their Context and by the collection handler; param is
            // passed through unchanged as the event's extra data.
            changeService.OnChanged(new ChangedEventArgs(ChangeReason.ClientData, this, param));
        }
        Dimension ISupportDateTimePeriods.Argument { get { return Dimension; } }
        DashboardItem ISupportDateTimePeriods.DashboardItem { get { return this; } }
        protected override void FillEditNameDescriptions(IList<EditNameDescription> descriptions) {
            base.FillEditNameDescriptions(descriptions);
            descriptions.Add(new EditNameDescription(DashboardLocalizer.GetString(DashboardStringId.DateFilterDisplayTextPattern), new[] { this }));
        }
        protected override bool IsDataItemValid(DataItem d) {
            return base.IsDataItemValid(d) || d.UniqueId == MinMeasureId || d.UniqueId == MaxMeasureId;
        }
        protected override void ConfigureDashboardItemDataDescription(DashboardItemDataDescription description) {
            base.ConfigureDashboardItemDataDescription(description);
            // Exports the dimension and the same period instances so that
            // AssignDashboardItemDataDescriptionCore on another item can take them over.
            description.AddMainDimension(Dimension);
            foreach(DateTimePeriod period in DateTimePeriods)
                description.DateTimePeriods.Add(period);
            description.DefaultDateTimePeriodName = DefaultDateTimePeriodName;
        }
        internal override void AssignDashboardItemDataDescriptionCore(DashboardItemDataDescription description) {
            base.AssignDashboardItemDataDescriptionCore(description);
            // The sparkline argument comes first, then main and additional dimensions, with nulls
            // removed. The first dimension the holder accepts becomes Dimension when none is set,
            // and every other one is kept as hidden. For example, with [Country, OrderDate], where
            // only OrderDate is compatible, Country goes to hidden and OrderDate becomes the
            // dimension.
            IEnumerable<Dimension> dims = EnumerableHelper.NotNull(new[] { description.SparklineArgument }.Concat(description.MainDimensions).Concat(description.AdditionalDimensions));
            foreach(Dimension dim in dims) {
                if(Dimension == null && dateFilterArgumentHolder.IsCompatible(dim, FieldInfoProvider, DataSourceName, DataMember)) 
                    Dimension = dim;
                else {
                    AddDescriptionDimensionsToHidden(dim);
                }
            }
            AddDescriptionDimensionsToHidden(description.Latitude);
            AddDescriptionDimensionsToHidden(description.Longitude);
            AddDescriptionDimensionsToHidden(description.TooltipDimensions.ToArray());
            AddDescriptionMeasuresToHidden(description.Measures.ToArray());
            AddDescriptionMeasuresToHidden(description.TooltipMeasures.ToArray());
            // Periods must be added before the default name is assigned, because the setter throws
            // for a non-empty name not yet in the collection.
            foreach(DateTimePeriod period in description.DateTimePeriods)
                dateTimePeriods.Add(period);
            DefaultDateTimePeriodName = description.DefaultDateTimePeriodName;
        }
        void AddDescriptionDimensionsToHidden(params Dimension[] dimensions) {
            // NotNull skips null entries, so a missing Latitude or Longitude passed as a single
            // argument adds nothing.
            foreach(Dimension dimension in EnumerableHelper.NotNull(dimensions))
                HiddenDimensions.Add(dimension);
        }
        void AddDescriptionMeasuresToHidden(params Measure[] measures) {
            foreach(Measure measure in EnumerableHelper.NotNull(measures))
                HiddenMeasures.Add(measure);
        }
        /// <summary>
        /// Editing the name through this interface changes DisplayTextPattern and therefore raises
        /// a View change.
        /// </summary>
        string IEditNameProvider.EditName { get { return DisplayTextPattern; } set { DisplayTextPattern = value; } }
        string IEditNameProvider.DisplayName { get { return DisplayTextPattern; } }

        /// <summary>
        /// Sorting and Top N are disabled for every dimension of this item.
        /// </summary>
        protected internal override bool IsSortingEnabled(Dimension dimension) {
            return false;
        }
        protected internal override bool CanSpecifyTopNOptions(Dimension dimension) {
            return false;
        }
    }
}
