/*
 * Gathers helpers for the dashboard's native and data-federation layers. Join-node trees and
 * select expressions are compared by structure while aliases are skipped, with the node comparer
 * and the expression assistant calling each other recursively; a separate comparer matches aliased
 * expressions by alias alone. Typed data readers are copied into columnar data, and non-nullable
 * value-type fields are widened to Nullable and read through compiled delegates.
 * DashboardSourceDataProvider turns a federation Source into columnar data, either full or
 * schema-only. ConsistencyHelper attaches dashboard data sources to federation Sources by key, and
 * the remaining types hold fixed message text, expand/collapse value lists, aggregation options
 * and a pick-manager tree check.
 */
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataAccess.Sql;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Data.Browsing.Design;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.Data.Helpers;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardCommon.Native {
    /// <summary>
    /// Each property returns the same fixed English text on every read; none of it goes through the
    /// localizer.
    /// </summary>
    public static class DashboardMessageHelper {
        public static string MessageExtractDataSourcesNotFound {
            get { return "The following extract data sources do not exist: "; }
        }
        public static string MessageInteractivityDashboardItemNotFound {
            get { return "Cannot find a dashboard item with the specified name. Please specify a correct name."; }
        }
        public static string MessageEmptyDrillDownValue {
            get { return "An empty or null value has been passed to the PerformDrillDown method."; }
        }
        public static string MessageSameAxisPointsWarning {
            get { return "A list of axis points cannot contain points from the same axis."; }
        }
        public static string MessageInteractivityOperationNotAvailable {
            get { return "The required action is not currently available for this dashboard item."; }
        }
        public static string MessageInteractivityDataDashboardItemRequired {
            get { return "Action is called for an unsupported dashboard item. Interactivity actions can be performed for data-aware dashboard items only."; }
        }
        public static string MessageInteractivityRangeFilterRequired {
            get { return "Action is called for an unsupported dashboard item. This action can be performed only for Range Filter."; }
        }
        public static string ErrorDateTimePeriodDoesNotExists
        {
          get { return "A date-time period with the specified name does not exist."; }
        }
    }
    public class PivotAreaExpandCollapseState {
        public IList<object[]> Values { get; set; }
        public IList<object[]> HiddenValues { get; set; }
        /// <summary>
        /// The parameterless form leaves both lists null, so readers must handle null as well as
        /// empty.
        /// </summary>
        public PivotAreaExpandCollapseState() : this(null, null) { }
        public PivotAreaExpandCollapseState(IList<object[]> values, IList<object[]> hiddenValues) {
            Values = values;
            HiddenValues = hiddenValues;
        }
    }
    public class AggregatedDataSourceArgs {
        public bool AddSparklineTotal { get; set; }
        public IEnumerable<string> SparklineMeasures { get; set; }
    }
}
namespace DevExpress.DashboardCommon.Native {
    using System.Collections.Generic;
    using DataAccess.DataFederation;

    /// <summary>
    /// A visitor that dispatches on the second node while holding the first, so each Visit overload
    /// can cast the first node to its own type.
    /// </summary>
    internal class AllExceptAliasJoinNodeComparer : JoinNodeVisitor<bool> {
        public static bool Equals(IJoinNode first, IJoinNode second) {
            // Two nulls count as equal, and exactly one null (the XOR) counts as unequal, so the
            // visitor never receives null.
            if(ReferenceEquals(first, null) && ReferenceEquals(second, null)) return true;
            if(ReferenceEquals(first, null) ^ ReferenceEquals(second, null)) return false;
            // The exact runtime types must match before visiting; this is what makes the casts of
            // the first node in each Visit overload succeed.
            if(first.GetType() != second.GetType()) return false;

            return new AllExceptAliasJoinNodeComparer(first).Process(second);
        }

        private AllExceptAliasJoinNodeComparer(IJoinNode first) {
            this.first = first;
        }
        readonly IJoinNode first;

        /// <summary>
        /// Source nodes are equal when their Sources match under Source.EqualityComparer; no other
        /// property of the node is compared.
        /// </summary>
        protected override bool Visit(SourceNode sourceNode) {
            var source = (SourceNode)first;
            return Source.EqualityComparer.Equals(source.Source, sourceNode.Source);
        }

