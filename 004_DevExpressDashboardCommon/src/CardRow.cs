/*
 * A layout row that owns a list of visual elements and sits in the notification chain between them
 * and the layout. Elements added to Elements get this row as their Context, and removed ones are
 * detached. Both element edits and collection changes call the inherited OnChanged, which passes
 * the notice to the row's own Context. Serialization writes the base row settings before the
 * elements.
 */
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon {
	public class CardRow : CardRowBase, ICardLayoutContext {
		const string Name = "CardRow";
		readonly CardElementCollection elements = new CardElementCollection();
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor("DevExpress.DashboardWin.Design.CardRowElementsCollectionEditor, " + AssemblyInfo.SRAssemblyDashboardWinDesign, typeof(System.Drawing.Design.UITypeEditor)),
		Category("Data"),
		DefaultValue(null),
		Description("Provides access to a collection of CardRowElementBase descendants that are a card’s visual elements.")
		]
		public CardElementCollection Elements {
			get { return elements; }
		}
		protected override string ClassName {
			get { return Name; }
		}
		public CardRow() {
			Elements.CollectionChanged += OnElementCollectionChanged;
		}
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			elements.SaveToXml(element);
		}
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			elements.LoadFromXml(element);
		}
		/// <summary>
		/// Context is cleared on removal, so a detached element stops notifying this row.
		/// </summary>
		void OnElementCollectionChanged(object sender, NotifyingCollectionChangedEventArgs<CardRowElementBase> e) {
			foreach(CardRowElementBase element in e.AddedItems)
				element.Context = this;
			foreach(CardRowElementBase element in e.RemovedItems)
				element.Context = null;
			OnChanged();
		}
		void ICardLayoutContext.OnChanged() {
			OnChanged();
		}
	}
}
