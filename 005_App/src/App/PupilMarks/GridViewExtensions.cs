    /*
     * Lets any grid view hand an owner window to its grid control by forwarding to
     * SeatingPlans.GridHelper.
     */
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Menu;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraGrid.Views.Layout.Customization;
    using DevExpress.Utils;
namespace App.PupilMarks
{
    public static class GridViewExtensions
    {
        public static void ApplyOwnerWindow(this BaseView view, IWin32Window ownerWindow)
        {
            // Works through the view's GridControl, so the view must already be attached to a
            // grid.
            SeatingPlans.GridHelper.ApplyOwnerWindow(view.GridControl, ownerWindow);
        }
    }
}
