/*
 * The settings a wizard gathers to build a data extract: target file and driver, source and
 * member, a filter, a row count, chosen fields and parameters. It extends IDataComponentModel, so
 * any implementation must also supply the members of that interface.
 */
using DevExpress.DataAccess.Wizard.Model;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.ExtractProvider;
using DevExpress.Data.WizardFramework;

namespace DevExpress.DashboardCommon.DataSourceWizard {
        public interface IExtractDataSourceModel :IDataComponentModel {
            string FileName { get; set; }
            string ExtractDriverName { get; set; }
            string DataSource { get; set; }
            string DataMember { get; set; }
            string FilterOnExtractCreating { get; set; }
            int NumberOfRows { get; set; }
            string[] DataFields { get; set; }
            IDashboardDataSource ExtractSource { get; set; }
            bool ClearExtractSourceFilter { get; set; }
            IEnumerable<IParameter> Parameters { get; set; }
            bool UseInternalDataSource { get; set; }
        }
}
