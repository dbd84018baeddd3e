/*
 * Converts dashboard dimensions and measures into DimensionModel and MeasureModel objects for the
 * data processing engine. For non-OLAP sources it builds criteria that expand calculated fields,
 * apply group intervals and wrap values in summaries; for OLAP sources it mostly binds by data
 * member name or builds raw MDX-style expressions. Axis dimension models captured in the
 * constructor feed the window expression built for any measure with calculation options. Delta
 * measures are produced as a chain of calculation models that refer to each other by generated
 * name, so the names and the actual/target models must exist together in one result.
 */
namespace DevExpress.DashboardCommon.DataProcessing {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Data.Filtering;
	using DevExpress.DataProcessing;
	using DevExpress.DashboardCommon.Native;
	using DevExpress.XtraPivotGrid;
	using DevExpress.PivotGrid.Criteria;

	public class ItemModelBuilder : IDataItemExpressionBuilder {
		/// <summary>
		/// Each name format takes the actual and target measure names, e.g. actual "A" and target
		/// "T" give "A-T_AbsVar"; later delta criteria reference these names through
		/// CriteriaUtils.Property, so they identify the derived values.
		/// </summary>
		static string AbsoluteVariationPivotFieldName = "{0}-{1}_AbsVar";
		static string PercentVariationPivotFieldName = "{0}-{1}_PerVar";
		static string PercentOfTargetPivotFieldName = "{0}-{1}_PerOfTar";

		static string DeltaMainValuePivotFieldNameFormat = "{0}-{1}_MainValue";
		static string DeltaSubValue1PivotFieldName = "{0}-{1}_SubValue1";
		static string DeltaSubValue2PivotFieldName = "{0}-{1}_SubValue2";
		static string DeltaIsGoodPivotFieldNameFormat = "{0}-{1}_IsGood";
		static string DeltaIndicatorTypePivotFieldNameFormat = "{0}-{1}_IndicatorType";

		public static string OlapMinMaxFilterDimensionName = "minMaxFilterDimension";
		/// <summary>
		/// Placeholders are the summary type, the filter dimension name, the slice measure list and
		/// the hierarchy prefix cut from the measure's data member.
		/// </summary>
		static string OlapMinMaxMeasureFormat = "{0}(nonempty([{1}], {2}), {3}.CurrentMember.Properties('MEMBER_VALUE', TYPED))";

		readonly Func<DataItem, string> getDataItemName;
		readonly Func<DataItem, bool> isDataItemValid;
		readonly IDataSourceMetadata metadata;
		readonly IActualParametersProvider parametersProvider;
		readonly ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions;
		/// <summary>
		/// Each triple holds the dimension model with its sort and TopN models; these are passed to
		/// WindowDefinitionExpressionBuilder when a measure has calculation options.
		/// </summary>
		readonly IEnumerable<Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel>> axis1;
		readonly IEnumerable<Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel>> axis2;

