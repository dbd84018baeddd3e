// Stand-in for DevExpress.Utils.Design.DataAccess.DataAccessMetadataAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Design.DataAccess {
    [AttributeUsage(AttributeTargets.Class)]
    public class DataAccessMetadataAttribute : Attribute {
        public DataAccessMetadataAttribute(string supportedDataSourceTypes) { SupportedDataSourceTypes = supportedDataSourceTypes; }
        public string SupportedDataSourceTypes { get; }
        public string SupportedProcessingModes { get; set; }
    }
}
