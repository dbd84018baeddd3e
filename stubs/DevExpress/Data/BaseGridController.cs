// Stand-in for DevExpress.Data.BaseGridController: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data {
	public class BaseGridController {
		public virtual void AddNewRow() { }
		protected virtual void OnDataSourceChanged() { }
	}
}