		public ItemModelBuilder(IDataSourceMetadata metadata, IActualParametersProvider parametersProvider,
				ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, Func<DataItem, string> getDataItemName,  Func<DataItem, bool> isDataItemValid, IEnumerable<Dimension> axis1, IEnumerable<Dimension> axis2) {
			// Only the parameters provider is guarded; metadata and the calculated fields provider
			// may be null and are null-checked where used.
			DevExpress.Utils.Guard.ArgumentNotNull(parametersProvider, "IActualParametersProvider");
			this.metadata = metadata;
			this.getDataItemName = getDataItemName;
			this.isDataItemValid = isDataItemValid;
			this.parametersProvider = parametersProvider;
			this.calculatedFieldsExpressions = calculatedFieldsExpressions;
			// Select is deferred, so the axis models are rebuilt on every enumeration rather than
			// stored; sort-by-measure models here are built without their calculations.
			this.axis1 = axis1.Select(d => GetDimensionModel(d, true, false));
			this.axis2 = axis2.Select(d => GetDimensionModel(d, true, false));
		}
		public string GetName(DataItem dataItem) {
			return getDataItemName(dataItem);
		}
		public Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel> GetDimensionModel(Dimension dimension, bool createSortAndTopNModel) {
			return GetDimensionModel(dimension, createSortAndTopNModel, true);
		}
		/// <summary>
		/// Criteria are built only when metadata is present and not OLAP; otherwise, or when
		/// GetDimensionCriteria returns null for a plain field without a group interval, the model
		/// binds directly by data member name.
		/// </summary>
		public Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel> GetDimensionModel(Dimension dimension, bool createSortAndTopNModel, bool useSortByMeasureCalculation) {
			DXContract.Requires(dimension != null);
			CriteriaOperator dimensionCriteria = null;
			string calculatedFieldDataName = null;
			if(this.metadata != null && !this.metadata.IsOlap) {
				dimensionCriteria = GetDimensionCriteria(dimension, false);
				// Called again only for its flag, to record the calculated field name on the
				// model.
				if(GetCalculatedFieldCriteria(dimension.DataMember).Item2)
					calculatedFieldDataName = dimension.DataMember;
			}
			DimensionModel dimensionModel = dimensionCriteria == null ? new DimensionModel(dimension.DataMember, GetName(dimension)) :
				new DimensionModel(dimensionCriteria, ExpressionMode.Raw, GetName(dimension));
			dimensionModel.CalculatedFieldUnderlyingDataName = calculatedFieldDataName;
			DimensionSortModel sortModel = null;
			DimensionTopNModel topnModel = null;
			if(createSortAndTopNModel) {
				sortModel = CreateSortModel(dimensionModel, dimension, useSortByMeasureCalculation);
				topnModel = CreateTopNModel(dimensionModel, sortModel, dimension);
			}
			return new Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel>(dimensionModel, sortModel, topnModel);
		}
		/// <summary>
		/// ToList materializes the result so each dimension model is built once, without sort or
		/// TopN models.
		/// </summary>
		public IEnumerable<DimensionModel> GetDimensionModel(IEnumerable<Dimension> dimensionList, params Dimension[] dimensions) {
			return EnumerableHelper.NotNull(dimensionList.Concat(dimensions)).Select(d => GetDimensionModel(d, false).Item1).ToList();
		}
		DimensionSortModel CreateSortModel(DimensionModel dimensionModel, Dimension dimension, bool useSortByMeasureCalculation) {
			DimensionSortModel sortModel = new DimensionSortModel(dimensionModel);
			SortingOptions so = dimension.GetActualSortingOptions(this.metadata);
			DimensionSortOrder sortOrder = so.SortOrder;
			if(sortOrder == DimensionSortOrder.None)
				sortModel.SortMode = PivotSortMode.None;
			else {
				DimensionSortMode? sortMode = so.SortMode;
				Measure sortByMeasure = so.SortByMeasure;
				MeasureModel sortByMeasureModel = null;
				if(sortByMeasure != null) {
					sortByMeasureModel = GetMeasureModel(sortByMeasure, useSortByMeasureCalculation);
				}
				if(sortByMeasureModel != null) {
					sortModel.SortByMeasure = new DimensionSortByMeasureModel(sortByMeasureModel);
				}
				// No mode or DimensionSortMode.Value maps to PivotSortMode.Default; any other mode
				// is cast by numeric value, so those members must line up between the two enums.
				sortModel.SortMode = sortMode.HasValue && sortMode != DimensionSortMode.Value ? (PivotSortMode)sortMode.Value : PivotSortMode.Default;
				sortModel.SortOrder = sortOrder;
			}
			return sortModel;
		}
		DimensionTopNModel CreateTopNModel(DimensionModel dimensionModel, DimensionSortModel sortModel, Dimension dimension) {
			DimensionTopNModel topNModel = null;
			// TopN needs both the enabled flag and a measure; otherwise null is returned even when
			// a sort model exists.
			bool hasTopNCriteria = dimension.TopNOptions.Enabled && dimension.TopNOptions.Measure != null;
			if(hasTopNCriteria) {
				// A TopN measure with calculation options throws NotSupportedException.
				DXContract.Requires<NotSupportedException>(!dimension.TopNOptions.Measure.HasCalculationOptions);
				topNModel = new DimensionTopNModel(dimensionModel);
				topNModel.TopNEnabled = true;
				topNModel.TopNCount = dimension.TopNOptions.ActualCount;
				topNModel.TopNShowOthers = dimension.TopNOptions.ShowOthers;
				topNModel.TopNMeasure = GetMeasureModel(dimension.TopNOptions.Measure);
				// TopN direction follows the dimension's sort order.
				topNModel.TopNDirection = sortModel.SortOrder;
			}
			return topNModel;
		}
		/// <summary>
		/// Deferred Select; each enumeration builds the models again.
		/// </summary>
		public IEnumerable<MeasureModel> GetMinMaxMeasures(IEnumerable<Measure> measures, List<MeasureModel> sliceMeasures) {
			return measures.Select(m => GetMinMaxMeasure(m, sliceMeasures));
		}

