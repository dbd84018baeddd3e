/*
 * Finds the result type of a calculated field expression, or an invalid result with its error, and
 * turns any exception into an invalid result. Legacy window operators are rewritten first. The
 * types of the referenced source fields and parameters are gathered, and the expression is checked
 * locally at data-field or measure level. In server mode it is then wrapped in a one-field slice
 * query and its type is taken from the data source. Otherwise the client resolver or a compiled
 * criteria gives the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.PivotGrid.Criteria;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Filtering;
using DevExpress.DataProcessing;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.PivotGrid.ServerMode.Queryable;

namespace DevExpress.DashboardCommon.Native {
	public class CalculatedFieldTypeResolver : TypeResolverBase {
		readonly IDashboardDataSource dataSource;
		readonly string dataMember;
		public CalculatedFieldTypeResolver(IDashboardDataSource dataSource, string dataMember) 
			: base(CustomFunctionsController.ExpressionFunctionsProvider) {
			this.dataSource = dataSource;
			this.dataMember = dataMember;
		}
		protected override InferredType GetCalculatedFieldTypeInternal(CriteriaOperator criteria) {			
			try {
				CriteriaOperator initialCriteria = criteria;
				// The rewritten criteria drives local validation; initialCriteria, still holding
				// any legacy operators, is what goes into the server query and the window-operator
				// check.
				criteria = ReplaceWLegToW(criteria);
				bool isAggregate = DashboardHasAggregateCriteriaChecker.Check(criteria);
				bool containSubqueries = HasSubQueryCriteriaChecker.Check(criteria, CustomFunctionsController.AllFunctionsProvider);
				var props = PropertyDescriptorsFactory(criteria);
				if(!props.Item1.IsValid) {
					return InferredType.Invalid(props.Item1);
				}
				PropertyDescriptor[] columns = props.Item2.Select(s => new ExpressionValidationPropertyDescriptor(s.Key, s.Value)).ToArray();
				var propertiesDictionary = new PropertyDescriptorCollection(columns);
				var result = DeduceComplexFunctionsType(criteria, props.Item2, !isAggregate);
				if(!result.Validity.IsValid) {
					// An ExceptionError from local validation is not final in server mode, where
					// the server check below gets the last word; any other local error, or any
					// error outside server mode, is returned at once.
					if(!dataSource.IsSqlServerMode(dataMember) || !(result.Validity.Error is ExceptionError)) {
						return result;
					}
				}
				if(dataSource.IsSqlServerMode(dataMember)) {
					// Window operators are rejected in server mode, checked on the original
					// criteria with the UnknownFieldType error.
					if(BaseCriteriaChecker.Check(initialCriteria, WindowDefinitionDashboardOperator.DefaultOperatorName)) {
						return InferredType.Invalid(ErrorId.UnknownFieldType, WindowDefinitionDashboardOperator.DefaultOperatorName);
					}
					var queryKeyPoint = new DevExpress.DataProcessing.SliceDataQuery();
					var dataSlice = new DevExpress.DataProcessing.SliceModel();
					// An aggregate expression is queried as a Min measure, and a plain one as a
					// string dimension placed on Axis1, both named "calculatedField".
					if(isAggregate) {
						dataSlice.Measures.Add(new DevExpress.DataProcessing.MeasureModel(initialCriteria, ExpressionMode.Min, "calculatedField"));
					}
					else {
						var dim = new DevExpress.DataProcessing.DimensionModel(initialCriteria, ExpressionMode.String, "calculatedField");
						dataSlice.Dimensions.Add(dim);
						queryKeyPoint.Axis1 = new DevExpress.DataProcessing.DimensionModel[] { dim };
					}
					queryKeyPoint.DataSlices.Add(dataSlice);
					var splittedQuery = DataProcessing.QueryModel.SliceQuerySplitter.SplitQuery(queryKeyPoint);
					var isClientMode = splittedQuery.ClientSideMeasures.Any(s => s.ContainsPatches);
					InferredType serverType;
					// When the split leaves patched measures on the client, each server-side
					// dimension and measure is validated by the server on its own, and its type is
					// stored under its name. The client part is then resolved against the source
					// columns plus those named results.
					if(isClientMode) {
						var newPatchedModel = DataSession.CreateNewQueryWithPatchedAggr(splittedQuery.ServerSideQuery);
						var resultDict = new Dictionary<string, Type>();
						foreach(var arg in newPatchedModel.DataSlices[0].Dimensions.Select(s => new { Name = s.Name, CriteriaOperator = s.Criteria })
						.Concat(newPatchedModel.DataSlices[0].Measures.Select(s => new { Name = s.Name, CriteriaOperator = s.Criteria }))) {
							var crit = ValidateExpressionServerMode(arg.CriteriaOperator);
							if(!crit.Validity.IsValid) {
								return crit;
							}
							resultDict.Add(arg.Name, crit.Type);
						}
						// Single() assumes the split gave exactly one client-side slice with
						// exactly one measure, or one dimension for the non-aggregate case.
						CriteriaOperator expressionOperatorUnpatched = isAggregate ?
							splittedQuery.ClientSideMeasures.Single().Measures.Single().Criteria : splittedQuery.ClientSideMeasures.Single().SliceDimensions.Single().Criteria;
						var columnsMixed = new PropertyDescriptorCollection(columns.Concat(resultDict.Select(s => new SimplePropertyDescriptor(s.Key, s.Key, s.Value))).ToArray());
						expressionOperatorUnpatched = ReplaceWLegToW(expressionOperatorUnpatched);
						serverType = ClientModeColumnTypeResolver.ResolveType(expressionOperatorUnpatched, columnsMixed, CustomFunctionsController.AllFunctionsProvider);
						if(!serverType.Validity.IsValid) {
							return serverType;
						}
					} else {
						serverType = ValidateExpressionServerMode(criteria);
						if(!serverType.Validity.IsValid) {
							return serverType;
						}
					}
					// For SQL sources the server check above only gates validity; the returned
					// type comes from the server-mode resolver over the source columns. EF sources
					// do the same only for aggregates or subqueries.
					DashboardSqlDataSource dashboardSqlDataSource = dataSource as DashboardSqlDataSource;
					if(dashboardSqlDataSource != null) {
						return ServerModeQuery.ServerModeColumnTypeResolver.ResolveType(criteria, propertiesDictionary);
					} 
					if(isAggregate || containSubqueries) {
						var ef = dataSource as DashboardEFDataSource;
						if(ef != null) {						
							return ServerModeQuery.EFColumnTypeResolver.ResolveType(criteria, propertiesDictionary);
						}
					}
					return serverType;
				}
				// Outside server mode, aggregates and subqueries need the client resolver, since
				// the compiled-criteria path runs against plain columns.
				if(isAggregate || containSubqueries) {
					return ClientModeColumnTypeResolver.ResolveType(criteria, propertiesDictionary, CustomFunctionsController.AllFunctionsProvider);
				}
				return GetTypeFromCompiledCriteria(criteria, columns, CustomFunctionsController.AllFunctionsProvider);
			} catch(Exception e) {
				return InferredType.Invalid(e);
			}
		}
		/// <summary>
		/// Keeps each legacy operator's expression and addressing, and reduces every sorting tuple
		/// to its first and third items.
		/// </summary>
		public static CriteriaOperator ReplaceWLegToW(CriteriaOperator criteria) {
			return FieldCriteriaPatcher.PatchCriteria<WindowDefinitionLegacyOperator>(criteria, wLegacy => WindowDefinitionDashboardOperator.New(wLegacy.Expression, wLegacy.Addressing, wLegacy.Sorting.Select(s=>Tuple.Create(s.Item1, s.Item3))));
		}
		/// <summary>
		/// True selects data-field level, false measure level; the caller passes true for
		/// non-aggregate expressions.
		/// </summary>
		static InferredType DeduceComplexFunctionsType(CriteriaOperator criteria, Dictionary<string, Type> properties, bool isDataSourceCriteria) {
			var validationVisitor = new DashboardCriteriaValidator(null, UniversalCriteriaValidator.ToLambda(properties));		   
			return validationVisitor.GetCriteriaType(criteria, isDataSourceCriteria ? CurrentCriteriaLevel.DataField : CurrentCriteriaLevel.MeasureField);
		}
		InferredType ValidateExpressionServerMode(CriteriaOperator criteria) {
			// The server receives the criteria's string form, not the operator tree.
			return dataSource.ServerGetUnboundExpressionType(criteria.ToString(), dataMember);
		}
		/// <summary>
		/// Stops at the first referenced non-calculated name that is not a DataField and returns
		/// UnknownField with the dictionary built so far. Calculated fields are skipped. Parameters
		/// are added as "Parameters.&lt;name&gt;", so a duplicate key makes Add throw, which the
		/// caller's catch turns into an invalid result.
		/// </summary>
		protected Tuple<Validity, Dictionary<string, Type>> PropertyDescriptorsFactory(CriteriaOperator criteria) {
			var result = new Dictionary<string, Type>();
			// Without a data source no fields are known, and the empty set counts as valid.
			if(dataSource == null) return Tuple.Create(Validity.Valid, result);
			var pickManager = dataSource.GetDataSourceInternal().GetPickManager(dataMember);
			var fieldNames = OperandPropertyNamesExtractor.GetOperandPropertiesNames(criteria);
			foreach(string fieldName in fieldNames.Where(f => !pickManager.IsCalcField(f))) {
				var field = pickManager.FindNode(fieldName) as DataField;
				if(field != null) {
					var type = pickManager.GetFieldSourceType(fieldName);
					result.Add(fieldName, type);
				} else {
					return Tuple.Create(Validity.Invalid(ErrorId.UnknownField, fieldName), result);
				}
			}
			var parameters = dataSource.Parameters;
			if(parameters != null)
				foreach(var parameter in parameters)
					result.Add(string.Format("Parameters.{0}", parameter.Name), parameter.Type);
			return Tuple.Create(Validity.Valid, result);
		}
	}
}
