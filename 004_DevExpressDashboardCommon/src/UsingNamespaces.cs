// Namespaces that using lines of this part name but from which nothing is used yet: declared empty
// here (an empty namespace only counts inside its own assembly, so these cannot live in stubs/).
namespace DevExpress.Compatibility.System { }
namespace DevExpress.DashboardCommon.Helpers { }
namespace DevExpress.DashboardCommon.Printing { }
namespace DevExpress.DashboardCommon.Printing.Native { }
namespace DevExpress.DashboardCommon.ViewModel { }
namespace DevExpress.DashboardCommon.Viewer { }
namespace DevExpress.DashboardCommon.ViewerData { }
namespace DevExpress.Data.PivotGrid { }
namespace DevExpress.DataAccess.Native.Data { }
namespace DevExpress.DataAccess.Native.Excel { }
namespace DevExpress.DataAccess.Native.Printing { }
namespace DevExpress.DataAccess.Native.Sql { }
namespace DevExpress.DataAccess.Native.Sql.QueryConstructors { }
namespace DevExpress.Utils.Controls { }
namespace DevExpress.Utils.Design { }
namespace DevExpress.XtraEditors.Filtering.Parsing { }
namespace DevExpress.XtraPrinting { }
namespace DevExpress.XtraPrinting.Native { }
namespace DevExpress.Data.Utils { }
namespace DevExpress.DataAccess.ObjectBinding { }
namespace DevExpress.DataAccess.Web { }
namespace DevExpress.Xpo { }
