// Stand-in for DevExpress.XtraPrinting.IDocumentSource: a source of a document and its printing system.
namespace DevExpress.XtraPrinting {
	public interface IDocumentSource {
		PrintingSystemBase PrintingSystemBase { get; }
	}
}
