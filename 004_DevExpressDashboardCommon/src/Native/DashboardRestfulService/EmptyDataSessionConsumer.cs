/*
 * Implements IDataSessionConsumer with no state of its own: GetDataSessionId returns String.Empty
 * on every call, so any instance gives every caller the same identifier.
 */
using System;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.Utils;
using DevExpress.DataAccess.Native.Web;
using DevExpress.DataAccess.Web;
using DevExpress.DataAccess.Native.ObjectBinding;
using DevExpress.DataAccess.EntityFramework;

#pragma warning disable 1591
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class EmptyDataSessionConsumer : IDataSessionConsumer {
        public string GetDataSessionId() { return String.Empty; }
    }
}
#pragma warning restore 1591