		MeasureModel GetMinMaxMeasure(Measure measure, List<MeasureModel> sliceMeasures) {
			if(this.metadata.IsOlap) {
				// With no slice measures the default member is used; otherwise only slice measures
				// whose criteria are an OperandProperty contribute their property names,
				// comma-joined.
				string sliceArgument = sliceMeasures.Count == 0 ? "[Measures].defaultmember" :
					string.Join(",", sliceMeasures.Select(s => s.Criteria).OfType<OperandProperty>().Select(s => s.PropertyName));
				// The last ".[" segment is cut off, e.g. "[Product].[Category].[Category]" yields
				// "[Product].[Category]"; a data member without ".[" makes LastIndexOf return -1
				// and Substring throw ArgumentOutOfRangeException.
				string expression = string.Format(OlapMinMaxMeasureFormat, measure.SummaryType, OlapMinMaxFilterDimensionName, sliceArgument,
					measure.DataMember.Substring(0, measure.DataMember.LastIndexOf(".[")));
				return MeasureModel.CreateOlap(expression, GetName(measure));
			}
			else {
				return GetMeasureModel(measure);
			}
		}
		public MeasureModel GetMeasureModel(Measure measure) {
			return GetMeasureModel(measure, true);
		}
		/// <summary>
		/// Returns null when the item is invalid or has an empty name. OLAP sources keep null
		/// criteria, so the model binds by data member name unless a calculation replaces it.
		/// </summary>
		public MeasureModel GetMeasureModel(Measure measure, bool includeCalculation) {
			DXContract.Requires(measure != null);
			if(!isDataItemValid(measure))
				return null;
			string measureName = getDataItemName(measure);
			if(string.IsNullOrEmpty(measureName))
				return null;
			CriteriaOperator criteria = null, measureCriteria = null;
			string calculatedFieldDataName = null;
			DevExpress.DataProcessing.ExpressionMode expressionMode = ExpressionMode.Raw;
			MeasureCalculationOptions mco;
			if(metadata == null || !metadata.IsOlap) {
				expressionMode = ExpressionMode.Summary;
				Tuple<CriteriaOperator, bool> calculatedCriteriaInfo = GetCalculatedFieldCriteria(measure.DataMember);
				if(calculatedCriteriaInfo.Item2) {
					calculatedFieldDataName = measure.DataMember;
					// The patched copy is only used for the aggregate check; the unpatched
					// criteria is what gets stored.
					if(DashboardHasAggregateCriteriaChecker.Check(CalculatedFieldsController.PatchCriteriaForTypeResolving(calculatedCriteriaInfo.Item1)))
						criteria = calculatedCriteriaInfo.Item1;
					else
						measureCriteria = calculatedCriteriaInfo.Item1;
				}
				else
					measureCriteria = new OperandProperty(measure.DataMember);
				// Aggregated calculated fields skip this step because they already contain their
				// own summary.
				if(measureCriteria != null)
					criteria = DataBindingHelper.GetSummaryCriteria(measure.SummaryType, measureCriteria);
			}
			mco = MeasureCalculationOptions.Scan(measure);
			// A calculation replaces any summary criteria; window criteria expansion errors become
			// an empty criteria operator rather than throwing.
			if(includeCalculation && !mco.IsEmpty) {
				expressionMode = ExpressionMode.Calculation;
				IWindowDefinition windowDefinition = measure.WindowDefinition;
				var net = CalculatedFieldsExpressionExpander.Expand(null, measure.GetWindowCriteria(null), parametersProvider, calculatedFieldsExpressions, true)
					.ToEmptyCriteriaOperatorIfError();
				criteria = WindowDefinitionExpressionBuilder.Build(net, windowDefinition, this.axis1, this.axis2,
					(d) => GetDimensionModel(d, true, false));
			}
			// Criteria win whenever present or the measure is a calculated field; otherwise the
			// model binds by data member name.
			MeasureModel measureModel = !(criteria == null && string.IsNullOrEmpty(calculatedFieldDataName)) ? new MeasureModel(criteria, expressionMode, GetName(measure)) { CalculatedFieldUnderlyingDataName = calculatedFieldDataName } : new MeasureModel(measure.DataMember, GetName(measure));
			return measureModel;
		}
		public IEnumerable<MeasureModel> GetMeasureModel(IEnumerable<Measure> measureList, params Measure[] measures) {
			return EnumerableHelper.NotNull(measureList.Concat(measures)).Select(GetMeasureModel).ToList();
		}
		/// <summary>
		/// Every derived value is a decimal-, bool- or int-wrapped calculation that references
		/// earlier models by name, so the order of construction matters.
		/// </summary>
		public IEnumerable<MeasureModel> GetDeltaMeasures(DeltaMeasureInfo delta) {
			Func<CriteriaOperator, string, Type, MeasureModel> createMeasureModel = (expresssion, name, type) =>
				new MeasureModel(DataSourceHelper.WrapToType(expresssion, type), ExpressionMode.Calculation, name);
			DeltaOptions options = delta.Options;
			MeasureModel actualModel = GetMeasureModel(delta.Actual);
			MeasureModel targetModel = GetMeasureModel(delta.Target);
			// Example: actual 120 and target 100 give an absolute variation of 20.
			MeasureModel absVariation = createMeasureModel(CriteriaUtils.Property(actualModel.Name) - CriteriaUtils.Property(targetModel.Name),
				string.Format(AbsoluteVariationPivotFieldName, actualModel.Name, targetModel.Name),
				typeof(decimal));
			// Continuing, 20 / 100 gives 0.2; a zero target yields 0 instead of dividing by zero.
			MeasureModel percentVariation = createMeasureModel(CriteriaUtils.Iif(CriteriaUtils.Property(targetModel.Name) == 0, 0,
				CriteriaUtils.Property(absVariation.Name) / CriteriaUtils.Property(targetModel.Name)),
				string.Format(PercentVariationPivotFieldName, actualModel.Name, targetModel.Name),
				typeof(decimal));
			// Continuing, 1 + 0.2 gives 1.2; with a zero target this becomes 1.
			MeasureModel percentOfTarget = createMeasureModel(1 + CriteriaUtils.Property(percentVariation.Name),
				string.Format(PercentOfTargetPivotFieldName, actualModel.Name, targetModel.Name),
				typeof(decimal));
			string mainValueName = string.Format(DeltaMainValuePivotFieldNameFormat, actualModel.Name, targetModel.Name);
			string subValue1Name = string.Format(DeltaSubValue1PivotFieldName, actualModel.Name, targetModel.Name);
			string subValue2Name = string.Format(DeltaSubValue2PivotFieldName, actualModel.Name, targetModel.Name);
			MeasureModel mainValue = null, subValue1 = null, subValue2 = null;
			// ValueType picks which derived value is the main one and which two are secondary; an
			// unmatched value leaves all three null.
			switch(options.ValueType) {
				case DeltaValueType.ActualValue:
					mainValue = createMeasureModel(CriteriaUtils.Property(actualModel.Name), mainValueName, typeof(decimal));
					subValue1 = createMeasureModel(CriteriaUtils.Property(absVariation.Name), subValue1Name, typeof(decimal));
					subValue2 = createMeasureModel(CriteriaUtils.Property(percentVariation.Name), subValue2Name, typeof(decimal));
					break;
				case DeltaValueType.AbsoluteVariation:
					mainValue = createMeasureModel(CriteriaUtils.Property(absVariation.Name), mainValueName, typeof(decimal));
					subValue1 = createMeasureModel(CriteriaUtils.Property(actualModel.Name), subValue1Name, typeof(decimal));
					subValue2 = createMeasureModel(CriteriaUtils.Property(percentVariation.Name), subValue2Name, typeof(decimal));
					break;
				case DeltaValueType.PercentVariation:
					mainValue = createMeasureModel(CriteriaUtils.Property(percentVariation.Name), mainValueName, typeof(decimal));
					subValue1 = createMeasureModel(CriteriaUtils.Property(actualModel.Name), subValue1Name, typeof(decimal));
					subValue2 = createMeasureModel(CriteriaUtils.Property(absVariation.Name), subValue2Name, typeof(decimal));
					break;
				case DeltaValueType.PercentOfTarget:
					mainValue = createMeasureModel(CriteriaUtils.Property(percentOfTarget.Name), mainValueName, typeof(decimal));
					subValue1 = createMeasureModel(CriteriaUtils.Property(actualModel.Name), subValue1Name, typeof(decimal));
					subValue2 = createMeasureModel(CriteriaUtils.Property(absVariation.Name), subValue2Name, typeof(decimal));
					break;
			}
			CriteriaOperator indicationMode;
			// indicationMode evaluates to -1, 0 or 1. Example: threshold 5, actual 120, target 100
			// gives |20| > 5 and actual above target, so 1.
			if(options.ResultIndicationThresholdType == DeltaResultIndicationThresholdType.AbsoluteValue) {
				indicationMode = CriteriaUtils.Iif(CriteriaUtils.Abs(CriteriaUtils.Property(actualModel.Name) - CriteriaUtils.Property(targetModel.Name)) <= options.ResultIndicationThreshold, 0,
					CriteriaUtils.Iif(CriteriaUtils.Property(actualModel.Name) < CriteriaUtils.Property(targetModel.Name), -1, 1));
			}
			else {
				// The percent threshold is given in percent and divided by 100, e.g. 25 becomes
				// 0.25, and 0.2 <= 0.25 gives 0. With a zero target, a zero actual gives 0 and
				// otherwise the sign comparison decides.
				indicationMode = CriteriaUtils.Iif(CriteriaUtils.Property(targetModel.Name) != 0,
					CriteriaUtils.Iif(CriteriaUtils.Abs(CriteriaUtils.Property(percentVariation.Name)) <= (options.ResultIndicationThreshold/new decimal(100)), 0,
						CriteriaUtils.Iif(CriteriaUtils.Property(actualModel.Name) < CriteriaUtils.Property(targetModel.Name), -1, 1)),
					CriteriaUtils.Iif(CriteriaUtils.Property(actualModel.Name) == 0, 0,
						CriteriaUtils.Iif(CriteriaUtils.Property(actualModel.Name) < CriteriaUtils.Property(targetModel.Name), -1, 1)));
			}
			string isGoodName = string.Format(DeltaIsGoodPivotFieldNameFormat, actualModel.Name, targetModel.Name);
			string indicatorTypeName = string.Format(DeltaIndicatorTypePivotFieldNameFormat, actualModel.Name, targetModel.Name);
			MeasureModel isGood, indicatorType;
			switch(options.ResultIndicationMode) {
				case DeltaIndicationMode.GreaterIsGood:
					// Good unless the result is -1; the indicator is 1 for a result above 0, 2 for
					// below 0 and 0 inside the threshold.
					isGood = createMeasureModel(indicationMode != -1, isGoodName, typeof(bool));
					indicatorType = createMeasureModel(CriteriaUtils.Iif(indicationMode > 0, 1, CriteriaUtils.Iif(indicationMode < 0, 2, 0)), indicatorTypeName, typeof(int));
					break;
				case DeltaIndicationMode.LessIsGood:
					// Good unless the result is 1; the indicator codes match GreaterIsGood.
					isGood = createMeasureModel(indicationMode != 1, isGoodName, typeof(bool));
					indicatorType = createMeasureModel(CriteriaUtils.Iif(indicationMode > 0, 1, CriteriaUtils.Iif(indicationMode < 0, 2, 0)), indicatorTypeName, typeof(int));
					break;
				// Warning modes are always good and only produce indicator 3 on the watched
				// direction, else 0.
				case DeltaIndicationMode.WarningIfGreater:
					isGood = createMeasureModel(new OperandValue(true), isGoodName, typeof(bool));
					indicatorType = createMeasureModel(CriteriaUtils.Iif(indicationMode > 0, 3, 0), indicatorTypeName, typeof(int));
					break;
				case DeltaIndicationMode.WarningIfLess:
					isGood = createMeasureModel(new OperandValue(true), isGoodName, typeof(bool));
					indicatorType = createMeasureModel(CriteriaUtils.Iif(indicationMode < 0, 3, 0), indicatorTypeName, typeof(int));
					break;
				// Any other mode yields no indication: always good with indicator 0.
				default:
					isGood = createMeasureModel(new OperandValue(true), isGoodName, typeof(bool));
					indicatorType = createMeasureModel(0, indicatorTypeName, typeof(int));
					break;
			}
			// The list runs actual, target, derived variations, indication values, then the
			// display values; EnumerableHelper.NotNull is applied before ToList.
			return EnumerableHelper.NotNull(new MeasureModel[] { actualModel, targetModel, absVariation, percentVariation, percentOfTarget, isGood, indicatorType, mainValue, subValue1, subValue2 }).ToList();
		}
		/// <summary>
		/// A null operator is returned unchanged; expansion errors become an empty criteria
		/// operator.
		/// </summary>
		public CriteriaOperator Process(CriteriaOperator criteriaOperator) {
			if(criteriaOperator == null)
				return criteriaOperator;
			return CalculatedFieldsExpressionExpander.Expand(null, criteriaOperator, parametersProvider, calculatedFieldsExpressions, true)
				.ToEmptyCriteriaOperatorIfError();
		}
		/// <summary>
		/// The interface form always passes replaceSimple true, so it never takes the early null
		/// return.
		/// </summary>
		CriteriaOperator IDataItemExpressionBuilder.GetDimensionCriteria(Dimension dimension) {
			return GetDimensionCriteria(dimension, true);
		}
		/// <summary>
		/// Calculated fields contribute their expanded expression, others a plain property. Without
		/// metadata the field type is taken as Object.
		/// </summary>
		public CriteriaOperator GetDimensionCriteria(Dimension dimension, bool replaceSimple) {
			CriteriaOperator dimensionCriteria = null;
			Tuple<CriteriaOperator, bool> calculatedFieldCriteria = GetCalculatedFieldCriteria(dimension.DataMember);
			if(calculatedFieldCriteria.Item2)
				dimensionCriteria = calculatedFieldCriteria.Item1;
			else
				dimensionCriteria = new OperandProperty(dimension.DataMember);
			if(metadata == null || !metadata.IsOlap) {
				GroupIntervalInfo interval = GroupIntervalInfo.GetInstance(dimension, metadata == null ? DataFieldType.Object : metadata.GetFieldType(dimension.DataMember));
				// Returns null only for a plain non-calculated field with no group interval when
				// replaceSimple is false, letting the caller bind by name.
				if(interval == null && !replaceSimple && !calculatedFieldCriteria.Item2)
					return null; 
				// With no interval but replaceSimple true, the criteria is still wrapped using
				// PivotGroupInterval.Default.
				var pivotInterval = interval != null ? interval.PivotGroupInterval : PivotGroupInterval.Default;
				dimensionCriteria = DataBindingHelper.GetGroupIntervalCriteria(pivotInterval, dimensionCriteria);
			}
			return dimensionCriteria;
		}

