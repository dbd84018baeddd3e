// Stand-in for DevExpress.XtraRichEdit.Model.FieldUpdateOnLoadOptions: which fields are updated when content is set.
namespace DevExpress.XtraRichEdit.Model {
	public class FieldUpdateOnLoadOptions {
		public FieldUpdateOnLoadOptions(bool updateDateField, bool updateTimeField) {
			UpdateDateField = updateDateField;
			UpdateTimeField = updateTimeField;
		}
		public bool UpdateDateField { get; }
		public bool UpdateTimeField { get; }
	}
}
