// Stand-in for DevExpress.XtraEditors.ViewInfo.ImageComboBoxEditViewInfo: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ImageComboBoxEditViewInfo
    {
        /// <summary>
        /// Always null here, unlike DevExpress.
        /// </summary>
        public object EditValue { get; }
    }
}
