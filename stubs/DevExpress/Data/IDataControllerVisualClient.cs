// Stand-in for DevExpress.Data.IDataControllerVisualClient: the view a data controller calls back into.
using DevExpress.Data.Controls;
using DevExpress.Data.Helpers.ExpressiveSortInfo;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data {
	public interface IDataControllerVisualClient {
		int VisibleRowCount { get; }
		int TopRowIndex { get; }
		int PageRowCount { get; }
		bool IsInitializing { get; }
		void UpdateColumns();
		void UpdateRows(int topRowIndexDelta);
		void UpdateLayout();
		void UpdateRow(int controllerRowHandle);
		void UpdateRowIndexes(int newTopRowIndex);
		void UpdateTotalSummary();
		void UpdateScrollBar();
		void RequestSynchronization();
		void ColumnsRenewed();
		void RequireSynchronization(IDataSync dataSync);
	}
}