        /// <summary>
        /// Checks run from cheap to costly: counts first, then expressions as a multiset, then
        /// sub-nodes in order, and finally the filter string.
        /// </summary>
        protected override bool Visit(SelectNode selectNode) {
            var source = (SelectNode)first;
            if(source.Expressions.Count != selectNode.Expressions.Count) return false;
            if(source.SubNodes.Count != selectNode.SubNodes.Count) return false;
            // Expressions are compared as a multiset, so order does not matter but repeats do; for
            // example, expressions [a, b, a] and [b, a, a] match, while [a, b] and [a, a, b] fail
            // on count.
            if(!source.Expressions.SetEqualsWithElementsCount(selectNode.Expressions, AllExceptAliasSelectExpressionEqualityComparer.Instance)) return false;
            // Sub-nodes are compared by position, so the same joins listed in a different order
            // are reported as unequal.
            for(var i = 0; i < source.SubNodes.Count; i++) {
                var subNodeSource = source.SubNodes[i];
                var subNodeTarget = selectNode.SubNodes[i];

                if(subNodeSource.Type != subNodeTarget.Type) return false;
                if(!CriteriaOperatorEx.Compare(subNodeSource.Condition, subNodeTarget.Condition)) return false;
                // Recursion through the static Equals repeats the null and type checks for each
                // nested node.
                if(!AllExceptAliasJoinNodeComparer.Equals(subNodeSource.Node, subNodeTarget.Node)) return false;
            }
            if(!CriteriaOperatorEx.Compare(source.FilterString, selectNode.FilterString)) return false;

            return true;
        }

        protected override bool Visit(DevExpress.DataAccess.DataFederation.UnionNode unionNode) {
            var source = (DevExpress.DataAccess.DataFederation.UnionNode)first;
            // The union type must match before elements are compared; elements are then compared
            // pairwise in order.
            if(source.Type != unionNode.Type) return false;
            if(source.Elements.Count != unionNode.Elements.Count) return false;

            for(var i = 0; i < source.Elements.Count; i++) {
                var subNodeSource = source.Elements[i];
                var subNodeTarget = unionNode.Elements[i];

                if(!AllExceptAliasJoinNodeComparer.Equals(subNodeSource, subNodeTarget)) return false;
            }
            return true;
        }
    }
}
namespace DevExpress.DashboardCommon.Native {
    using System.Collections.Generic;
    using DataAccess.DataFederation;
    using DevExpress.Utils;

    /// <summary>
    /// Compares select expressions with aliases ignored, but only column expressions are supported;
    /// any other expression kind throws NotSupportedException, including when it is reached while
    /// comparing SelectNodes.
    /// </summary>
    internal class AllExceptAliasSelectExpressionEqualityAssistant : SelectExpressionVisitor<bool> {
        public static bool Equals(ISelectExpression first, ISelectExpression second) {
            if(ReferenceEquals(first, null) && ReferenceEquals(second, null)) return true;
            if(ReferenceEquals(first, null) ^ ReferenceEquals(second, null)) return false;
            // As in the node comparer, the matching runtime type makes the cast of the first
            // expression in Visit succeed.
            if(first.GetType() != second.GetType()) return false;

            return new AllExceptAliasSelectExpressionEqualityAssistant(first).Process(second);
        }

        readonly ISelectExpression first;

        private AllExceptAliasSelectExpressionEqualityAssistant(ISelectExpression first) {
            this.first = first;
        }

        protected override bool Visit(SelectColumnExpression selectColumnExpression) {
            var source = (SelectColumnExpression)first;
            // The column name must match exactly (ordinal string equality) before the owning nodes
            // are compared.
            if(source.Name != selectColumnExpression.Name) return false;

            // Recurses back into the join-node comparer, so a column matches only if it comes from
            // a structurally equal node.
            return AllExceptAliasJoinNodeComparer.Equals(source.Node, selectColumnExpression.Node);
        }

        protected override bool Visit(SelectExpression selectExpression) {
            throw new NotSupportedException();
        }

        protected override bool Visit(SelectAllColumnsExpression selectAllColumnsExpression) {
            throw new NotSupportedException();
        }

        protected override bool Visit(SelectAllNodeColumnsExpression selectAllNodeColumnsExpression) {
            throw new NotSupportedException();
        }

