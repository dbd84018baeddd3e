// Stand-in for DevExpress.XtraPrinting.BrickStringFormatPrototypeKind: which StringFormat a brick format starts from.
namespace DevExpress.XtraPrinting {
	public enum BrickStringFormatPrototypeKind { Default, GenericDefault, GenericTypographic }
}
