// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemDateEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This returns the date item itself, so time settings land on it, while DevExpress keeps a
        /// separate time item.
        /// </summary>
        public RepositoryItemDateEdit CalendarTimeProperties => this;
        public CalendarView CalendarView { get; set; }
        public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }
    }
}
