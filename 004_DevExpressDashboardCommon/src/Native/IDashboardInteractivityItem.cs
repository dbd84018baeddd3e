/*
 * Contract for a dashboard item that loads data under master filtering and keeps interactivity
 * state. Loading progress lives in settable IsLoaded, IsLoading and IsFirstLoad flags; LoadData
 * receives master item states and a cancellation token, OnLoadData turns a data result into an
 * item state, and FinishLoadData and SetDataError are separate calls for ending a load.
 */
using System.Collections.Generic;
using System.Threading;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardInteractivityItem {
        string DashboardItemName { get; }
        bool IsLoaded { get; set; }
        bool IsLoading { get; set; }
        bool IsFirstLoad { get; set; }
        bool HasSelection { get; }
        DashboardItemState ItemState { get; set; }
        DashboardItemDataInfo ItemData { get; }
        DashboardItemDataInfo CompleteItemData { get; }
        void ValidateInteractivity();
        void UpdateInteractivity();
        void RefreshCaption();
        /// <summary>
        /// Master item states arrive as a list, so one item can depend on several masters.
        /// </summary>
        void LoadData(List<DashboardItemState> masterItemState, CancellationToken token);
        void FinishLoadData();
        void SetDataError(string errorMessage);
        /// <summary>
        /// Returns a bool, so assigning from another item can report that it did not happen.
        /// </summary>
        bool Assign(IDashboardInteractivityItem item);
        DashboardItemState OnLoadData(DashboardItemDataInfo result);
        IList<DimensionFilterValues> GetMasterFilterValues();
        XpfItemState GetItemState();
        DashboardItemState GetOptimizedState();
   }
}
