// Own type of DashboardCommon, missing from the fragment: the card layout of a card item as the printers call it. It stores the view model, data, padding and style it is given; no card layout engine is here, so its virtual size is the client size (less the scroll bar) and Draw reports no cards.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Printing {
	public class CardDashboardItemViewControl {
		public CardDashboardItemViewControl(ICardStringMeasurer measurer, Padding contentPadding) {
			Measurer = measurer;
			ContentPadding = contentPadding;
		}
		public ICardStringMeasurer Measurer { get; }
		public Padding ContentPadding { get; }
		public CardDashboardItemViewModel ViewModel { get; private set; }
		public MultiDimensionalData Data { get; private set; }
		public bool DrilledDown { get; private set; }
		public CardStyleProperties StyleProperties { get; private set; }
		public void Update(CardDashboardItemViewModel viewModel, MultiDimensionalData data, bool drilledDown, bool option) {
			ViewModel = viewModel;
			Data = data;
			DrilledDown = drilledDown;
		}
		public void UpdateVisualState(CardStyleProperties styleProperties) {
			StyleProperties = styleProperties;
		}
		public Size GetVirtualSize(Size clientSize, int? scrollSize) {
			return new Size(Math.Max(0, clientSize.Width - (scrollSize ?? 0)), clientSize.Height);
		}
		public void Draw(Rectangle bounds, IList selectedValues, IList highlightedValues, Action<Rectangle, IEnumerable<DrawProperties>, bool, bool> drawCard) {
		}
	}
}
