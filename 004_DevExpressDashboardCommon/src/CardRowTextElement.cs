// Own type of DashboardCommon, missing from the fragment: a card row element with fixed text.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	public class CardRowTextElement : CardRowTextElementBase {
		const string xmlText = "Text";
		string text;
		public CardRowTextElement() { }
		/// <summary>
		/// OnChanged fires only when the value really differs, so assigning the same text raises
		/// nothing.
		/// </summary>
		public string Text { get { return text; } set { if(text != value) { text = value; OnChanged(); } } }
		protected override string ClassName { get { return "CardRowTextElement"; } }
		protected internal override RowElementViewModel CreateViewModel() {
			RowElementViewModel model = base.CreateViewModel();
			model.Type = CardRowElementType.Text;
			// The view model takes the current text as it is, including null.
			model.Text = text;
			return model;
		}
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			// The base state is saved first, then Text, and loading follows the same order.
			XmlHelper.Save(element, xmlText, text);
		}
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			// The value goes straight into the field, bypassing the setter, so loading raises no
			// OnChanged for Text.
			XmlHelper.Load<string>(element, xmlText, x => text = x);
		}
	}
}
