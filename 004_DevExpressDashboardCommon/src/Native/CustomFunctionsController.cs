/*
 * Builds a single static registry of the dashboard's custom criteria functions and shares it with
 * the evaluator, compiler, validator and aggregate-checker wrappers declared below. The static
 * constructor fills the group collections (aggregate, window, window definition, other and
 * expression functions) and then merges them into AllFunctions. It then filters AllFunctions into
 * QueryableConvertibleFunctions, and each provider wraps one of these collections. Because that
 * order is fixed, a new function has to be added to its group before the merge to show up in
 * AllFunctions and the providers. Static helpers rename the outdated distinct-count function
 * inside parsed expressions and calculated fields, and register the SQL-formattable functions with
 * an SQL connection provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.PivotGrid.Criteria;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.PivotGrid.ServerMode.Queryable;
using DevExpress.Xpo.DB;

namespace DevExpress.DashboardCommon.Native {
	public static class CustomFunctionsController {
		static readonly CustomFunctionCollection AggrFunctions = new CustomFunctionCollection();
		static readonly CustomFunctionCollection OtherFunctions = new CustomFunctionCollection();
		public static readonly CustomFunctionCollection WindowDefinitionFunctions = new CustomFunctionCollection();
		public static readonly CustomFunctionCollection WindowFunctions = new CustomFunctionCollection();
		public static readonly CustomFunctionCollection ExpressionFunctions = new CustomFunctionCollection();
		public static readonly ICustomFunctionsProvider ExpressionFunctionsProvider;
		public static readonly CustomFunctionCollection AllFunctions = new CustomFunctionCollection();
		public static readonly ICustomFunctionsProvider AllFunctionsProvider;
		public static readonly AggrFunction DashboardAggrFunction = new AggrFunction();

		/// <summary>
		/// QueryableConvertibleFunctions is declared further down, but its static field initializer
		/// still runs before this body, so the collection already exists when it is filled here.
		/// </summary>
		static CustomFunctionsController() {
			AggrFunctions.Add(
				DashboardAggrFunction,
				new AggrContextualFunction(),
				new AggrDataSourceFunction()
			);

			// Window functions come from ExpressionEditorFunctionsHelper, so this file does not
			// fix their number or their names.
			WindowFunctions.Add(ExpressionEditorFunctionsHelper.GetBasicWindowFunctions());
			WindowDefinitionFunctions.Add(
				new WindowDefinitionFunction(),
				new WindowDefinitionPartitionByFunction(),
				new WindowDefinitionOrderByFunction(),
				new WindowDefinitionAscDescOrderFunction(true),
				new WindowDefinitionAscDescOrderFunction(false)
			);

			OtherFunctions.Add(
				new DashboardSetFilterLevelFunction(),
				new DashboardExceptDimensionFunction()
			);

			// One DashboardFunctionOperatorExFunction is registered per FunctionOperatorTypeEx
			// value, so a new enum member registers a new function automatically. AggregateEx
			// below works the same way.
			var filterTypeValues = Enum.GetValues(typeof(FunctionOperatorTypeEx));
			foreach(FunctionOperatorTypeEx type in filterTypeValues)
				ExpressionFunctions.Add(new DashboardFunctionOperatorExFunction(type));

			var aggregateTypeValues = Enum.GetValues(typeof(AggregateEx));
			foreach(AggregateEx type in aggregateTypeValues)
				ExpressionFunctions.Add(new DashboardAggregateExFunction(type));

			// The expression provider covers only the operator and aggregate functions registered
			// above, not the aggregate-context, window or other groups.
			ExpressionFunctionsProvider = new CollectionCustomFunctionsProvider(ExpressionFunctions);
			AllFunctions.Add(ExpressionFunctions);
			AllFunctions.Add(AggrFunctions);
			AllFunctions.Add(WindowDefinitionFunctions);
			AllFunctions.Add(WindowFunctions);
			AllFunctions.Add(OtherFunctions);
			AllFunctionsProvider = new CollectionCustomFunctionsProvider(AllFunctions);
			// A function is kept if it implements IQueryableConvertible, or if it is validatable
			// with a Row result level. For a function that is not validatable the ?. yields null,
			// which never equals Row, so such a function is dropped unless it is convertible.
			QueryableConvertibleFunctions.Add(AllFunctions.Where(func =>
				func is IQueryableConvertible ||
				func.ToICustomFunctionValidatable()?.ResultLevel == CriteriaCalculationLevel.Row));
			QueryableConvertibleFunctionsProvider = new CollectionCustomFunctionsProvider(QueryableConvertibleFunctions);
		}

		/// <summary>
		/// Returns the input string unchanged when it cannot be parsed (TryParse gives null) or
		/// when nothing was replaced, so untouched expressions keep their original text and
		/// formatting. The string is re-serialized only when the rewritten tree differs from the
		/// parsed one.
		/// </summary>
		public static string ReplaceOutdatedFunctions(string expression) {
			CriteriaOperator criteria = CriteriaOperator.TryParse(expression);
			if(criteria == null)
				return expression;
			CriteriaOperator modified = ReplaceOutdatedFunctions(criteria);
			return CriteriaOperator.CriterionEquals(modified, criteria) ? expression : CriteriaOperator.ToString(modified);
		}

		public static CriteriaOperator ReplaceOutdatedFunctions(CriteriaOperator criteria) {
			if(criteria == null)
				return criteria;
			// The replacer maps the function name "dashboarddistinctcount" to the name that
			// AggregateExFunction reports for DistinctCount.
			return criteria.Accept(new CustomFunctionReplacer("dashboarddistinctcount", AggregateExFunction.GetFunctionName(AggregateEx.DistinctCount)));
		}

		/// <summary>
		/// Rewrites each calculated field's Expression in place through the string overload, so
		/// unparsable expressions stay as they are. A null collection is ignored.
		/// </summary>
		public static void ReplaceOutdatedFunctions(CalculatedFieldCollection collection) {
			if(collection == null)
				return;
			foreach(CalculatedField calculatedField in collection) {
				calculatedField.Expression = ReplaceOutdatedFunctions(calculatedField.Expression);
			}
		}

		/// <summary>
		/// Every function in AllFunctions that implements ICustomFunctionOperatorFormattable is
		/// registered, including the except-dimension and set-filter-level functions below. A null
		/// provider is ignored.
		/// </summary>
		public static void RegisterFormattableFunctions(ConnectionProviderSql provider) {
			if(provider == null)
				return;
			foreach(var func in AllFunctions.OfType<ICustomFunctionOperatorFormattable>())
				provider.RegisterCustomFunctionOperator(func);
		}

		static readonly CustomFunctionCollection QueryableConvertibleFunctions = new CustomFunctionCollection();

		public static readonly ICustomFunctionsProvider QueryableConvertibleFunctionsProvider;

		/// <summary>
		/// A null convertible counts as not executable. Otherwise the function's own
		/// ConversionSupported flag decides.
		/// </summary>
		public static bool CanExecuteFunction(IQueryableConvertible convertible) {
			if(convertible == null)
				return false;
			return convertible.ConversionSupported;
		}
	}

	/// <summary>
	/// Checks for aggregates against AllFunctionsProvider, so dashboard aggregate and window
	/// functions are recognised by name.
	/// </summary>
	public class DashboardHasAggregateCriteriaChecker : HasAggregateCriteriaChecker {
		public static bool Check(CriteriaOperator criteria) {
			return Check(criteria, CustomFunctionsController.AllFunctionsProvider);
		}
		public static bool Check(IEnumerable<CriteriaOperator> criterias) {
			return Check(criterias, CustomFunctionsController.AllFunctionsProvider);
		}
		public DashboardHasAggregateCriteriaChecker()
			: base(CustomFunctionsController.AllFunctionsProvider) {
		}
	}

	/// <summary>
	/// Both compilers pass only ExpressionFunctions as additional functions, so the aggregate,
	/// window and other dashboard functions are not supplied to the compiled lambdas.
	/// </summary>
	public static class DashboardCriteriaCompiler {
		public static System.Linq.Expressions.LambdaExpression ToLambda(CriteriaOperator expression, CriteriaCompilerDescriptor descriptor) {
			var auxSettings = new CriteriaCompilerAuxSettings() {
				AdditionalFunctions = CustomFunctionsController.ExpressionFunctions
			};
			return CriteriaCompiler.ToLambda(expression, descriptor, auxSettings);
		}

		public static Func<T, bool> ToPredicate<T>(CriteriaOperator expression, CriteriaCompilerDescriptor descriptor) {
			var auxSettings = new CriteriaCompilerAuxSettings() {
				AdditionalFunctions = CustomFunctionsController.ExpressionFunctions
			};
			return CriteriaCompiler.ToPredicate<T>(expression, descriptor, auxSettings);
		}
	}

	/// <summary>
	/// Validates against AllFunctionsProvider, so every registered dashboard function passes as a
	/// known function.
	/// </summary>
	public class DashboardCriteriaValidator : UniversalCriteriaValidator {
		public DashboardCriteriaValidator(ILookupPropertyType lookupSummary, ILookupPropertyType lookupDataSource)
			: base(lookupSummary, lookupDataSource, CustomFunctionsController.AllFunctionsProvider) {
		}
	}
	/// <summary>
	/// Each constructor forwards its arguments and adds AllFunctions as the custom function set.
	/// </summary>
	public class DashboardExpressionEvaluator : DevExpress.Data.Filtering.Helpers.ExpressionEvaluator {
		public DashboardExpressionEvaluator(DevExpress.Data.Filtering.Helpers.EvaluatorContextDescriptor descriptor, CriteriaOperator criteria)
			: base(descriptor, criteria, CustomFunctionsController.AllFunctions) { }
		public DashboardExpressionEvaluator(System.ComponentModel.PropertyDescriptorCollection properties, string criteria)
			: base(properties, criteria, CustomFunctionsController.AllFunctions) { }
		public DashboardExpressionEvaluator(System.ComponentModel.PropertyDescriptorCollection properties, CriteriaOperator criteria)
			: base(properties, criteria, CustomFunctionsController.AllFunctions) { }
		public DashboardExpressionEvaluator(DevExpress.Data.Filtering.Helpers.EvaluatorContextDescriptor descriptor, CriteriaOperator criteria, bool caseSensitive)
			: base(descriptor, criteria, caseSensitive, CustomFunctionsController.AllFunctions) { }
		public DashboardExpressionEvaluator(System.ComponentModel.PropertyDescriptorCollection properties, CriteriaOperator criteria, bool caseSensitive)
			: base(properties, criteria, caseSensitive, CustomFunctionsController.AllFunctions) { }
		public DashboardExpressionEvaluator(System.ComponentModel.PropertyDescriptorCollection properties, string criteria, bool caseSensitive)
			: base(properties, criteria, caseSensitive, CustomFunctionsController.AllFunctions) { }
	}

	public class DashboardServerModeDataSource : ServerModeDataSource {
		public DashboardServerModeDataSource(IPivotQueryExecutor exec) : base(exec) { }
		public DashboardServerModeDataSource(IPivotQueryExecutor exec, bool caseSensitiveDataBinding) : base(exec, caseSensitiveDataBinding) { }

		/// <summary>
		/// The base class is disposed first. Then, only on the disposing path, the executor passed
		/// to the constructor is disposed if it implements IDisposable, so this data source takes
		/// ownership of it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			if(disposing) {
				IDisposable exec = Exec as IDisposable;
				if(exec != null)
					exec.Dispose();
			}
		}
	}

	/// <summary>
	/// Has no value of its own: Evaluate returns null, the result type is the first operand's type,
	/// and both the expression and the SQL form return the first operand unchanged. The queryable
	/// conversion instead converts the second operand and needs at least two operands, otherwise it
	/// throws InvalidOperationException.
	/// </summary>
	class DashboardExceptDimensionFunction : ICustomFunctionOperatorConvertibleToExpression, ICustomFunctionOperatorFormattable, IQueryableConvertible {
		internal const string FunctionName = "exceptdimension";
		#region ICustomFunctionOperator Members

		string ICustomFunctionOperator.Name {
			get { return FunctionName; }
		}
		object ICustomFunctionOperator.Evaluate(params object[] operands) {
			return null;
		}

		Type ICustomFunctionOperator.ResultType(params Type[] operands) {
			// Indexes operands[0], so the call needs at least one operand type.
			return operands[0];
		}
		#endregion

		QueryableKind IQueryableConvertible.QueryableKind { get { return QueryableKind.Criteria; } }
		bool IQueryableConvertible.ConversionSupported { get { return true; } }
		/// <summary>
		/// The second operand is passed to the converter together with thisExpression. The first
		/// operand is not used on this path.
		/// </summary>
		System.Linq.Expressions.Expression IQueryableConvertible.Convert(CriteriaOperatorCollection operands, System.Linq.Expressions.ParameterExpression thisExpression, DevExpress.Data.Linq.ICriteriaToExpressionConverter converter) {
			if(converter == null || operands == null || operands.Count < 2)
				throw new InvalidOperationException();
			return converter.Convert(thisExpression, operands[1]);
		}

		System.Linq.Expressions.Expression ICustomFunctionOperatorConvertibleToExpression.Convert(DevExpress.Data.Linq.ICriteriaToExpressionConverter converter, params System.Linq.Expressions.Expression[] operands) {
			return operands[0];
		}

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
			return operands[0];
		}
	}

	/// <summary>
	/// Shaped the same way as the except-dimension function: Evaluate yields null, while the type,
	/// expression and SQL forms pass the first operand through. Its queryable conversion converts
	/// the second operand and throws InvalidOperationException when fewer than two operands or a
	/// null converter are given.
	/// </summary>
	class DashboardSetFilterLevelFunction : ICustomFunctionOperatorConvertibleToExpression, ICustomFunctionOperatorFormattable, IQueryableConvertible {
		internal const string FunctionName = "setfilterlevel";
		#region ICustomFunctionOperator Members

		string ICustomFunctionOperator.Name {
			get { return FunctionName; }
		}
		object ICustomFunctionOperator.Evaluate(params object[] operands) {
			return null;
		}

		Type ICustomFunctionOperator.ResultType(params Type[] operands) {
			return operands[0];
		}
		#endregion

		QueryableKind IQueryableConvertible.QueryableKind { get { return QueryableKind.Criteria; } }

		bool IQueryableConvertible.ConversionSupported { get { return true; } }
		System.Linq.Expressions.Expression IQueryableConvertible.Convert(CriteriaOperatorCollection operands, System.Linq.Expressions.ParameterExpression thisExpression, DevExpress.Data.Linq.ICriteriaToExpressionConverter converter) {
			if(converter == null || operands == null || operands.Count < 2)
				throw new InvalidOperationException();
			return converter.Convert(thisExpression, operands[1]);
		}

		System.Linq.Expressions.Expression ICustomFunctionOperatorConvertibleToExpression.Convert(DevExpress.Data.Linq.ICriteriaToExpressionConverter converter, params System.Linq.Expressions.Expression[] operands) {
			return operands[0];
		}

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
			return operands[0];
		}
	}
}
