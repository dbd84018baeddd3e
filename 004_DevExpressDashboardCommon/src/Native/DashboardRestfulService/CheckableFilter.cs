/*
 * Builds the checked-value list for one OLAP dimension filter and turns the checked state back
 * into a criteria string. The constructor sets up pivot data over the board's OLAP connection,
 * adds every given dimension as a filter-area field, then creates filter items for the chosen
 * dimension, either fresh or from a saved state. The existing filterString is processed against
 * the chosen field's names when the items are built, and GetFilterString processes it against the
 * other dimensions and joins the result with the checked values.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.Utils;
using DevExpress.PivotGrid.QueryMode;
using DevExpress.PivotGrid.OLAP;
using DevExpress.DataAccess.Native.Data;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Data;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class CheckableFilter {
        readonly PivotGridData data;
        readonly string filterString;
        readonly string dimensionDataMember;
        readonly IDashboardDataSource dataSource;
        readonly IEnumerable<Dimension> dimensions;
        readonly IEnumerable<IParameter> parameters;
        readonly PivotFilterItemsBase filterItems;
        public CheckableFilter(
            IDashboardDataSource dataSource, 
            string filterString, 
            string dimensionDataMember, 
            IEnumerable<Dimension> dimensions, 
            IEnumerable<IParameter> parameters,
            IEnumerable<PivotGridFilterItem> previousState) {
            data = new DashboardPivotGridData(true);
            // Rejects a null or empty dimension list before any OLAP work starts.
            Guard.ArgumentMatch(dimensions, "dimensions", dims => dims != null && dims.Count() > 0);
            // The cast requires a DashboardOlapDataSource; any other non-null data source type
            // throws an invalid cast exception here.
            var ds = ((DashboardOlapDataSource)dataSource).Connection.OlapDataSource;
            this.dataSource = dataSource;
            this.filterString = filterString;
            this.dimensionDataMember = dimensionDataMember;
            this.dimensions = dimensions;
            this.parameters = parameters;
            data.OptionsOLAP.FilterByUniqueName = true;
            data.PivotDataSource = (IPivotGridDataSource)ds;
            // Fields are added only when the OLAP source exists and is connected; otherwise the
            // field collection is still empty when InitializeFilterItems looks up
            // dimensionDataMember.
            if (ds != null && ds.Connected)
                foreach(var dim in dimensions) {
                    // Each field is keyed by its data member and named with the dimension's unique
                    // id, so GetItemCriteria can map either form.
                    var field = data.Fields.Add(dim.DataMember, PivotArea.FilterArea);
                    field.Name = dim.GetUniqueId();
                }
            filterItems = InitializeFilterItems(previousState);
        }
        public IEnumerable<PivotGridFilterItem> GetItemModels(object[] branch) {
            return filterItems.GetItemModels(branch);
        }
        public string GetFilterString() {
            // Every dimension's data member starts in the map, then the chosen field, or each
            // member of its group, is taken out, so the visitor is given only the other
            // dimensions. Two dimensions with the same data member make Add throw.
            var dimensionFields = new Dictionary<string, string>();
            foreach(var dim in dimensions) {
                var uniqueName = dim.DataMember;
                dimensionFields.Add(uniqueName, uniqueName);
            }
            var field = filterItems.Field;
            if(field.Group == null) {
                dimensionFields.Remove(field.FieldName);
            } else {
                foreach(PivotGridFieldBase member in field.Group)
                    dimensionFields.Remove(member.FieldName);
            }
            CriteriaOperator clause;
            // A filter string that fails to parse is treated as no clause rather than an error.
            try {
                clause = CriteriaOperator.Parse(filterString);
            } catch {
                clause = null;
            }
            var criteria = new QueryCriteriaOperatorVisitor(dimensionFields).Process(clause);
            var filterCriteria = ((IFilterValues)filterItems).GetActualCriteria();
            // The checked values are ANDed onto what remains of the existing filter; when that
            // part is null, the checked values are used alone.
            if(filterCriteria != null)
                criteria = (criteria == null) ? filterCriteria : CriteriaOperator.And(criteria, filterCriteria);
            // An empty string comes back only when the combined criteria are null and the original
            // filter string is blank.
            return criteria != null || !string.IsNullOrWhiteSpace(filterString) ? CriteriaOperator.ToString(criteria) : string.Empty;
        }
        CriteriaOperator GetItemCriteria(PivotGridFieldBase field) {
            // For a single field both its name and data member are keys mapping to the data
            // member; for a group both keys of each member map to the member's name.
            var memberFields = new Dictionary<string, string>();
            if(field.Group == null) {
                memberFields.Add(field.Name, field.FieldName);
                memberFields.Add(field.FieldName, field.FieldName);
            } else {
                foreach(PivotGridFieldBase member in field.Group) {
                    memberFields.Add(member.Name, member.Name);
                    memberFields.Add(member.FieldName, member.Name);
                }
            }
            CriteriaOperator clause;
            // With a data source present, FilterHelper builds the clause using the supplied
            // parameters; otherwise plain parsing is used and a parse failure gives no clause.
            if(dataSource != null) {
                clause = FilterHelper.GetCriteriaOperator(filterString, parameters);
            } else {
                try {
                    clause = CriteriaOperator.Parse(filterString);
                } catch {
                    clause = null;
                }
            }
            return new QueryCriteriaOperatorVisitor(memberFields).Process(clause);
        }
        PivotFilterItemsBase InitializeFilterItems(IEnumerable<PivotGridFilterItem> previousState) {
            var field = data.Fields[this.dimensionDataMember];
            var filter = GetItemCriteria(field);
            PivotFilterItemsBase res;
            // Hierarchy groups get group filter items and single fields get field filter items,
            // both seeded with the criteria from GetItemCriteria.
            if(field.Group != null) {
                res = new GroupCriteriaFilterItems(data, field, filter);
            } else {
                res = new FieldCriteriaFilterItems(data, field, false, false, false, filter);
            }
            // Without a saved state the items are built fresh; with one, they are initialized from
            // the saved items.
            if (previousState == null)
                res.CreateItems();
            else
                res.Initialize(previousState);
            return res;
        }
    }
}
