// Namespaces the part names in using lines but takes nothing from. A namespace without types
// does not reach another assembly, so they are declared empty here, inside this compilation.
namespace DevExpress.Data.Mask { }
namespace DevExpress.Data.Linq.Helpers { }
namespace DevExpress.XtraEditors.Repository { }
namespace DevExpress.Utils.Design { }
namespace DevExpress.Utils.Drawing.Helpers { }
namespace DevExpress.Utils.NativeSkins { }
namespace DevExpress.XtraScheduler.EventArgsImplementations { }
namespace DevExpress.XtraScheduler.Services.Implementation { }
