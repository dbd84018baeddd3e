// Own type of DashboardCommon, missing from the fragment: registries of XML element names and serializers for polymorphic lists (card rows and elements, tab pages).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.Native;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Entries are kept in registration order and Register never checks for repeats, so every
	/// lookup below returns the first match and a later registration under the same name or type is
	/// never found.
	/// </summary>
	public class XmlRepository<TBase> where TBase : class {
		readonly List<Tuple<string, Type, XmlSerializer<TBase>>> entries = new List<Tuple<string, Type, XmlSerializer<TBase>>>();
		public void Register(string name, Type type, XmlSerializer<TBase> serializer) {
			entries.Add(Tuple.Create(name, type, serializer));
		}
		public void Register<T>(string name) where T : class, TBase, IXmlSerializableElement, new() {
			// Wraps the type in a serializer that writes an element named after the registration
			// name and reads by constructing a new T.
			Register(name, typeof(T), new XmlSerializableElementSerializer<TBase, T>(name));
		}
		/// <summary>
		/// A null item gets a null serializer rather than a call to GetType on null.
		/// </summary>
		public XmlSerializer<TBase> GetSerializer(TBase item) { return item == null ? null : GetSerializer(item.GetType()); }
		public XmlSerializer<TBase> GetSerializer(Type type) {
			// An exact type match wins; otherwise the first registered type assignable from the
			// given one is used. For example, an unregistered subclass of CardRow falls back to
			// the CardRow entry, and a type matching nothing yields null.
			var entry = entries.FirstOrDefault(e => e.Item2 == type) ?? entries.FirstOrDefault(e => e.Item2.IsAssignableFrom(type));
			return entry != null ? entry.Item3 : null;
		}
		public XmlSerializer<TBase> GetSerializer(string name) {
			// Names are compared with ordinal, case-sensitive equality, and an unknown name yields
			// null.
			var entry = entries.FirstOrDefault(e => e.Item1 == name);
			return entry != null ? entry.Item3 : null;
		}
		public IEnumerable<string> Names { get { return entries.Select(e => e.Item1); } }
	}
	public class XmlSerializableElementSerializer<TBase, T> : XmlSerializer<TBase> where T : class, TBase, IXmlSerializableElement, new() where TBase : class {
		public XmlSerializableElementSerializer(string name) : base(name) { }
		public override XElement SaveToXml(TBase obj, object context) {
			XElement element = new XElement(Name);
			((IXmlSerializableElement)obj).SaveToXml(element);
			return element;
		}
		public override TBase LoadFromXml(XElement element, object context) {
			// Always builds a T, whatever the element's own name is.
			T item = new T();
			item.LoadFromXml(element);
			return item;
		}
		public override bool Check(TBase obj) { return obj is T; }
	}
	public static partial class XmlRepository {
		public static readonly XmlRepository<IXmlSerializableElement> CardLayoutRepository = CreateCardLayoutRepository();
		public static readonly XmlRepository<DashboardTabPage> DashboardTabPageRepository = CreateTabPageRepository();
		static XmlRepository<IXmlSerializableElement> CreateCardLayoutRepository() {
			var repository = new XmlRepository<IXmlSerializableElement>();
			// These names are the XML element names that GetSerializer(string) matches on, so
			// renaming one changes what is written and stops elements under the old name from
			// being found.
			repository.Register<CardRow>("CardRow");
			repository.Register<CardRowDataElement>("CardRowData");
			repository.Register<CardRowIndicatorElement>("CardRowIndicator");
			repository.Register<CardRowTextElement>("CardRowText");
			repository.Register<CardSparklineRow>("CardSparklineRow");
			return repository;
		}
		static XmlRepository<DashboardTabPage> CreateTabPageRepository() {
			var repository = new XmlRepository<DashboardTabPage>();
			repository.Register("Page", typeof(DashboardTabPage), new DashboardItemSerializer<DashboardTabPage>("Page"));
			return repository;
		}
	}
}
