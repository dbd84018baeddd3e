// Stand-in for DevExpress.XtraMap.Drawing.IGraphicsCreator: makes a drawing surface on an image.
using System.Drawing;
namespace DevExpress.XtraMap.Drawing {
	public interface IGraphicsCreator {
	}
}
