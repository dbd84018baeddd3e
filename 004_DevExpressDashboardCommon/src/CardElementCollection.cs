/*
 * A change-notifying list of one card row's elements, serialized as a "CardRowElements" XML
 * element through the card layout repository set in the constructor.
 */
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon {
	public class CardElementCollection : NotifyingCollection<CardRowElementBase> {
		#region XML serialization
		const string xmlCardElements = "CardRowElements";
		#endregion
		public CardElementCollection() {
			XmlSerializer = new RepositoryItemListXmlSerializerBase<IXmlSerializableElement, CardRowElementBase>(xmlCardElements, XmlRepository.CardLayoutRepository);
		}
	 }
}
