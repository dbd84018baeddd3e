// Stand-in for DevExpress.XtraPrinting.LinkBase: compile-level members the parts call.
using System.Drawing.Printing;
namespace DevExpress.XtraPrinting {
	public class LinkBase : ILink {
		public Margins Margins { get; set; }
		public virtual void CreateDocument() { }
	}
}
