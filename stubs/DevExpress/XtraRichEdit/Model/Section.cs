// Stand-in for DevExpress.XtraRichEdit.Model.Section: a document section's page and margins.
namespace DevExpress.XtraRichEdit.Model {
	public class Section {
		public SectionPage Page { get; } = new SectionPage();
		public SectionMargins Margins { get; } = new SectionMargins();
	}
}
