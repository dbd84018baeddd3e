/*
 * Holds a card layout that the user builds by hand, and GetLayout returns that same object rather
 * than building a new one. The template owns its layout through the layout's Context. Assigning a
 * layout links it to this template, so edits inside the layout reach the template's owner, and the
 * previous layout is unlinked. Loading rebuilds the layout from a child element and links it
 * again. Saving writes the base width settings first and then the layout.
 */
using System;
using DevExpress.Data.Utils;
using DevExpress.DashboardCommon;
using DevExpress.Xpo;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.DashboardCommon {
	public class CardCustomLayoutTemplate : CardLayoutTemplate {
		const string xmlLayout = "Layout";
		const string Name = "CardCustomLayoutTemplate";

		CardLayout layout;

		[
		DefaultValue(null),
		Editor(
			"DevExpress.DashboardWin.Native.ListSelectorEditor, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
			typeof(UITypeEditor)),
		TypeConverter(
			"DevExpress.DashboardWin.Design.CardLayoutTypeConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		Description("Provides access to settings related to the layout of cards for the CardDashboardItem.")
		]
		public CardLayout Layout {
			get { return layout; }
			set {
				// A layout may belong to only one template at a time. Assigning a layout that is
				// already linked to this template passes the reference check.
				if(value != null && value.Context != null && !object.ReferenceEquals(value.Context, this))
					throw new InvalidOperationException("CardLayout already has a Context.");
				// The old layout is detached so that its later edits no longer raise changes here.
				if(layout != null)
					layout.Context = null;
				layout = value;
				if(layout != null)
					layout.Context = this;
				OnChanged();
			}
		}
		protected internal override CardLayoutTemplateType Type { get { return CardLayoutTemplateType.Custom; } }
		protected override string ClassName { get { return Name; } }

		public override CardLayout GetLayout() {
			return Layout;
		}
		protected internal override CardLayoutTemplate CreateInstance() {
			return new CardCustomLayoutTemplate();
		}
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			XElement layoutElement = element.Element(xmlLayout);
			// If the child element is absent, any layout already held stays in place.
			if (layoutElement != null) {
				layout = new CardLayout();
				layout.LoadFromXml(layoutElement);
				// Loading writes the field directly, so it skips the ownership check and raises no
				// change notification. The link is made only after the layout is fully read.
				layout.Context = this; 
			}
		}
		protected internal override void SaveToXml(XElement parentElement) {
			base.SaveToXml(parentElement);
			if(Layout != null) {
				layout.SaveToXml(parentElement);
			}
		}
	}
}
