/*
 * Wraps an axis point as an entry of a filter list; the entry for a root point, one without a
 * parent, stands for the whole list.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
using System.ComponentModel;

namespace DevExpress.DashboardCommon.Native {
	public class FilterElementData : INotifyPropertyChanged {
		readonly AxisPoint axisPoint;
		public virtual string Caption {
			get { return IsRootElement ? DashboardLocalizer.GetString(DashboardStringId.FilterElementShowAllItem) : FilterElementDisplayTextPropertyDescriptor.GetDisplayText(axisPoint); }
		}
		/// <summary>
		/// Base entries have a fixed ID and ParentID of zero and are never checked, with the setter
		/// ignoring values; derived entries override these.
		/// </summary>
		public virtual int ParentID {
			get { return 0; }
		}
		public virtual int ID {
			get { return 0; }
		}
		public virtual bool? IsChecked {
			get { return false; }
			set {}
		}
		internal object UniqueValue {
			get { return axisPoint.UniqueValue; }
		}
		internal AxisPoint AxisPoint { get { return axisPoint; } }
		bool IsRootElement { get { return axisPoint.Parent == null; } }
		public event PropertyChangedEventHandler PropertyChanged;
		public FilterElementData(AxisPoint axisPoint) {
			this.axisPoint = axisPoint;
		}
		/// <summary>
		/// A regular entry selects just its own point; the root entry selects every point its
		/// GetAxisPoints returns, one tuple each.
		/// </summary>
		public virtual IList<AxisPointTuple> GetSelection() {
			if (!IsRootElement)
				return new List<AxisPointTuple>() { new AxisPointTuple(axisPoint) };
			else {
				return axisPoint.GetAxisPoints().Select(p => new AxisPointTuple(p)).ToList();
			}
		}
		protected void RaisePropertyChanged(string propertyName) {
			if(PropertyChanged != null)
				PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
		}
	}
}
