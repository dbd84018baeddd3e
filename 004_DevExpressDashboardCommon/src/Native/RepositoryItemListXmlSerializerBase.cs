// Own type of DashboardCommon, missing from the fragment: saves a list of items, each under the element name its repository gives it, and reads it back.
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DataAccess.Native;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Serializes a list of T by asking the repository for a serializer per item, found by the item
	/// object when saving and by the element's local name when loading, so each element's name
	/// decides which kind is rebuilt.
	/// </summary>
	public class RepositoryItemListXmlSerializerBase<TBase, T> : XmlSerializer<IList<T>> where TBase : class where T : class, TBase {
		readonly XmlRepository<TBase> repository;
		public RepositoryItemListXmlSerializerBase(string name, XmlRepository<TBase> repository) : base(name) {
			this.repository = repository;
		}
		public override XElement SaveToXml(IList<T> obj, object context) {
			XElement element = new XElement(Name);
			foreach(T item in obj) {
				XmlSerializer<TBase> serializer = repository.GetSerializer(item);
				// Items the repository has no serializer for are skipped, so they do not appear
				// after the next load.
				if(serializer != null)
					element.Add(serializer.SaveToXml(item, context));
			}
			return element;
		}
		public override IList<T> LoadFromXml(XElement element, object context) {
			List<T> items = new List<T>();
			foreach(XElement itemElement in element.Elements()) {
				XmlSerializer<TBase> serializer = repository.GetSerializer(itemElement.Name.LocalName);
				// An element with an unknown name, or one that loads to something not assignable
				// to T, yields null and is dropped, so the list may be shorter than the number of
				// child elements.
				T item = serializer != null ? serializer.LoadFromXml(itemElement, context) as T : null;
				if(item != null)
					items.Add(item);
			}
			return items;
		}
		public override bool Check(IList<T> obj) { return obj != null; }
		protected T LoadItemFromXml(XElement itemElement, object context) {
			if(itemElement == null) return null;
			XmlSerializer<TBase> serializer = repository.GetSerializer(itemElement.Name.LocalName);
			return serializer != null ? serializer.LoadFromXml(itemElement, context) as T : null;
		}
	}
}
