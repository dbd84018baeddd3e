// Stand-in for DevExpress.DataAccess.Native.Sql.SqlDataSourceSerializer: saves and loads an SQL data source's name as XML (its queries and connection belong to the data access engine).
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DataAccess.Native.Sql {
	public class SqlDataSourceSerializer {
		public SqlDataSourceSerializer() { }
		public SqlDataSourceSerializer(SqlDataSource sqlDataSource) { SqlDataSource = sqlDataSource; }
		public SqlDataSource SqlDataSource { get; private set; }
		public virtual XElement SaveToXml(IExtensionsProvider extensionProvider) {
			XElement element = new XElement("SqlDataSource");
			if(SqlDataSource != null && SqlDataSource.Name != null) element.Add(new XAttribute("Name", SqlDataSource.Name));
			return element;
		}
		public virtual void LoadFromXml(XElement element, IExtensionsProvider extensionProvider) {
			XAttribute name = element.Attribute("Name");
			if(name != null && SqlDataSource != null) SqlDataSource.Name = name.Value;
		}
	}
}
