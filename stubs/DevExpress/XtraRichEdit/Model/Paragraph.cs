// Stand-in for DevExpress.XtraRichEdit.Model.Paragraph: a paragraph's text runs and the space after it (in model units).
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.Model {
	public class Paragraph {
		public int SpacingAfter { get; set; }
		public List<TextRun> Runs { get; } = new List<TextRun>();
	}
}
