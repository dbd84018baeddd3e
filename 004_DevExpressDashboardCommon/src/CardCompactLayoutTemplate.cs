/*
 * Defines the compact card template, a set of configurable parts whose visibility and settings are
 * turned into a concrete CardLayout on demand. Each part is created once in a field initializer,
 * owned for the template's lifetime, and linked back to the template through its Context in the
 * constructor. GetLayout builds a fresh layout on every call: four fixed rows, plus a sparkline
 * row when that part is visible. Edits to a returned layout therefore never flow back into the
 * template. SaveToXml and LoadFromXml persist the base settings first and then each part under its
 * own element name.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;

namespace DevExpress.DashboardCommon {
	#region CardCompactLayoutTemplate
	public class CardCompactLayoutTemplate : CardLayoutTemplate {
		/// <summary>
		/// XML element names, one per part; SaveToXml and LoadFromXml use the same name for each
		/// part, so renaming one means saved XML for that part no longer matches when loading.
		/// </summary>
		const string xmlMainValue = "MainValue";
		const string xmlSubValue = "SubValue";
		const string xmlBottomValue = "BottomValue";
		const string xmlBottomSubValue1 = "BottomSubValue1";
		const string xmlBottomSubValue2 = "BottomSubValue2";
		const string xmlDeltaIndicator = "DeltaIndicator";
		const string xmlSparkline = "Sparkline";
		const string Name = "CardCompactLayoutTemplate";
		/// <summary>
		/// Width bounds reported to the base class through DefaultMinimumWidth and
		/// DefaultMaximumWidth; the minimum of 125 stays below the maximum of 150.
		/// </summary>
		const int DefaultMinWidth = 125;
		const int DefaultMaxWidth = 150;
		#region MainValue
		[
		Description("Provides access to a main value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)
		]
		public CardLayoutTemplateDataElement MainValue {
			get { return mainValue; }
		}
		/// <summary>
		/// Defaults to the Title value type; GetLayout copies whatever type is current into row 1.
		/// </summary>
		readonly CardLayoutTemplateDataElement mainValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Title };
		#endregion 
		#region SubValue
		[
		Description("Provides access to a sub-value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)
		]
		public CardLayoutTemplateDataElement SubValue {
			get { return subValue; }
		}
		/// <summary>
		/// Defaults to Subtitle and becomes the only element of row 2.
		/// </summary>
		readonly CardLayoutTemplateDataElement subValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Subtitle };
		#endregion
		#region BottomValue
		[
		Description("Provides access to a value displayed at the bottom of the card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)
		]
		public CardLayoutTemplateDataElement BottomValue {
			get { return bottomValue; }
		}
		/// <summary>
		/// Defaults to ActualValue and is placed in row 3, ahead of the delta indicator.
		/// </summary>
		readonly CardLayoutTemplateDataElement bottomValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.ActualValue };
		#endregion
		#region BottomSubValue1
		[
		Description("Provides access to the first sub-value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)
		]
		public CardLayoutTemplateDataElement BottomSubValue1 {
			get { return bottomSubValue1; }
		}
		/// <summary>
		/// Defaults to AbsoluteVariation and is placed first in row 4, before the separator.
		/// </summary>
		readonly CardLayoutTemplateDataElement bottomSubValue1 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.AbsoluteVariation };
		#endregion
		#region BottomSubValue2
		[
		Description("Provides access to the second sub-value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)
		]
		public CardLayoutTemplateDataElement BottomSubValue2 {
			get { return bottomSubValue2; }
		}
		/// <summary>
		/// Defaults to PercentVariation and is placed last in row 4.
		/// </summary>
		readonly CardLayoutTemplateDataElement bottomSubValue2 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.PercentVariation };
		#endregion
		#region DeltaIndicator
		[
		Description("Provides access to the delta indicator displayed within the card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)
		]
		public CardLayoutTemplateElement DeltaIndicator {
			get { return deltaIndicator; }
		}
		/// <summary>
		/// GetLayout reads only its Visible flag; the indicator it produces keeps
		/// CardRowIndicatorElement's default size of 12.
		/// </summary>
		readonly CardLayoutTemplateElement deltaIndicator = new CardLayoutTemplateElement();
		#endregion
		#region Sparkline
		[
		Description("Provides access to the sparkline displayed within the card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, " + AssemblyInfo.SRAssemblyDashboardWinDesign)
		]
		public CardLayoutTemplateElement Sparkline {
			get { return sparkline; }
		}
		/// <summary>
		/// Only Visible is read; when true, a sparkline row is appended after the four text rows.
		/// </summary>
		readonly CardLayoutTemplateElement sparkline = new CardLayoutTemplateElement();
		#endregion
		/// <summary>
		/// Identifies this template to the base class as the compact kind.
		/// </summary>
		protected internal override CardLayoutTemplateType Type {
			get { return CardLayoutTemplateType.Compact; }
		}
		protected override int DefaultMinimumWidth {
			get { return DefaultMinWidth; }
		}
		protected override int? DefaultMaximumWidth {
			get { return DefaultMaxWidth; }
		}
		protected override string ClassName { get { return Name; } }
		/// <summary>
		/// Links each part back to this template through its Context; the parts already exist here
		/// because field initializers run before the constructor body.
		/// </summary>
		public CardCompactLayoutTemplate() {
			mainValue.Context = this;
			subValue.Context = this;
			bottomValue.Context = this;
			bottomSubValue1.Context = this;
			bottomSubValue2.Context = this;
			deltaIndicator.Context = this;
			sparkline.Context = this;
		}
		/// <summary>
		/// Builds rows top to bottom: main value, sub-value, bottom value with indicator, then the
		/// bottom sub-values. All four rows are added even when their parts are hidden, so the row
		/// count and order stay fixed at four, or five with a sparkline.
		/// </summary>
		public override CardLayout GetLayout() {
			CardLayout layout = new CardLayout();
			CardRow row1 = new CardRow();
			row1.VerticalAlignment = CardVerticalAlignment.Center;
			if(mainValue.Visible) {
				CardRowDataElement el = new CardRowDataElement();
				el.HorizontalAlignment = CardHorizontalAlignment.Left;
				el.DimensionIndex = mainValue.DimensionIndex;
				el.ValueType = mainValue.ValueType;
				// Main and bottom values use font size 11; the other data parts use 9.
				el.FontSize = 11;
				// Delta-variation value types take the delta color and other types keep the main
				// value color. Every data part makes the same choice, except the sub-value, which
				// falls back to the subtitles color.
				el.PredefinedForeColor = mainValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaVariationDefault : CardPredefinedColor.MainValueDefault;
				row1.Elements.Add(el);
			}
			CardRow row2 = new CardRow();
			row2.VerticalAlignment = CardVerticalAlignment.Center;
			row2.Indent = 0;
			if(subValue.Visible) {
				CardRowDataElement el = new CardRowDataElement();
				el.HorizontalAlignment = CardHorizontalAlignment.Left;
				el.ValueType = subValue.ValueType;
				el.DimensionIndex = subValue.DimensionIndex;
				el.FontSize = 9;
				el.PredefinedForeColor = subValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaVariationDefault : CardPredefinedColor.SubtitlesDefault;
				row2.Elements.Add(el);
			}
			CardRow row3 = new CardRow();
			row3.VerticalAlignment = CardVerticalAlignment.Center;
			if(bottomValue.Visible) {
				CardRowDataElement el = new CardRowDataElement();
				el.HorizontalAlignment = CardHorizontalAlignment.Left;
				el.DimensionIndex = bottomValue.DimensionIndex;
				el.ValueType = bottomValue.ValueType;
				el.FontSize = 11;
				el.PredefinedForeColor = bottomValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaVariationDefault : CardPredefinedColor.MainValueDefault;
				row3.Elements.Add(el);
			}
			if(deltaIndicator.Visible) {
				// Added after the bottom value, so it follows that value in row 3's element order;
				// only its alignment is set.
				CardRowIndicatorElement el = new CardRowIndicatorElement();
				el.HorizontalAlignment = CardHorizontalAlignment.Left;
				row3.Elements.Add(el);
			}
			CardRow row4 = new CardRow();
			row4.VerticalAlignment = CardVerticalAlignment.Center;
			if(bottomSubValue1.Visible) {
				CardRowDataElement el = new CardRowDataElement();
				el.HorizontalAlignment = CardHorizontalAlignment.Left;
				el.DimensionIndex = bottomSubValue1.DimensionIndex;
				el.ValueType = bottomSubValue1.ValueType;
				el.FontSize = 9;
				el.PredefinedForeColor = bottomSubValue1.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaVariationDefault : CardPredefinedColor.MainValueDefault;
				row4.Elements.Add(el);
			}
			// The separator appears only when both bottom sub-values are visible. For example,
			// both visible gives row 4 = [sub-value 1, "/", sub-value 2], while only the second
			// visible gives just [sub-value 2], with no stray slash.
			if(bottomSubValue1.Visible && bottomSubValue2.Visible) {
				CardRowTextElement el = new CardRowTextElement();
				el.HorizontalAlignment = CardHorizontalAlignment.Left;
				el.FontSize = 9;
				el.Text = "/";
				el.PredefinedForeColor = CardPredefinedColor.Neutral;
				row4.Elements.Add(el);
			}
			if(bottomSubValue2.Visible) {
				CardRowDataElement el = new CardRowDataElement();
				el.HorizontalAlignment = CardHorizontalAlignment.Left;
				el.DimensionIndex = bottomSubValue2.DimensionIndex;
				el.ValueType = bottomSubValue2.ValueType;
				el.FontSize = 9;
				el.PredefinedForeColor = bottomSubValue2.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaVariationDefault : CardPredefinedColor.MainValueDefault;
				row4.Elements.Add(el);
			}
			// The four fixed rows are added in one batch, so a sparkline row, if any, always comes
			// last.
			layout.Rows.AddRange(new CardRowBase[] { row1, row2, row3, row4 });
			if(sparkline.Visible) {
				CardSparklineRow row5 = new CardSparklineRow();
				row5.VerticalAlignment = CardVerticalAlignment.Center;
				layout.Rows.Add(row5);
			}
			return layout;
		}
		/// <summary>
		/// Returns a new template with default settings, not a copy of this one's current values.
		/// </summary>
		protected internal override CardLayoutTemplate CreateInstance() {
			return new CardCompactLayoutTemplate();
		}
		/// <summary>
		/// Base settings are written first, then each part into the same element under its own
		/// name.
		/// </summary>
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			mainValue.SaveToXml(element, xmlMainValue);
			subValue.SaveToXml(element, xmlSubValue);
			bottomValue.SaveToXml(element, xmlBottomValue);
			bottomSubValue1.SaveToXml(element, xmlBottomSubValue1);
			bottomSubValue2.SaveToXml(element, xmlBottomSubValue2);
			deltaIndicator.SaveToXml(element, xmlDeltaIndicator);
			sparkline.SaveToXml(element, xmlSparkline);
		}
		/// <summary>
		/// Mirrors SaveToXml. Parts are loaded into the existing instances, so the Context links
		/// made in the constructor survive loading.
		/// </summary>
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			mainValue.LoadFromXml(element, xmlMainValue);
			subValue.LoadFromXml(element, xmlSubValue);
			bottomValue.LoadFromXml(element, xmlBottomValue);
			bottomSubValue1.LoadFromXml(element, xmlBottomSubValue1);
			bottomSubValue2.LoadFromXml(element, xmlBottomSubValue2);
			deltaIndicator.LoadFromXml(element, xmlDeltaIndicator);
			sparkline.LoadFromXml(element, xmlSparkline);
		}
	}
	#endregion
}
