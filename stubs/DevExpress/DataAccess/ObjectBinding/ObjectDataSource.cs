// Stand-in for DevExpress.DataAccess.ObjectBinding.ObjectDataSource: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, IListSource
    {
        public object DataSource { get; set; }
        public bool ContainsListCollection => false;
        /// <summary>
        /// Uses DataSource only, unlike DevExpress, which also applies DataMember.
        /// </summary>
        public IList GetList()
        {
            var l = ListBindingHelper.GetList(DataSource) as IList;
            return l ?? (DataSource == null ? new object[0] : new[] { DataSource });
        }
    }
}
