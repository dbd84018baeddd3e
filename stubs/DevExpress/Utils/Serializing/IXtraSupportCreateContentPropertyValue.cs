// Stand-in for DevExpress.Utils.Serializing.IXtraSupportCreateContentPropertyValue: creates the object a content property is restored into.
namespace DevExpress.Utils.Serializing {
	public interface IXtraSupportCreateContentPropertyValue {
		object Create(XtraItemEventArgs e);
	}
}
