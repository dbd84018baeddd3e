// Own type of DashboardCommon, missing from the fragment: describes one section of a data item's bindings (captions, kind of data items and the holder that keeps them).
namespace DevExpress.DashboardCommon {
	public class DataDashboardItemDescription {
		public DataDashboardItemDescription(string caption, string itemCaption, Native.ItemKind itemKind, object dataItemHolder)
			: this(caption, itemCaption, caption, itemKind, dataItemHolder) { }
		public DataDashboardItemDescription(string caption, string itemCaption, string pluralCaption, Native.ItemKind itemKind, object dataItemHolder) {
			Caption = caption;
			ItemCaption = itemCaption;
			PluralCaption = pluralCaption;
			ItemKind = itemKind;
			DataItemHolder = dataItemHolder;
		}
		public string Caption { get; }
		public string ItemCaption { get; }
		public string PluralCaption { get; }
		public Native.ItemKind ItemKind { get; }
		public object DataItemHolder { get; }
	}
}