		/// <summary>
		/// The flag is true whenever a calculated field expression exists, even if expansion failed
		/// and the criteria became empty.
		/// </summary>
		Tuple<CriteriaOperator, bool> GetCalculatedFieldCriteria(string dataMember) {
			if(calculatedFieldsExpressions == null)
				return Tuple.Create<CriteriaOperator, bool>(null, false);
			string calculatedFieldExpression = calculatedFieldsExpressions.GetCalculatedFieldExpression(dataMember);
			if(calculatedFieldExpression == null)
				return Tuple.Create<CriteriaOperator, bool>(null, false);
			else {
				var expression = CalculatedFieldsExpressionExpander.Expand(dataMember, calculatedFieldExpression, parametersProvider, calculatedFieldsExpressions, true, true).
					ToEmptyCriteriaOperatorIfError();
				return Tuple.Create<CriteriaOperator, bool>(expression, true);
			}
		}
		/// <summary>
		/// Returns null for non-OLAP sources. It uses only the first measure's data member, so an
		/// empty sequence makes First throw InvalidOperationException; its name matches the
		/// dimension referenced by the min/max expressions.
		/// </summary>
		public DimensionModel GetOlapFilterDimension(IEnumerable<Measure> minMaxMeasures) {
			if(!this.metadata.IsOlap)
				return null;
			return DimensionModel.CreateOlap(minMaxMeasures.First().DataMember + ".members", OlapMinMaxFilterDimensionName);
		}
	}
}
