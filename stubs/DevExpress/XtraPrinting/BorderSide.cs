// Stand-in for DevExpress.XtraPrinting.BorderSide.
using System;
namespace DevExpress.XtraPrinting {
	[Flags]
	public enum BorderSide {
		None = 0,
		All = 15
	}
}
