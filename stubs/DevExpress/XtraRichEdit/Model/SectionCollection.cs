// Stand-in for DevExpress.XtraRichEdit.Model.SectionCollection: the sections of a document.
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.Model {
	public class SectionCollection : List<Section> {
		public Section First { get { return Count > 0 ? this[0] : null; } }
	}
}
