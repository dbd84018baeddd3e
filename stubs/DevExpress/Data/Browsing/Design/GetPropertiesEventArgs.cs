// Stand-in for DevExpress.Data.Browsing.Design.GetPropertiesEventArgs: the properties a provider found.
using System;
namespace DevExpress.Data.Browsing.Design {
	public class GetPropertiesEventArgs : EventArgs {
		public GetPropertiesEventArgs(IPropertyDescriptor[] properties) { Properties = properties; }
		public IPropertyDescriptor[] Properties { get; private set; }
	}
}