        protected override bool Visit(SelectRowCountExpression selectRowCountExpression) {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Adapts the alias-ignoring assistant to IEqualityComparer so that it can be passed to set
    /// comparisons such as SetEqualsWithElementsCount.
    /// </summary>
    internal class AllExceptAliasSelectExpressionEqualityComparer : IEqualityComparer<ISelectExpression> {
        static AllExceptAliasSelectExpressionEqualityComparer instance;
        public static IEqualityComparer<ISelectExpression> Instance {
            get {
                if(instance == null) {
                    instance = new AllExceptAliasSelectExpressionEqualityComparer();
                }
                return instance;
            }
        }

        bool IEqualityComparer<ISelectExpression>.Equals(ISelectExpression x, ISelectExpression y) {
            return AllExceptAliasSelectExpressionEqualityAssistant.Equals(x, y);
        }

        /// <summary>
        /// A constant hash puts every expression in one bucket, so hash-based collections using
        /// this comparer decide matches by Equals alone; this keeps hashing consistent with an
        /// equality that ignores aliases.
        /// </summary>
        int IEqualityComparer<ISelectExpression>.GetHashCode(ISelectExpression obj) {
            return 0;
        }
    }

    /// <summary>
    /// Treats aliased expressions as equal when their aliases are equal, regardless of what they
    /// select.
    /// </summary>
    internal class ByAliasSelectExpressionEqualityComparer : IEqualityComparer<IAliasedSelectExpression> {
        static ByAliasSelectExpressionEqualityComparer instance;
        public static IEqualityComparer<IAliasedSelectExpression> Instance {
            get {
                if(instance == null) {
                    instance = new ByAliasSelectExpressionEqualityComparer();
                }
                return instance;
            }
        }

        /// <summary>
        /// Two nulls are equal and a single null is unequal; otherwise only the Alias strings are
        /// compared, with ordinal equality.
        /// </summary>
        bool IEqualityComparer<IAliasedSelectExpression>.Equals(IAliasedSelectExpression first, IAliasedSelectExpression second) {
            if(first == null && second == null) return true;
            if(first == null ^ second == null) return false;

            return first.Alias == second.Alias;
        }

        int IEqualityComparer<IAliasedSelectExpression>.GetHashCode(IAliasedSelectExpression obj) {
            // A null object and a null alias both hash to NullHash, which matches Equals when two
            // null aliases compare equal.
            if(obj == null || obj.Alias == null) return HashCodeHelper.NullHash;

            return obj.Alias.GetHashCode();
        }
    }
}
namespace DevExpress.DashboardCommon.Native {
    using System.Threading;
    using System.Reflection;
    using DataAccess.Native.DataFederation;
    using DevExpress.DataProcessing;
    using System.Linq.Expressions;

    /// <summary>
    /// Copies all rows of a typed reader into in-memory list columns, one column per field.
    /// </summary>
    internal class ColumnarDataReader {
        public static ITypedColumnarData Read(ITypedDataReader dataReaderEx, object dataSource, string dataMember, CancellationToken token) {
            ITypedColumnarDataReader reader = new DataReaderExColumnarDataReader(dataReaderEx);
            // The array is sized from the inner reader, and the loop bound comes from the wrapper,
            // which reports the same inner FieldCount.
            var columns = new ITypedColumn[dataReaderEx.FieldCount];

            for(int i = 0; i < reader.FieldCount; ++i) {
                Type type = reader.GetFieldType(i);
                // The column type comes from the wrapper, so a non-nullable value field such as
                // int gets an int? column.
                columns[i] = TypedColumn.NewList(type, reader.GetFieldName(i));
            }

            // Cancellation is checked both per row and per field, so a cancelled token stops
            // reading partway through a row.
            while(reader.Read() && !token.IsCancellationRequested) {
                for(int i = 0; i < columns.Length && !token.IsCancellationRequested; i++) {
                    columns[i].Read(reader, i);
                }
            }
            // Throwing here ensures that partially filled columns are never returned when reading
            // was cancelled.
            token.ThrowIfCancellationRequested();

            return new TypedColumnarData(columns);
        }
    }

    /// <summary>
    /// Wraps an ITypedDataReader so that every field, including non-nullable value types, can be
    /// read as a nullable type.
    /// </summary>
    internal class DataReaderExColumnarDataReader : ITypedColumnarDataReader {
        readonly ITypedDataReader inner;
        /// <summary>
        /// Per-field compiled Func&lt;T?&gt; delegates, filled only for non-nullable value-type
        /// fields; the other slots stay null.
        /// </summary>
        readonly Delegate[] getValue;
        /// <summary>
        /// True where the inner reader can be asked for the field type directly, which covers
        /// reference types and nullable value types.
        /// </summary>
        readonly bool[] innerCanAcceptNull;
        /// <summary>
        /// The type reported to consumers: the field type itself, or its Nullable form for
        /// non-nullable value types.
        /// </summary>
        readonly Type[] types;
        int ITypedColumnarDataReader.FieldCount {
            get {
                return inner.FieldCount;
            }
        }

