/*
 * Wraps a read-only typed list of grid rows so export code can read raw values and display texts
 * by row index and data id. Display texts are stored in separate properties named by the data id
 * plus the data source's display-text postfix, so text lookups append that postfix before asking
 * for a property descriptor. Style settings are handed on to the list itself.
 */
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.DashboardExport {
	public class GridPrinterSourceListWrapper {
		readonly ReadOnlyTypedList sourceList;
		public int Count { get { return sourceList.Count; } }
		public object this[int index] { get { return sourceList[index]; } }
		public GridPrinterSourceListWrapper(ReadOnlyTypedList sourceList) {
			this.sourceList = sourceList;
		}
		public PropertyDescriptor GetProperty(string property) {
			// Empty names and names the list doesn't expose yield null, so GetPropertyValue and
			// GetDisplayText return null instead of throwing.
			if(!string.IsNullOrEmpty(property) && sourceList.Properties.Contains(property))
				return sourceList.Properties[property];
			return null;
		}
		public object GetPropertyValue(string property, int index) {
			PropertyDescriptor prop = GetProperty(property);
			if(prop != null)
				return prop.GetValue(this[index]);
			return null;
		}
		public IList<string> GetAllDisplayTexts(string dataId) {
			PropertyDescriptor pDescriptor = GetProperty(dataId + GridMultiDimensionalDataSource.DisplayTextPostfix);
			List<string> result = new List<string>();
			foreach(object o in sourceList) {
				result.Add((string)pDescriptor.GetValue(o));
			}
			return result;
		}
		public object GetItemValue(int rowIndex, string dataId) {
			PropertyDescriptorCollection coll = ((ITypedList)sourceList).GetItemProperties(null);
			PropertyDescriptor pDescriptor = coll[dataId];
			return pDescriptor.GetValue(this[rowIndex]);
		}
		public string GetDisplayText(int rowIndex, string dataId) {
			// An empty list returns an empty string before any row is indexed.
			if(Count == 0)
				return string.Empty;
			return (string)GetPropertyValue(dataId + GridMultiDimensionalDataSource.DisplayTextPostfix, rowIndex);
		}
		public void FillStyleSettings(GridCustomDrawCellEventArgsBase args) {
			((ExportGridData)(object)sourceList).FillStyleSettings(args);
		}
	}
}
