/*
 * Builds a fixed card arrangement from seven parts: five data values, a delta indicator and a
 * sparkline. Each part's Context is this template, so changing a part's visibility, value type or
 * dimension index raises the template's change notification. GetLayout creates a new CardLayout on
 * every call. It always adds four rows, which may be empty, and appends a sparkline row only when
 * the sparkline is visible. Saving and loading handle the base width settings first, then each
 * part under its own child element name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Localization;

namespace DevExpress.DashboardCommon {
	public class CardCenteredLayoutTemplate : CardLayoutTemplate {
		const string xmlMainValue = "MainValue";
		const string xmlSubValue = "SubValue";
		const string xmlBottomValue = "BottomValue";
		const string xmlBottomSubValue1 = "BottomSubValue1";
		const string xmlBottomSubValue2 = "BottomSubValue2";
		const string xmlDeltaIndicator = "DeltaIndicator";
		const string xmlSparkline = "Sparkline";
		const string Name = "CardCenteredLayoutTemplate";

		/// <summary>
		/// Minimum and maximum are both 270, so a new centered card is fixed at 270 pixels wide
		/// until the user changes a width. ResetSpecificSettingsToDefault also sets MaxWidth back
		/// to 270.
		/// </summary>
		const int DefaultMinWidth = 270;
		const int DefaultMaxWidth = 270;

		/// <summary>
		/// These value types are only starting values for each slot. ValueType can be changed, so
		/// the main row may, for example, show a variation instead of the title.
		/// </summary>
		CardLayoutTemplateDataElement mainValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Title };
		CardLayoutTemplateDataElement subValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Subtitle };
		CardLayoutTemplateDataElement bottomValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.ActualValue };
		CardLayoutTemplateDataElement bottomSubValue1 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.AbsoluteVariation };
		CardLayoutTemplateDataElement bottomSubValue2 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.PercentVariation };
		/// <summary>
		/// The indicator and the sparkline carry only a Visible flag. Their placement and styling
		/// come from GetLayout.
		/// </summary>
		CardLayoutTemplateElement deltaIndicator = new CardLayoutTemplateElement();
		CardLayoutTemplateElement sparkline = new CardLayoutTemplateElement();

		[
		Description("Provides access to the main value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
		]
		public CardLayoutTemplateDataElement MainValue { get { return mainValue; } }

		[
		Description("Provides access to a sub-value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
		]
		public CardLayoutTemplateDataElement SubValue { get { return subValue; } }

		[
		Description("Provides access to a value displayed at the bottom of the card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
		]
		public CardLayoutTemplateDataElement BottomValue { get { return bottomValue; } }

		[
		Description("Provides access to the first sub-value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
		]
		public CardLayoutTemplateDataElement BottomSubValue1 { get { return bottomSubValue1; } }

		[
		Description("Provides access to the second sub-value displayed within a card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
		]
		public CardLayoutTemplateDataElement BottomSubValue2 { get { return bottomSubValue2; } }

		[
		Description("Provides access to the delta indicator displayed within the card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
		]
		public CardLayoutTemplateElement DeltaIndicator { get { return deltaIndicator; } }

		[
		Description("Provides access to the sparkline displayed within the card."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
		]
		public CardLayoutTemplateElement Sparkline { get { return sparkline; } }

		/// <summary>
		/// The base SaveToXml writes this value as the Type attribute.
		/// </summary>
		protected internal override DevExpress.DashboardCommon.Native.CardLayoutTemplateType Type {
			get { return DevExpress.DashboardCommon.Native.CardLayoutTemplateType.Centered; }
		}
		protected override int DefaultMinimumWidth {
			get { return DefaultMinWidth; }
		}
		protected override int? DefaultMaximumWidth {
			get { return DefaultMaxWidth; }
		}
		protected override string ClassName { get { return Name; } }

		/// <summary>
		/// Every part is linked to this template so that part edits are reported through the
		/// template's own OnChanged.
		/// </summary>
		public CardCenteredLayoutTemplate() {
			mainValue.Context = this;
			subValue.Context = this;
			bottomValue.Context = this;
			bottomSubValue1.Context = this;
			bottomSubValue2.Context = this;
			deltaIndicator.Context = this;
			sparkline.Context = this;
		}

		/// <summary>
		/// Hidden parts are simply left out of their row. A card with every part hidden still gets
		/// four empty rows.
		/// </summary>
		public override CardLayout GetLayout() {
			CardLayout layout = new CardLayout();

			// The main row uses 18-point Tahoma. Its colour is BackAccent when the chosen value
			// type is a delta variation, otherwise Primary. The same colour rule applies to the
			// bottom value and both details values.
			CardRow mainValueRow = new CardRow();
			mainValueRow.VerticalAlignment = CardVerticalAlignment.Center;
			if (mainValue.Visible) {
				CardRowDataElement mainValueElement = new CardRowDataElement { 
					HorizontalAlignment = CardHorizontalAlignment.Left, 
					DimensionIndex = mainValue.DimensionIndex, 
					ValueType = mainValue.ValueType, 
					FontFamily = "Tahoma", 
					FontSize = 18, 
					PredefinedForeColor = mainValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.BackAccent : CardPredefinedColor.Primary 
				};
				mainValueRow.Elements.Add(mainValueElement);
			}

			// The sub-value row is indented by 15 and uses 11-point text. Its colour is Neutral
			// when the value is not a delta variation.
			CardRow subValueRow = new CardRow();
			subValueRow.VerticalAlignment = CardVerticalAlignment.Center;
			subValueRow.Indent = 15;
			if (subValue.Visible) {
				CardRowDataElement subValueElement = new CardRowDataElement { 
					HorizontalAlignment = CardHorizontalAlignment.Left, 
					ValueType = subValue.ValueType, 
					DimensionIndex = subValue.DimensionIndex, 
					FontSize = 11, 
					PredefinedForeColor = subValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.BackAccent : CardPredefinedColor.Neutral 
				};
				subValueRow.Elements.Add(subValueElement);
			}

			CardRow bottomValueRow = new CardRow();
			bottomValueRow.VerticalAlignment = CardVerticalAlignment.Center;
			if (bottomValue.Visible) {
				CardRowDataElement bottomValueElement = new CardRowDataElement {
					HorizontalAlignment = CardHorizontalAlignment.Left, 
					DimensionIndex = bottomValue.DimensionIndex, 
					ValueType = bottomValue.ValueType, 
					FontSize = 18, 
					PredefinedForeColor = bottomValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.BackAccent : CardPredefinedColor.Primary 
				};
				bottomValueRow.Elements.Add(bottomValueElement);
			}
			// The indicator goes into the same row after the bottom value, so the two sit side by
			// side. If the bottom value is hidden, the indicator stands alone in that row.
			if (deltaIndicator.Visible) {
				CardRowIndicatorElement indicatorElement = new CardRowIndicatorElement { 
					HorizontalAlignment = CardHorizontalAlignment.Left 
				};
				bottomValueRow.Elements.Add(indicatorElement);
			}

			// The details row holds the first sub-value, an optional slash and the second
			// sub-value.
			CardRow detailsRow = new CardRow();
			detailsRow.VerticalAlignment = CardVerticalAlignment.Center;
			if (bottomSubValue1.Visible) {
				CardRowDataElement deltaValueElement = new CardRowDataElement {
					HorizontalAlignment=CardHorizontalAlignment.Left, 
					DimensionIndex = bottomSubValue1.DimensionIndex, 
					ValueType = bottomSubValue1.ValueType, 
					FontSize = 11, 
					PredefinedForeColor = bottomSubValue1.ValueType.IsDeltaVariation() ? CardPredefinedColor.BackAccent : CardPredefinedColor.Primary 
				};
				detailsRow.Elements.Add(deltaValueElement);
			}
			// The slash appears only between two visible values. Both visible gives [first, "/",
			// second]. Only the second visible gives [second], with no leading slash.
			if(bottomSubValue1.Visible && bottomSubValue2.Visible) {
				CardRowTextElement separator = new CardRowTextElement {
				HorizontalAlignment = CardHorizontalAlignment.Left,
				FontSize = 11,
				Text = "/",
				PredefinedForeColor = CardPredefinedColor.Neutral
				};
				detailsRow.Elements.Add(separator);
			}
			if (bottomSubValue2.Visible) {
				CardRowDataElement percentValueElement = new CardRowDataElement {
					HorizontalAlignment = CardHorizontalAlignment.Left,
					DimensionIndex = bottomSubValue2.DimensionIndex,
					ValueType = bottomSubValue2.ValueType,
					FontSize = 11,
					PredefinedForeColor = bottomSubValue2.ValueType.IsDeltaVariation() ? CardPredefinedColor.BackAccent : CardPredefinedColor.Primary
				};
				detailsRow.Elements.Add(percentValueElement);
			}

			// Row order is fixed: main, sub, bottom, details. The optional sparkline is always
			// last.
			layout.Rows.AddRange(new CardRowBase[] { mainValueRow, subValueRow, bottomValueRow, detailsRow });

			if (sparkline.Visible) {
				CardSparklineRow sparklineRow = new CardSparklineRow {
					VerticalAlignment = CardVerticalAlignment.Center
				};
				layout.Rows.Add(sparklineRow);
			}

			return layout;
		}
		protected internal override CardLayoutTemplate CreateInstance() {
			return new CardCenteredLayoutTemplate();
		}
		/// <summary>
		/// Each part is written under its own child name. The same names must be used in
		/// LoadFromXml.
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
		/// A part whose child element is missing keeps its current settings, which for a fresh
		/// instance are the field defaults.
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
}
