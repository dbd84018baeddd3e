/*
 * Base for every card layout row. It holds the vertical alignment and bottom indent, reports
 * changes to the row's Context, builds the row's view model, and reads and writes its settings
 * through XmlHelper, passing each default alongside the current value.
 */
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardCommon {
	public abstract class CardRowBase : IXmlSerializableElement {
		#region XML serialization
		const string XmlVAlignment = "VAlignment";
		const string XmlIndent = "Indent";
		#endregion
		const int DefaultIndent = 0;
		const CardVerticalAlignment DefaultVerticalAlignment = CardVerticalAlignment.Top;
		CardVerticalAlignment vAlignment;
		int indent;
		protected abstract string ClassName { get; }
		[
		DefaultValue(DefaultVerticalAlignment),
		Description("Gets or sets the vertical alignment of a current layout row.")
		]
		public CardVerticalAlignment VerticalAlignment {
			get { return vAlignment; }
			// Assigning the current value does nothing; only a real change raises OnChanged.
			set { 
				if(vAlignment != value ) {
					vAlignment = value;
					OnChanged();
				}
			}
		}
		[
		DefaultValue(DefaultIndent),
		Description("Gets or sets the indent (in pixels) added to the bottom of the current row.")
		]
		public int Indent {
			get { return indent; }
			set {
				if(indent != value) {
					indent = value;
					OnChanged();
				}
			}
		}
		/// <summary>
		/// Set by the owning layout when the row is added to its Rows and cleared on removal; while
		/// null, changes go unreported.
		/// </summary>
		internal ICardLayoutContext Context { get; set; }
		protected internal virtual CardRowViewModel CreateViewModel() {
			return new CardRowViewModel() { Indent = Indent, VAlignment = VerticalAlignment };
		}
		protected internal virtual void SaveToXml(XElement element) {
			XmlHelper.Save(element, XmlVAlignment, vAlignment, DefaultVerticalAlignment);
			XmlHelper.Save(element, XmlIndent, indent, DefaultIndent);
		}
		/// <summary>
		/// Writes the fields directly rather than through the properties, so loading raises no
		/// change notification.
		/// </summary>
		protected internal virtual void LoadFromXml(XElement element) {
			XmlHelper.Load<CardVerticalAlignment>(element, XmlVAlignment, vAlign => vAlignment = vAlign);
			XmlHelper.Load<int>(element, XmlIndent, rowIndent => indent = rowIndent);
		}
		protected void OnChanged() {
			if(Context != null)
				Context.OnChanged();
		}
		public override string ToString() {
			return ClassName;
		}
		/// <summary>
		/// Explicit interface members forward to the virtual methods, so serializing through
		/// IXmlSerializableElement reaches subclass overrides such as CardRow's.
		/// </summary>
		void IXmlSerializableElement.SaveToXml(XElement element) {
			SaveToXml(element);
		} 
		void IXmlSerializableElement.LoadFromXml(XElement element) {
			LoadFromXml(element);
		}
	}
}
