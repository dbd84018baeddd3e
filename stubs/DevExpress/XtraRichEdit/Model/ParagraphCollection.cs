// Stand-in for DevExpress.XtraRichEdit.Model.ParagraphCollection: the paragraphs of a piece table.
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.Model {
	public class ParagraphCollection : List<Paragraph> {
	}
}
