/*
 * Groups the settings passed when an object data source is filled: a filter criteria, constructor
 * parameters, selected field names, a callback and parameters.
 */
namespace DevExpress.DashboardCommon {
    using System;
    using System.Collections.Generic;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.DataAccess.ObjectBinding;

    public class ObjectDataSourceFillParameters {
        public CriteriaOperator FilterExpression { get; set; }
        public ParameterList CtorParameters { get; set; }
        public string[] DataFields { get; set; }
        public Action DataSourceStorageCreated { get; set; }
        public IEnumerable<IParameter> Parameters { get; set; }
    }
}
