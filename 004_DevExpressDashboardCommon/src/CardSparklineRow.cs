// Own type of DashboardCommon, missing from the fragment: a card row that shows the sparkline.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class CardSparklineRow : CardRowBase {
		const string xmlHeight = "Height";
		/// <summary>
		/// A new row starts at this height, and it is also the default passed to Save.
		/// </summary>
		const int DefaultHeight = 40;
		int height = DefaultHeight;
		/// <summary>
		/// OnChanged fires only when the height really changes.
		/// </summary>
		public int Height { get { return height; } set { if(height != value) { height = value; OnChanged(); } } }
		protected override string ClassName { get { return "CardSparklineRow"; } }
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			XmlHelper.Save(element, xmlHeight, height, DefaultHeight);
		}
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			// Like the save, this runs after the base class's load and writes the field directly,
			// so no OnChanged is raised.
			XmlHelper.Load<int>(element, xmlHeight, x => height = x);
		}
	}
}
