/*
 * Base for every visual element inside a card row. It holds the horizontal alignment, forwards
 * changes to the row set as its Context, creates the element's view model, and persists the
 * alignment to XML. Subclasses extend CreateViewModel, SaveToXml and LoadFromXml by calling the
 * base first, as the data and indicator elements do.
 */
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardCommon {
	public abstract class CardRowElementBase : IXmlSerializableElement {
		#region XML serialization
		const string XmlHAlignment = "HAlignment";
		#endregion 
		const CardHorizontalAlignment DefaultHorizontalAlignment = CardHorizontalAlignment.Left;
		CardHorizontalAlignment hAlignment;
		protected abstract string ClassName { get; }
		[
		DefaultValue(DefaultHorizontalAlignment), 
		Description("Gets or sets the horizontal alignment of a current visual element.")
		]
		public CardHorizontalAlignment HorizontalAlignment {
			get { return hAlignment; }
			set { 
				if(hAlignment != value) {
					hAlignment = value;
					OnChanged();
				}
			}
		}
		/// <summary>
		/// Assigned by CardRow when the element is added to its Elements and cleared when it is
		/// removed; while null, OnChanged does nothing.
		/// </summary>
		internal ICardLayoutContext Context { get; set; }
		protected CardRowElementBase() { }
		protected CardRowElementBase(CardHorizontalAlignment horizontalAlignment) {
			hAlignment = horizontalAlignment;
		}
		protected internal virtual RowElementViewModel CreateViewModel() { 
			return new RowElementViewModel() { HAlignment = HorizontalAlignment };
		}
		protected internal virtual void SaveToXml(XElement element) {
			XmlHelper.Save(element, XmlHAlignment, hAlignment, DefaultHorizontalAlignment);
		}
		protected internal virtual void LoadFromXml(XElement element) {
			XmlHelper.Load<CardHorizontalAlignment>(element, XmlHAlignment, hAlign => hAlignment = hAlign);
		}
		protected void OnChanged() {
			if(Context != null)
				Context.OnChanged();
		}
		public override string ToString() {
			return ClassName;
		}
		/// <summary>
		/// Explicit interface members forward to the virtual methods, so the collection serializer
		/// reaches each subclass override.
		/// </summary>
		void IXmlSerializableElement.SaveToXml(XElement element) {
			SaveToXml(element);
		}
		void IXmlSerializableElement.LoadFromXml(XElement element) {
			LoadFromXml(element);
		}
	}
}
