// Stand-in for DevExpress.XtraPrinting.IPanelBrick: a brick that holds other bricks.
using System.Collections.Generic;
namespace DevExpress.XtraPrinting {
	public interface IPanelBrick : IVisualBrick {
		List<Brick> Bricks { get; }
	}
}
