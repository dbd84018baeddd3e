// Own type of DashboardCommon, missing from the fragment: an item taking part in interactivity (its data, selection and notifications).
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public interface IInteractivityClient {
		bool IsFirstLoad { get; }
		MultiDimensionalData MultiDimensionalData { get; }
		IList<ClusterDto> ClustersContent { get; }
		ValueFormatViewModel FormatModel { get; }
		void SetSelection(List<object[]> values);
		void SetSelection(Tuple<object, object> range);
		Tuple<object, object> GetSelection();
		void UpdateSelection();
		void RaiseInteractivityPerformed(InteractivityPerformedEventArgs e);
	}
}
