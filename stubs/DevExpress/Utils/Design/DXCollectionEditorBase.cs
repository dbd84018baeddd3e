// Stand-in for DevExpress.Utils.Design.DXCollectionEditorBase: a design-time collection editor (design time is not part of the stand-ins).
using System.Drawing.Design;
namespace DevExpress.Utils.Design {
	public class DXCollectionEditorBase : UITypeEditor {
	}
}
