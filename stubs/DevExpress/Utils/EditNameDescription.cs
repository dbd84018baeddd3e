// Stand-in for DevExpress.Utils.EditNameDescription: the members the parts call (a caption and the objects whose names it edits).
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Utils {
	public class EditNameDescription {
		public EditNameDescription() { }
		public EditNameDescription(string caption, IEnumerable<object> editNameProviders) {
			Caption = caption;
			EditNameProviders = editNameProviders != null ? editNameProviders.ToList() : new List<object>();
		}
		public string Caption { get; }
		public IList<object> EditNameProviders { get; } = new List<object>();
	}
}
