/*
 * Parameterless callback returning an ISite from System.ComponentModel.
 */
using System.ComponentModel;

namespace DevExpress.DashboardCommon.Native
{

    public delegate ISite GetSiteCallback();
}
