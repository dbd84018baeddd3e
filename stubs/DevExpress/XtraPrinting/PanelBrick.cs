// Stand-in for DevExpress.XtraPrinting.PanelBrick: a brick that holds other bricks.
using System.Collections.Generic;
namespace DevExpress.XtraPrinting {
	public class PanelBrick : VisualBrick, IPanelBrick {
		public List<Brick> Bricks { get; } = new List<Brick>();
		public bool SeparableHorz { get; set; }
	}
}