        public DataReaderExColumnarDataReader(ITypedDataReader inner) {
            this.inner = inner;
            getValue = new Delegate[inner.FieldCount];
            innerCanAcceptNull = new bool[inner.FieldCount];
            types = new Type[inner.FieldCount];
            for(int i = 0; i < inner.FieldCount; i++) {
                Type t = inner.GetFieldType(i);

                // TypedDataReader can read into nullable only and has no ValueType results (e.g. int), so for other ValueTypes we should create a wrapper function
                if(t.IsValueType) {
                    // The assignment stores the flag and tests it in one step; for a plain value
                    // type it stores false, which routes reads through the delegate.
                    if(innerCanAcceptNull[i] = t.IsNullableValueType())
                        types[i] = t; // Nullable ValueType can be read as is
                    else {
                        types[i] = t.MakeNullableType(); // Non-nullable ValueType should be read into an appropriate Nullable
                        //Creating a delegate like "() => (int?)inner.GetValue<int>(i)"
                        MethodInfo getValueMethod = typeof(ITypedDataReader).GetMethod(nameof(ITypedDataReader.GetValue)).MakeGenericMethod(t);
                        MethodCallExpression callValue = Expression.Call(Expression.Constant(inner), getValueMethod, Expression.Constant(i));
                        ConstructorInfo cnstrNullable = typeof(Nullable<>).MakeGenericType(t).GetConstructor(new Type[] { t });
                        NewExpression createNullable = Expression.New(cnstrNullable, callValue);
                        // The compiled lambda captures this reader and the field index as
                        // constants, so each delegate reads only its own column.
                        getValue[i] = Expression.Lambda(createNullable).Compile();
                    }
                } else { // ReferenceType is nullable
                    innerCanAcceptNull[i] = true;
                    types[i] = t;
                }
            }
        }
        string ITypedColumnarDataReader.GetFieldName(int i) {
            return inner.GetFieldName(i);
        }

        /// <summary>
        /// Consumers see the adjusted type; for example, an int field is reported as int?.
        /// </summary>
        Type ITypedColumnarDataReader.GetFieldType(int i) {
            return types[i];
        }

        /// <summary>
        /// T must equal the reported type for the field; for an int field, T is int?, and the
        /// stored delegate is cast to Func&lt;int?&gt;.
        /// </summary>
        T ITypedColumnarDataReader.GetValue<T>(int i) {
            // Nulls are detected before any typed read, so the delegate never has to handle a null
            // value.
            if(inner.IsNull(i))
                return default(T);
            return innerCanAcceptNull[i] ? inner.GetValue<T>(i) : ((Func<T>)getValue[i])();
        }

        bool ITypedColumnarDataReader.Read() {
            return inner.Read();
        }

        /// <summary>
        /// Only forward reading through Read is supported; random access throws.
        /// </summary>
        bool ITypedColumnarDataReader.Seek(int index) {
            throw new NotSupportedException();
        }
    }
}
namespace DevExpress.DashboardCommon.Native {
    using DataAccess.DataFederation;
    using DevExpress.DataAccess;
    using DevExpress.DataProcessing;

    /// <summary>
    /// Assigns dashboard data sources to every federation Source that refers to them by key.
    /// </summary>
    internal static class ConsistencyHelper {
        /// <summary>
        /// Keys each data source by its component name key and then uses the keyed overload.
        /// </summary>
        public static void EnsureConsistency(Dictionary<string, HashSet<DataAccess.DataFederation.Source>> sourcesByComponentNameKey, IEnumerable<IDashboardDataSource> dataSources) {
            ConsistencyHelper.EnsureConsistency(sourcesByComponentNameKey, dataSources.Select(ds => Named.New(ComponentNameKey.GetComponentNameKey(ds), ds)));
        }
        public static void EnsureConsistency(Dictionary<string, HashSet<DataAccess.DataFederation.Source>> sourcesByDataSourceID, IEnumerable<Named<IDashboardDataSource>> dataSourcesNamedWithID) {
            var dataSources = dataSourcesNamedWithID.ToDictionary();
            foreach(KeyValuePair<string, HashSet<Source>> componentNameToSources in sourcesByDataSourceID) {
                IDashboardDataSource dataSource = null;
                // Every key in the sources map must have a data source; a missing one raises
                // ArgumentException that names the key.
                if(!dataSources.TryGetValue(componentNameToSources.Key, out dataSource))
                    throw new ArgumentException(String.Format("The {0} datasource is not contained in the collection.", componentNameToSources.Key));
                // A key mapped to a null data source passes the check but leaves its Sources
                // unchanged.
                if(dataSource != null)
                    foreach(Source source in componentNameToSources.Value)
                        source.DataSource = dataSource;
            }
        }
    }
}
namespace DevExpress.DashboardCommon.Native {
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using DataAccess.Native.DataFederation;
    using DataAccess.DataFederation;

