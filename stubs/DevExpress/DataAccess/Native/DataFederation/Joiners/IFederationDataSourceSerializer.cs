// Stand-in for DevExpress.DataAccess.Native.DataFederation.Joiners.IFederationDataSourceSerializer: saves and loads a federation data source as XML.
using System.Xml.Linq;
namespace DevExpress.DataAccess.Native.DataFederation.Joiners {
	public interface IFederationDataSourceSerializer {
		XElement SaveToXml();
		void LoadFromXml(XElement element);
	}
}
