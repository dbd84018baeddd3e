// Stand-in for DevExpress.Utils.Serializing.IXtraSupportAfterDeserialize: told after a created content property is restored.
namespace DevExpress.Utils.Serializing {
	public interface IXtraSupportAfterDeserialize {
		void AfterDeserialize(XtraItemEventArgs e);
	}
}
