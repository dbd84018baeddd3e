/*
 * Base for turning objects of one type into XML elements and back, under a name fixed at
 * construction. Subclasses implement the context-taking save and load and Check.
 */
namespace DevExpress.DataAccess.Native {
    using System.Xml.Linq;

    public abstract class XmlSerializer<TObject> {
        readonly string name;
        public string Name { get { return name; } }

        protected XmlSerializer(string name) {
            this.name = name;
        }

        public abstract XElement SaveToXml(TObject obj, object context);
        /// <summary>
        /// Subclass overrides must accept a null context, because this overload and the LoadFromXml
        /// one always pass null.
        /// </summary>
        public XElement SaveToXml(TObject obj) {
            return SaveToXml(obj, null);
        }
        public abstract TObject LoadFromXml(XElement element, object context);
        public TObject LoadFromXml(XElement element) {
            return LoadFromXml(element, null);
        }
        public abstract bool Check(TObject obj);
    }
}
