// Stand-in for DevExpress.XtraRichEdit.Model.DocumentModel: an in-memory document of paragraphs and formatted text runs, with its sections; it saves itself as RTF.
using System;
using System.IO;
using System.Text;
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModel : IDisposable {
		int contentUpdateCount;
		public DocumentModel() : this(null) { }
		public DocumentModel(DocumentFormatsDependecies formatsDependencies) {
			FormatsDependencies = formatsDependencies;
			Sections.Add(new Section());
		}
		public DocumentFormatsDependecies FormatsDependencies { get; }
		public bool UseThemeFonts { get; set; } = true;
		public PieceTable MainPieceTable { get; } = new PieceTable();
		public DocumentModelUnitConverter UnitConverter { get; } = new DocumentModelUnitConverter();
		public SectionCollection Sections { get; } = new SectionCollection();
		public void BeginSetContent() { contentUpdateCount++; }
		public void EndSetContent(DocumentModelChangeType changeType, bool updateFields, FieldUpdateOnLoadOptions options) {
			if(contentUpdateCount > 0) contentUpdateCount--;
		}
		/// <summary>
		/// The format and targetUri are ignored: this stub always writes its own RTF as ASCII,
		/// whereas DevExpress saves in the given format.
		/// </summary>
		public void SaveDocument(Stream stream, DocumentFormat format, string targetUri) {
			byte[] bytes = Encoding.ASCII.GetBytes(MainPieceTable.ToRtf());
			stream.Write(bytes, 0, bytes.Length);
		}
		public void Dispose() { }
	}
}
