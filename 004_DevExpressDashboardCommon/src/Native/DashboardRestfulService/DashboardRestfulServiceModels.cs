/*
 * Data-transfer models for a dashboard REST service and the code that converts them.
 * DimensionModel builds a Dimension from a flat set of values. DataFieldModel.Create walks a
 * DataNode tree and picks a model subclass for each node by its NodeType. The base constructor
 * copies shared values and recurses through Create for each child, so the whole subtree is
 * converted in one call. ParameterInfoWrapper lets parameter models act as IParameter and
 * IFilterParameter, and ParameterComparer sorts those parameters by name.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DimensionModel {
        public string ID { get; set; }
        public string DataMember { get; set; }
        public DateTimeGroupInterval DateTimeGroupInterval { get; set; }
        public ExactDateFormat ExactDateFormat { get; set; }
        public TextGroupInterval TextGroupInterval { get; set; }
        /// <summary>
        /// The Dimension constructor takes only the data member and the group intervals, so
        /// ExactDateFormat has to be set afterwards on the result's DateTimeFormat.
        /// </summary>
        public Dimension CreateInstance() {
            Dimension result = new Dimension(ID, new DimensionDefinition(DataMember, DateTimeGroupInterval, TextGroupInterval));
            result.DateTimeFormat.ExactDateFormat = ExactDateFormat;
            return result;
        }
    }
    public class DimensionFilterModel {
        public DimensionModel Model { get; set; }
        public IList<object> FilterValues { get; set; }
        public MasterFilterRange Range { get; set; }
    }
    public class ExpandingModel {
        public PivotDashboardItemExpandCollapseState PivotExpandCollapseState { get; set; }
        public Boolean IsColumn { get; set; }
        public object[] Expand { get; set; }
    }
    public class DataFieldModel {
        /// <summary>
        /// The casts require each node's runtime class to match its NodeType; a mismatch throws
        /// InvalidCastException. An OlapDataSource node, the root of an OLAP field tree, is not an
        /// OLAP field and is converted like any other data source node.
        /// </summary>
        public static DataFieldModel Create(DataNode dataNode) {
            switch(dataNode.NodeType) {
                case DataNodeType.OlapMeasure:
                case DataNodeType.OlapDimension:
                case DataNodeType.OlapKpi:
                    return new OlapDataFieldModel((OlapDataField)dataNode);
                case DataNodeType.OlapHierarchy:
                    return new OlapHierarchyDataFieldModel((OlapHierarchyDataField)dataNode);
                case DataNodeType.OlapMeasureFolder:
                case DataNodeType.OlapDimensionFolder:
                case DataNodeType.OlapKpiFolder:
                case DataNodeType.OlapFolder:
                    return new OlapFolderModel((OlapDataMemberNode)dataNode);
                case DataNodeType.OlapDataSource:
                default:
                    return new DataFieldModel(dataNode);
            }
        }
        /// <summary>
        /// Leaves every property at its default value, with ChildNodes set to null.
        /// </summary>
        public DataFieldModel() { }
        public DataFieldModel(DataNode dataNode) {
            DataMember = dataNode.DataMember;
            DisplayName = dataNode.DisplayName;
            // ChildNodes stays null, not empty, for a leaf node. Each child goes through Create,
            // so a hierarchy node inside a folder still becomes an OlapHierarchyDataFieldModel.
            if(dataNode.ChildNodes.Count > 0) {
                List<DataFieldModel> children = new List<DataFieldModel>();
                foreach(DataNode node in dataNode.ChildNodes) {
                    children.Add(Create(node));
                }
                ChildNodes = children;
            }
            NodeType = dataNode.NodeType;
            IsList = dataNode.IsList;
            IsDummyParent = dataNode.IsDummyParent;
            IsDummyNode = dataNode.IsDummyNode;
            // Each optional facet is copied only when the node implements it. Properties of a
            // facet the node lacks keep their defaults: false, null, or the enum's zero value.
            DevExpress.DataAccess.Native.INamedItem inamedItem = dataNode as DevExpress.DataAccess.Native.INamedItem;
            if(inamedItem != null) {
                Name = inamedItem.Name;
            }
            DataMemberNode dataMemberNode = dataNode as DataMemberNode;
            if(dataMemberNode != null) {
                FieldType = dataMemberNode.FieldType;
                IsDataFieldNode = dataMemberNode.IsDataFieldNode;
                IsDataMemberNode = dataMemberNode.IsDataMemberNode;
            }
            DataField dataField = dataNode as DataField;
            if(dataField != null) {
                IsConvertible = dataField.IsConvertible;
                IsComparable = dataField.IsComparable;
                EditorValues = dataField.EditorValues;
            }
            OlapDataField olapDataField = dataNode as OlapDataField;
            if(olapDataField != null) {
                DefaultNumericFormat = olapDataField.DefaultNumericFormat;
            }
            CalculatedDataField calculatedDataField = dataNode as CalculatedDataField;
            if(calculatedDataField != null) {
                IsCorruptedCalculatedField = calculatedDataField.IsCorrupted;
                IsAggregateCalculatedField = calculatedDataField.IsAggregateCalculatedField;
                HasDashboardAggrFunction = calculatedDataField.HasDashboardAggrFunction;
            }
        }
        public string Name { get; set; }
        public string DataMember { get; set; }
        public DataNodeType NodeType { get; set; }
        public IEnumerable<DataFieldModel> ChildNodes { get; set; }
        public string DisplayName { get; set; }
        public DataFieldType FieldType { get; set; }
        public bool IsDataFieldNode { get; set; }
        public bool IsDataMemberNode { get; set; }
        public bool IsConvertible { get; set; }
        public bool IsComparable { get; set; }
        public bool IsAggregateCalculatedField { get; set; }
        public bool IsCorruptedCalculatedField { get; set; }
        public bool HasDashboardAggrFunction { get; set; }
        public DataItemNumericFormat DefaultNumericFormat { get; set; }
        public Boolean IsList { get; set; }
        public Boolean IsDummyParent { get; set; }
        public Boolean IsDummyNode { get; set; }
        public System.Collections.IList EditorValues { get; set; }
    }
    /// <summary>
    /// Adds no state of its own; Create returns this type for the four OLAP folder node types.
    /// </summary>
    public class OlapFolderModel : DataFieldModel {
        public OlapFolderModel(OlapDataMemberNode dataNode) : base(dataNode) { }
    }
    public class OlapDataFieldModel : DataFieldModel {
        public OlapDataFieldModel() { }
        public OlapDataFieldModel(OlapDataField dataNode) : base(dataNode) {
            // Runs after the base constructor, so it replaces the FieldType copied from
            // DataMemberNode with the OLAP-specific field type.
            FieldType = dataNode.OlapFieldType;
        }
    }
    public class OlapHierarchyDataFieldModel : OlapDataFieldModel {
        /// <summary>
        /// Filled once in the constructor. The property exposes only a getter, so callers always
        /// get this same dictionary instance.
        /// </summary>
        private readonly Dictionary<string, DataFieldType> groupFieldTypes;
        public OlapHierarchyDataFieldModel(OlapHierarchyDataField dataNode) : base(dataNode) {
            GroupIndex = dataNode.GroupIndex;
            GroupDataMembers = dataNode.GroupDataMembers;
            GroupCaptions = dataNode.GroupCaptions;
            groupFieldTypes = new Dictionary<string, DataFieldType>();
            Dictionary<string, Type> sourceFieldTypes = dataNode.GroupFieldTypes;
            // Converts each group's CLR Type to a DataFieldType under the same key. When the node
            // reports no types, the dictionary stays empty rather than null.
            if(sourceFieldTypes != null)
                DevExpress.DataProcessing.EnumerableHelper.ForEach(sourceFieldTypes, p => groupFieldTypes.Add(p.Key, DataBindingHelper.GetDataFieldType(p.Value)));
        }
        public int GroupIndex { get; set; }
        public List<string> GroupDataMembers { get; set; }
        public List<string> GroupCaptions { get; set; }
        public Dictionary<string, DataFieldType> GroupFieldTypes { get { return groupFieldTypes; } }
    }
    /// <summary>
    /// The interface members are implemented explicitly, so they are reachable only through
    /// IParameter or IFilterParameter. Setting Value writes straight through to the wrapped model.
    /// </summary>
    public class ParameterInfoWrapper : IParameter, XtraEditors.Filtering.IFilterParameter {
        readonly DashboardParameterModel info;
        /// <summary>
        /// A null input yields an empty list, not null. Output order follows input order, with one
        /// wrapper per model.
        /// </summary>
        public static IEnumerable<IParameter> Wrap(IEnumerable<DashboardParameterModel> parameterInfos) {
            List<IParameter> collection = new List<IParameter>();
            if(parameterInfos != null) {
                foreach(DashboardParameterModel info in parameterInfos) {
                    collection.Add(new ParameterInfoWrapper(info));
                }
            }
            return collection;
        }
        private ParameterInfoWrapper(DashboardParameterModel info) {
            this.info = info;
        }
        object IParameter.Value {
            get {
                return info.Value;
            }
            set {
                info.Value = value;
            }
        }
        string XtraEditors.Filtering.IFilterParameter.Name {
            get {
                return info.Name;
            }
        }
        Type XtraEditors.Filtering.IFilterParameter.Type {
            get {
                return info.Type;
            }
        }
    }
    /// <summary>
    /// One shared instance, exposed through Default. Parameters are ordered by Name using the
    /// invariant culture. Both arguments are cast to IFilterParameter, so any other IParameter
    /// makes Compare throw InvalidCastException.
    /// </summary>
    class ParameterComparer : IComparer<IParameter> {
        static ParameterComparer defaultComparer = new ParameterComparer();
        public static ParameterComparer Default {
            get {
                return defaultComparer;
            }
        }
        int IComparer<IParameter>.Compare(IParameter p1, IParameter p2) {
            return Utils.StringExtensions.ComparerInvariantCulture.Compare(((XtraEditors.Filtering.IFilterParameter)p1).Name, ((XtraEditors.Filtering.IFilterParameter)p2).Name);
        }
    }
}
