/*
 * Runs pivot server-mode queries against an XPO object source and returns the rows through a
 * reader wrapper. GetResult expands every grouping, aggregate, sort and filter criterion into
 * persistent-value form and registers custom functions on the entity's dictionary. SelectData then
 * generates a SELECT, rewrites function kinds and SQL-specific functions, and runs it through the
 * session's data layer. GetType also goes through SelectData with a single property: it either
 * only builds the statement to read a declared type, or fetches one row to read a runtime type.
 * During expansion the listed aggregate-like functions become non-deterministic custom functions,
 * and before execution they are turned back into plain custom ones.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Data.PivotGrid;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid;
using DevExpress.PivotGrid.Criteria;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.PivotGrid.Internal;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.PivotGrid.ServerMode.Queryable;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Generators;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.DashboardCommon.Native;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DevExpress.DashboardCommon.Native
{
    class XpoQueryExecutor : IPivotQueryExecutor {

        private IXpoDataSourceInfo xpoInfo;

        /// <summary>
        /// Wraps aggregates, and the arguments of custom functions that contain summaries, in
        /// select-group conditional criteria. PatchCriteria uses one shared instance of it.
        /// </summary>
        class XpoSelectConditionalPatcher : CriteriaPatcherBase {
            public static XpoSelectConditionalPatcher Instance = new XpoSelectConditionalPatcher(CustomFunctionsController.AllFunctionsProvider);

            private ICustomFunctionsProvider provider;
                
            XpoSelectConditionalPatcher(ICustomFunctionsProvider provider) {
                this.provider = provider;
            }

            /// <summary>
            /// Processing wraps the inner aggregates, and the result is then wrapped once more at
            /// the top level.
            /// </summary>
            public CriteriaOperator Patch(CriteriaOperator criteria) {
                return CriteriaUtils.WrapSelectGroupConditionalCriteria(Process(criteria));
            }

            public override CriteriaOperator Visit(AggregateOperand theOperand) {
                return CriteriaUtils.WrapSelectGroupConditionalCriteria(base.Visit(theOperand));
            }

            public override CriteriaOperator Visit(FunctionOperator theOperator) {
                string name = theOperator.ExtractFunctionName();
                if (!string.IsNullOrEmpty(name)) {
                    var function = provider.GetCustomFunction(name);
                    var nonDeterministic = function.ToICustomFunctionValidatable();
                    // Only custom functions whose validatable form reports a summary expression
                    // are rebuilt, as a Custom operator whose operands are each processed and
                    // wrapped. All other functions take the default traversal.
                    if (nonDeterministic != null && nonDeterministic.ContainsSummaryExpression()) {
                        var operands = new List<CriteriaOperator>();
                        for (int i = 0; i < theOperator.Operands.Count; i++) {
                            operands.Add(CriteriaUtils.WrapSelectGroupConditionalCriteria(Process(theOperator.Operands[i])));
                        }
                        return new FunctionOperator(FunctionOperatorType.Custom, operands);
                    }
                }                
                return base.Visit(theOperator);
            }
        }
        /// <summary>
        /// ExpandToValue applies this replacer before persistent expansion.
        /// toCustomFunctionReplacer below undoes it on the generated statement before execution.
        /// </summary>
        CustomFunctionReplacer toCustomNonDeterministicFunctionReplacer = new CustomFunctionReplacer((souce, f) => {
            return ReplaceFunction(souce, f, FunctionOperatorType.Custom, FunctionOperatorType.CustomNonDeterministic);
        });

        CustomFunctionReplacer toCustomFunctionReplacer = new CustomFunctionReplacer((souce, f) => {
            return ReplaceFunction(souce, f, FunctionOperatorType.CustomNonDeterministic, FunctionOperatorType.Custom);
        });

        static bool IsAggrOrWindowKindFunction(FunctionOperator source) {
            return source.IsFunctionWithName("exceptdimension", "lastin", "expandableargs", "aggrcontextual", "aggrdatasource", "usefilter");
        }

        static FunctionOperator ReplaceFunction(FunctionOperator source, Func<CriteriaOperator, CriteriaOperator> f, FunctionOperatorType from, FunctionOperatorType to) {
            // Returns null unless the function is both of kind from and one of the listed names. A
            // matching function is rebuilt as kind to, with f applied to each operand.
            if (source.OperatorType != from || !IsAggrOrWindowKindFunction(source))
                return null;
            return new FunctionOperator(to, source.Operands.Select(s => f(s)));
        }   
        
        public XpoQueryExecutor(IXpoDataSourceInfo xpoInfo) {
            this.xpoInfo = xpoInfo;
        }

        IDataStore GetStore(Session session) {
            // Only a SimpleDataLayer yields a store. Any other layer gives null, so none of the
            // in-memory branches are taken.
            BaseDataLayer dataLayer = session.DataLayer as SimpleDataLayer;
            if(dataLayer != null)
                return dataLayer.ConnectionProvider;
            return null;
        }

        XPClassInfo EntityType { get { return xpoInfo.EntityType; } }

        bool IPivotQueryExecutor.Connected { get { return true; } }

        CriteriaSyntax IPivotQueryExecutor.CriteriaSyntax { get { return (CriteriaSyntax)10; } }

        ICustomFunctionsProvider IPivotQueryExecutor.CustomFunctionsProvider { get { return CustomFunctionsController.AllFunctionsProvider; } }

        InferredType IPivotQueryExecutor.DeduceType(CriteriaOperator criteria, bool? exactType) {
            return GetType(criteria, exactType);
        }

        IEnumerable<ServerModeColumnModel> IPivotQueryExecutor.GetColumns() {
            var pickManager = new PickManager(this.xpoInfo, false);
            return QueryableQueryExecutor.CreateColumns(pickManager.Root, "", "", false, false).ToList();
        }

        IEqualityComparer<T> IPivotQueryExecutor.GetEqualityComparer<T>() {
            // Casting through object lets the generic conversion compile. At runtime it succeeds
            // only if ValuesComparer.Default implements IEqualityComparer<T>.
            return (IEqualityComparer<T>)(object)ValuesComparer.Default;
        }

        List<object> IPivotQueryExecutor.GetQueryResult(NestedSummaryServerModeQueryCriteria query) {
            return null;
        }

        IPivotQueryResult IPivotQueryExecutor.GetQueryResult(ServerModeQueryCriteria query, CancellationToken cancellationToken) {
            return GetResult(query, cancellationToken);
        }

        IEnumerable IPivotQueryExecutor.GetTypedQueryResult(ServerModeQueryCriteria query, CancellationToken cancellationToken) {
            return Enumerable.Empty<object>();
        }

        /// <summary>
        /// When exactType is not true, the statement is only generated, and the type comes from its
        /// first operand's criteria. When it is true, one row is fetched and the type of its first
        /// value is used.
        /// </summary>
        public InferredType GetType(CriteriaOperator criteria, bool? exactType) {
            Session session = this.xpoInfo.GetSession();
            // In-memory stores need the criteria rewritten by the in-memory custom function
            // patcher before it is selected.
            if (GetStore(session) is InMemoryDataStore)
                criteria = new XpoInMomoryCustomFunctionsPatcher().Process(criteria);
            var properties = new CriteriaOperatorCollection() { criteria };
            // Selects just this one criterion with no filter, grouping or sorting, skipping 0 rows
            // and taking 1. Execution happens only when an exact type is asked for.
            var selectedData = SelectData(null, properties, null, null, 0, 1, exactType == true);
            if (exactType != true) {
                return InferredType.Valid(
                    ServerModeQueryHandler.GetCriteriaType(selectedData.Item1.Operands[0])
                    );
            } else {
                // With an empty result or a null first value, the type falls back to object.
                var type = selectedData.Item2.ResultSet[0].Rows?.FirstOrDefault()?.Values[0]?.GetType() ?? typeof(object);
                // A value type is made nullable, for example int becomes int?. Classes, interfaces
                // and types that are already nullable are left unchanged.
                if (!type.IsClass && !type.IsInterface && !NullableHelpers.IsNullableValueType(type)) {
                    type = typeof(Nullable<>).MakeGenericType(type);
                }
                return InferredType.Valid(type);
            }
        }

        IPivotQueryResult GetResult(ServerModeQueryCriteria query, CancellationToken cancellationToken) {

            Session session = this.xpoInfo.GetSession();
            // In-memory stores get a copy of the query with its custom functions patched.
            if (GetStore(session) is InMemoryDataStore)
                query = XpoInMomoryCustomFunctionsPatcher.CreateCustomFunctionsPatchedQuery(query);

            // Grouping comes first and aggregates follow, and the type lookup below depends on
            // this order. With 2 groupings and 3 aggregates, aggregate 0 is selected operand 2.
            var groupProperties = query.Grouping.Concat(query.Aggregates);
            // These registrations let criteria that use these function names be expanded and
            // generated. The four validation functions only report a result type and throw if
            // evaluated.
            EntityType.Dictionary.CustomFunctionOperators.Add(CustomFunctionsController.AllFunctions);
            EntityType.Dictionary.CustomFunctionOperators.Add(new XpoValidationFunction("usefilter"));
            EntityType.Dictionary.CustomFunctionOperators.Add(new XpoValidationFunction("expandableargs"));
            EntityType.Dictionary.CustomFunctionOperators.Add(new XpoValidationFunction("lastin"));
            EntityType.Dictionary.CustomFunctionOperators.Add(new XpoValidationFunction("exceptdimension"));
            var properties = new CriteriaOperatorCollection();
            CriteriaPatcherBase patcher = null;
            // The property expander is created only when the source defines properties. Otherwise
            // criteria go straight to persistent expansion.
            if(xpoInfo?.Properties?.Count > 0) {
                patcher = new XpoOperandPropertyExpander(xpoInfo.Properties);
            }
            properties.AddRange(ExpandToValue(
                from s in groupProperties select s.Criteria, EntityType, session, patcher)
                );
            // properties holds grouping plus aggregates as the selected columns, while this
            // collection holds the grouping criteria alone for GROUP BY.
            CriteriaOperatorCollection groupProperties1 = new CriteriaOperatorCollection();
            groupProperties1.AddRange(ExpandToValue(
                from s in ((ServerModeQueryCriteriaBase)query).Grouping select s.Criteria, EntityType, session, patcher)
                );
            SortingCollection sorting = new SortingCollection();
            for (int i = 0; i < query.Sort.Count; i++)
                sorting.Add(
                    new SortProperty(ExpandToValue(query.Sort[i].Property, EntityType, session, patcher),query.Sort[i].Direction)
                );
            // The query's filter and the source's own filter are joined with AND, then expanded
            // and turned into logical form.
            var selectedData = SelectData(ExpandToValue(query.Filter & this.xpoInfo.Filter, EntityType, session, patcher).ToLogical(),
                properties,
                groupProperties1, 
                sorting, 
                query.SkipSelectedRecords, 
                query.TopSelectedRecords, true);
            var dictionary = new Dictionary<string, Type>(query.Aggregates.Count);
            for (int j = 0; j < query.Aggregates.Count; j++) {
                // The type comes from the returned unpatched statement's operands, which
                // PatchCriteria has already rewritten in place.
                dictionary.Add(query.Aggregates[j].Name, ServerModeQueryHandler.GetCriteriaType(selectedData.Item1.Operands[j + query.Grouping.Count]));
            }
            // Values in the result set are converted to the criteria types of all the selected
            // operands, grouping and aggregates alike.
            ServerModeQueryHandler.ReformatValues(selectedData.Item2, ServerModeQueryHandler.GetCriteriaTypes(selectedData.Item1.Operands));

            return new DataReaderWrapper(query, selectedData.Item2, dictionary, 0);
        }

        /// <summary>
        /// Returns the generated statement together with the fetched data. The data is null when
        /// makeQuery is false.
        /// </summary>
        Tuple<SelectStatement, SelectedData> SelectData(CriteriaOperator queryFilter,
            CriteriaOperatorCollection properties,
            CriteriaOperatorCollection groupProperties,
            SortingCollection sorting, int skip, int top, bool makeQuery) {              
            Session session = this.xpoInfo.GetSession();
            IDataStore store = GetStore(session);
            // Registers formattable functions for SQL providers and all custom functions for
            // in-memory stores, before any statement is generated.
            CustomFunctionsController.RegisterFormattableFunctions(store as ConnectionProviderSql);
            (store as InMemoryDataStore)?.RegisterCustomFunctionOperators(CustomFunctionsController.AllFunctions);
            // Both collections are patched in place, so the caller's collections hold the wrapped
            // criteria afterwards.
            PatchCriteria(properties);            
            PatchCriteria(groupProperties);

            SelectStatement statement = ClientSelectSqlGenerator.GenerateSelect(EntityType, queryFilter, properties, sorting, groupProperties, null, new CollectionCriteriaPatcher(false, session.TypesManager), skip, top);
            // In this case nothing is sent to the data store, and only statement types can be
            // read.
            if (!makeQuery)
                return Tuple.Create(statement, (SelectedData)null);

            var queryStmt = new ServerModeSelectStatement(statement, null, ToLogicalPatcher.Instance.Process(statement.Condition), statement.SortProperties, statement.TopSelectedRecords, statement.SkipSelectedRecords);
            // Turns the aggregate-like functions made non-deterministic during expansion back into
            // plain custom functions.
            queryStmt.Patch(toCustomFunctionReplacer);

            // The SQL custom function rewrite applies only to stores other than in-memory ones.
            if (!(store is InMemoryDataStore)) {
                queryStmt.Patch(new SqlCustomFunctionsPatcher(store));
            }

            // Only the aggregate-patched copy is executed. The statement returned is the unpatched
            // one.
            SelectStatement patchedStatement = ServerModeQueryHandler.GetAggrPatchedStatement(queryStmt, store);
            SelectedData selectedData = session.DataLayer.SelectData(patchedStatement);

            return Tuple.Create(statement, selectedData);
        }

        /// <summary>
        /// Null is skipped here because GetType passes no grouping.
        /// </summary>
        void PatchCriteria(CriteriaOperatorCollection collection) {
            if (collection == null) return;
            for (int i = 0; i < collection.Count; i++)
                collection[i] = XpoSelectConditionalPatcher.Instance.Patch(collection[i]);
        }

        IEnumerable<CriteriaOperator> ExpandToValue(IEnumerable<CriteriaOperator> criterias, XPClassInfo classInfo, IPersistentValueExtractor persistentValueExtractor, CriteriaPatcherBase patcher) {
            return criterias.Select(criteria => this.ExpandToValue(criteria, classInfo, persistentValueExtractor, patcher));
        }

        CriteriaOperator ExpandToValue(CriteriaOperator criteria, XPClassInfo classInfo, IPersistentValueExtractor persistentValueExtractor, CriteriaPatcherBase patcher) {
            if (patcher != null)
                criteria = patcher.Process(criteria);
            // The order is optional property expansion, then the non-deterministic function
            // replacement, then persistent-value expansion. Only the expanded criteria are kept.
            return PersistentCriterionExpander.ExpandToValue(persistentValueExtractor, classInfo, toCustomNonDeterministicFunctionReplacer.Process(criteria), false).ExpandedCriteria;
        }
    }
}
