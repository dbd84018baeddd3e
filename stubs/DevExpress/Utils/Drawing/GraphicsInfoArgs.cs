// Stand-in for DevExpress.Utils.Drawing.GraphicsInfoArgs: the members the parts call.
namespace DevExpress.Utils.Drawing {
	public class GraphicsInfoArgs {
		public GraphicsInfoArgs() { }
		public GraphicsCache Cache { get; set; }
	}
}