    /// <summary>
    /// Supplies federation Source data by asking the Source's data source for columnar data and
    /// passing the stored parameters along.
    /// </summary>
    internal class DashboardSourceDataProvider : SourceDataProviderBase {
        private readonly IEnumerable<DevExpress.Data.IParameter> sourceParameters;

        public DashboardSourceDataProvider(IEnumerable<DataAccess.DataFederation.QueryNode> queries, IEnumerable<DevExpress.Data.IParameter> sourceParameters)
            : base(queries) {
            this.sourceParameters = sourceParameters;
        }

        /// <summary>
        /// With includeData it returns real rows; without it, it returns columns that carry names
        /// and types but no rows, taken from a schema provider when one exists.
        /// </summary>
        protected override ITypedColumnarData RetrieveSourceData(DataAccess.DataFederation.Source source, string[] fieldNames, bool includeData, CancellationToken token) {
            // Both a null Source and a Source without a DataSource raise ArgumentException.
            if(source?.DataSource == null) {
                throw new ArgumentException("Cannot create data from NULL DataSource.");
            }

            var federationDataProvider = source.DataSource as IFederationDataProvider;
            if(federationDataProvider == null) {
                throw new NotSupportedException(string.Format("The {0} DataSource is not supported for Data Federation.", source.DataSource.GetType()));
            }

            ITypedColumnarData columnarData;
            if(includeData) {
                columnarData = federationDataProvider.CreateFederationData(source.DataMember, new CreateFederationDataContext {
                    DataFields = fieldNames,
                    Parameters = sourceParameters,
                    CancellationToken = token,
                });
            } else {
                // Schema-only requests prefer the data source's own schema support when it
                // implements IFederationDataSchemaProvider.
                var schemaProvider = source.DataSource as IFederationDataSchemaProvider;
                if(schemaProvider != null) {
                    columnarData = schemaProvider.CreateFederationDataSchema(source.DataMember, new CreateFederationDataContext {
                        DataFields = fieldNames,
                        Parameters = sourceParameters,
                        CancellationToken = token,
                    });
                } else {
                    var colNames = fieldNames.Select(s => {
                        // If the data source has no pick manager or does not know the field, the
                        // column falls back to typeof(object).
                        var type = (source.DataSource as IDashboardDataSourceInternal)
                            ?.GetPickManager(source.DataMember)
                            ?.GetFieldSourceType(s) ?? typeof(object);
                        // Zero-length array columns describe the schema without holding any rows.
                        return TypedColumn.NewArray(type, s, 0);
                    });
                    columnarData = new TypedColumnarData(colNames);
                }
            }
            // Cancellation is checked once more after the data is built, so a cancelled request
            // throws instead of returning results.
            token.ThrowIfCancellationRequested();

            return columnarData;
        }
    }
}
namespace DevExpress.DashboardCommon.Native {
    using System.Collections.Generic;

    /// <summary>
    /// Tree checks for pick managers.
    /// </summary>
    internal static class PickManagerExtensions {
        /// <summary>
        /// Reports whether any node in the tree, from the root down, still has a dummy child node.
        /// </summary>
        public static bool HasExpandableLeaf(this IPickManager pickManager) {
            return Expandable(pickManager.RootNode);
        }

        private static bool Expandable(INode node) {
            // A dummy child makes the node expandable at once, without looking deeper.
            if(PickManagerBase.ContainsDummyNode(node.ChildNodes)) return true;
            // Otherwise it searches depth-first through child nodes of type INode and stops at the
            // first expandable one.
            if(node.ChildNodes.OfType<INode>().Any(Expandable)) return true;
            return false;
        }
    }
}
