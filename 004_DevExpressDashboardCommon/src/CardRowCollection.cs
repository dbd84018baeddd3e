/*
 * A change-notifying list of layout rows, serialized as a "CardRows" XML element through the card
 * layout repository configured in the constructor.
 */
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon {
	public class CardRowCollection : NotifyingCollection<CardRowBase> {
		#region XML serialization
		const string xmlCardRows = "CardRows";
		#endregion
		public CardRowCollection() {
			XmlSerializer = new RepositoryItemListXmlSerializerBase<IXmlSerializableElement, CardRowBase>(xmlCardRows, XmlRepository.CardLayoutRepository);
		}
	}
}
