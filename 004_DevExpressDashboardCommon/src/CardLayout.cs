/*
 * Holds a card's rows and relays change notifications upward. Rows added to Rows get this layout
 * as their Context, and removed rows lose it. Any row edit or collection change is forwarded to
 * the layout's own Context, if one is set. Clone copies the rows through an XML round trip.
 */
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon {
	public class CardLayout : ICardLayoutContext {
		#region XML serialization
		const string XmlLayout = "Layout";
		#endregion
		readonly CardRowCollection rows = new CardRowCollection();
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor("DevExpress.DashboardWin.Design.CardRowCollectionEditor, " + AssemblyInfo.SRAssemblyDashboardWinDesign, typeof(System.Drawing.Design.UITypeEditor)),
		Category("Data"),
		DefaultValue(null),
		Description("Gets a collection of CardRow objects that are rows in the CardDashboardItem‘s layout.")
		]
		public CardRowCollection Rows {
			get { return rows; }
		}
		internal ICardLayoutContext Context { get; set; }
		public CardLayout() {
			Rows.CollectionChanged += OnRowCollectionChanged;
		}
		/// <summary>
		/// Deep copy: saves the rows into a temporary element and loads them into a new layout; the
		/// copy has no Context.
		/// </summary>
		public CardLayout Clone() {
			XElement el = new XElement(XmlLayout);
			rows.SaveToXml(el);
			CardLayout layout = new CardLayout();
			layout.Rows.LoadFromXml(el);
			return layout;
		}
		protected internal void SaveToXml(XElement parentElement) {
			XElement el = new XElement(XmlLayout);
			rows.SaveToXml(el);
			parentElement.Add(el);
		}
		/// <summary>
		/// Expects the "Layout" element that SaveToXml creates, not its parent, because rows are
		/// read directly from the given element.
		/// </summary>
		protected internal void LoadFromXml(XElement element) {
			rows.LoadFromXml(element);
		}
		void OnChanged() {
			if(Context != null)
				Context.OnChanged();
		}
		void OnRowCollectionChanged(object sender, NotifyingCollectionChangedEventArgs<CardRowBase> e) {
			foreach(CardRowBase row in e.AddedItems)
				row.Context = this;
			foreach(CardRowBase row in e.RemovedItems)
				row.Context = null;
			OnChanged();
		}
		void ICardLayoutContext.OnChanged() {
			OnChanged();
		}
	}
}
