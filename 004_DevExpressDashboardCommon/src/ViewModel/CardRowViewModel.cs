// Own type of DashboardCommon, missing from the fragment: a card row as the viewer gets it.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.ViewModel {
	public class CardRowViewModel {
		public int Indent { get; set; }
		public CardVerticalAlignment VAlignment { get; set; }
		public List<RowElementViewModel> Elements { get; } = new List<RowElementViewModel>();
	}
}
