// Stand-in for DevExpress.XtraReports.UI.XtraReport: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report over a data source; printed as a plain table of the rows' public properties.</summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayName { get; set; }
        public string Name { get; set; }
        public bool Landscape { get; set; }
        /// <summary>The rows the report prints.</summary>
        public IList GetRows() { return ListBindingHelper.GetList(DataSource, DataMember ?? string.Empty) as IList ?? new object[0]; }
    }
}
