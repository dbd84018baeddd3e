/*
 * Caches a list of field names for each query name, and replaces each calculated field with the
 * fields its expression refers to. RefreshSchema expands the requested names and stores the result
 * only when it adds something to the cached list. GetSchema reads the cache, ClearSchema drops one
 * entry, and all three share the schemas dictionary.
 */
namespace DevExpress.DashboardCommon {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.PivotGrid;
    using DevExpress.DataProcessing;
    using DevExpress.PivotGrid.CriteriaVisitors;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.DashboardCommon.Native;

    public class ExternalSchemaController {
        readonly NullableDictionary<string, string[]> schemas = new NullableDictionary<string, string[]>();

        /// <summary>
        /// Returns an empty array rather than null for a query that has no cached schema.
        /// </summary>
        public string[] GetSchema(string queryName) {
            queryName = ExternalSchemaConsumerHelper.SafeDataMember(queryName);
            string[] fields;

            return schemas.TryGetValue(queryName, out fields) ? fields : new string[0];
        }

        public void ClearSchema(string queryName) {
            schemas.Remove(ExternalSchemaConsumerHelper.SafeDataMember(queryName));
        }

        /// <summary>
        /// Replaces the cached list rather than merging into it. For example, cached [A, B, C] and
        /// a request for [A, D] stores [A, D], so B and C are dropped. The method returns false and
        /// keeps the cache when IsSubsetOf reports the expanded names are already covered.
        /// </summary>
        public bool RefreshSchema(string queryName, string[] fieldNames, string[] calculatedFields, ICalculatedFieldsController cfProvider) {
            DXContract.Requires(fieldNames != null);
            queryName = ExternalSchemaConsumerHelper.SafeDataMember(queryName);

            fieldNames = ExpandCalculatedFields(fieldNames, calculatedFields, cfProvider);

            string[] currentFields;
            currentFields = schemas.TryGetValue(queryName, out currentFields) ? currentFields : new string[0];
            if (fieldNames.IsSubsetOf(currentFields)) {
                return false;
            }

            schemas[queryName] = fieldNames;
            return true;
        }

        /// <summary>
        /// For example, fieldNames [Region, Profit] with calculated field Profit = [Sales] - [Cost]
        /// gives toExpand [Profit] and expanded [Sales, Cost], so the result is [Region, Sales,
        /// Cost]. Distinct removes a name that appears both directly and through an expression.
        /// </summary>
        string[] ExpandCalculatedFields(string[] fieldNames, IEnumerable<string> calculatedFields, ICalculatedFieldsController cfProvider) {
            Func<string, bool> isCalculated = new HashSet<string>(calculatedFields).Contains;
            List<string> toExpand = fieldNames.Where(isCalculated).ToList();

            List<string> expandedFields = toExpand.Select(n => GetExpandedCriteria(cfProvider, n)).SelectMany(criteria => criteria.Enumerate<OperandProperty>().Select(op => op.PropertyName)).ToList();

            return fieldNames.Except(toExpand).Concat(expandedFields).Distinct().ToArray();
        }

        static CriteriaOperator GetExpandedCriteria(ICalculatedFieldsController cfProvider, string name) {
            // ThrowIfInvalid checks the parsed expression before expansion and checks the expanded
            // result again before it is returned.
            VisitedCriteriaOperator parsed = CriteriaPatcherBase.ParseExpresssion(cfProvider.GetCalculatedFieldExpression(name), true);
            parsed = new CalculatedFieldsExpressionExpander(cfProvider, name).Process(parsed.ThrowIfInvalid());
            return parsed.ThrowIfInvalid();
        }
    }
}
