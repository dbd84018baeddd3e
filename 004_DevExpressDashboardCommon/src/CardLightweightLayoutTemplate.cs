/*
 * Builds a compact card layout of three centred value rows plus an optional sparkline row, and
 * saves and loads its settings as XML. Compared with the five-row template, it hides the delta
 * indicator and sparkline by default and sets a default card width range of 100 to 150. GetLayout
 * turns each visible element into a row element with fixed fonts and colours, and the XML methods
 * pair each element with its own child name after calling the base class.
 */
namespace DevExpress.DashboardCommon {
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Xml.Linq;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.Utils;

    public class CardLightweightLayoutTemplate : CardLayoutTemplate {
        /// <summary>
        /// These names are the XML keys for the elements; SaveToXml and LoadFromXml must use the
        /// same names for settings to round-trip.
        /// </summary>
        private const string xmlMainValue = "MainValue";
        private const string xmlSubValue = "SubValue";
        private const string xmlBottomValue = "BottomValue";
        private const string xmlDeltaIndicator = "DeltaIndicator";
        private const string xmlSparkline = "Sparkline";
        const string Name = "CardLightweightLayoutTemplate";

        /// <summary>
        /// Used as the default minimum and maximum card width through the overridden properties
        /// below.
        /// </summary>
        const int DefaultMinWidth = 100;
        const int DefaultMaxWidth = 150;

        CardLayoutTemplateDataElement mainValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.ActualValue };
        CardLayoutTemplateDataElement subValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Title };
        CardLayoutTemplateDataElement bottomValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Subtitle };
        /// <summary>
        /// Unlike the five-row template, the indicator and sparkline start hidden, so a new card
        /// shows only the three value rows.
        /// </summary>
        CardLayoutTemplateElement deltaIndicator = new CardLayoutTemplateElement() { Visible = false };
        CardLayoutTemplateElement sparkline = new CardLayoutTemplateElement() { Visible = false };

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutMainValue"),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public CardLayoutTemplateDataElement MainValue { get { return mainValue; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutSubValue"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateDataElement SubValue { get { return subValue; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutBottomValue"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateDataElement BottomValue { get { return bottomValue; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutDeltaIndicator"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateElement DeltaIndicator { get { return deltaIndicator; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutSparkline"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateElement Sparkline { get { return sparkline; } }

        /// <summary>
        /// Marks this template as the Lightweight kind.
        /// </summary>
        internal protected override CardLayoutTemplateType Type { get { return CardLayoutTemplateType.Lightweight; } }

        protected override int DefaultMinimumWidth { get { return DefaultMinWidth; } }

        /// <summary>
        /// Unlike the minimum, the maximum is nullable in the base class, and here it is set to
        /// 150.
        /// </summary>
        protected override int? DefaultMaximumWidth { get { return DefaultMaxWidth; } }

        protected override string ClassName { get { return Name; } }

        /// <summary>
        /// All five elements get their Context set to this template.
        /// </summary>
        public CardLightweightLayoutTemplate() {
            mainValue.Context = this;
            subValue.Context = this;
            bottomValue.Context = this;
            deltaIndicator.Context = this;
            sparkline.Context = this;
        }

        public override CardLayout GetLayout() {
            CardLayout layout = new CardLayout();
            // The main value and the delta indicator share row 1 and are both centred, so when the
            // indicator is visible the two sit together in the middle.
            CardRow row1 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            // Font size 16 sets the main value apart from the size 9 rows below. As in every row,
            // a type for which IsDeltaVariation is true is coloured Variation1.
            if(mainValue.Visible)
                row1.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center,
                    DimensionIndex = mainValue.DimensionIndex, ValueType = mainValue.ValueType, FontSize = 16,
                    PredefinedForeColor = mainValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.TitlePrimary
                });
            if(deltaIndicator.Visible)
                row1.Elements.Add(new CardRowIndicatorElement() { HorizontalAlignment = CardHorizontalAlignment.Center });

            // Only this row sets Indent, explicitly 0; the other rows keep CardRow's default.
            CardRow row2 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center, Indent = 0 };
            if(subValue.Visible)
                row2.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center, ValueType = subValue.ValueType, DimensionIndex = subValue.DimensionIndex, FontSize = 9,
                    PredefinedForeColor = subValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.Comment1
                });

            // Row 3 is styled like row 2: centred, size 9, with Comment1 as the fallback colour.
            CardRow row3 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            if(bottomValue.Visible)
                row3.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center, DimensionIndex = bottomValue.DimensionIndex, ValueType = bottomValue.ValueType, FontSize = 9,
                    PredefinedForeColor = bottomValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.Comment1
                });

            // All three rows are added even when empty, which keeps the sparkline row, if present,
            // in fourth place.
            layout.Rows.AddRange(new CardRowBase[] { row1, row2, row3 });
            // The sparkline row is centred vertically here, where the five-row template aligns it
            // to the bottom.
            if(sparkline.Visible)
                layout.Rows.Add(new CardSparklineRow() { VerticalAlignment = CardVerticalAlignment.Center });

            return layout;
        }

        /// <summary>
        /// Returns a template with default settings, including the hidden indicator and sparkline.
        /// </summary>
        internal protected override CardLayoutTemplate CreateInstance() {
            return new CardLightweightLayoutTemplate();
        }

        /// <summary>
        /// Base settings are written first, then the five elements under their own keys.
        /// </summary>
        internal protected override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            mainValue.SaveToXml(element, xmlMainValue);
            subValue.SaveToXml(element, xmlSubValue);
            bottomValue.SaveToXml(element, xmlBottomValue);
            deltaIndicator.SaveToXml(element, xmlDeltaIndicator);
            sparkline.SaveToXml(element, xmlSparkline);
        }

        /// <summary>
        /// Reads back the same keys in the same order as SaveToXml.
        /// </summary>
        internal protected override void LoadFromXml(XElement element) {
            base.LoadFromXml(element);
            mainValue.LoadFromXml(element, xmlMainValue);
            subValue.LoadFromXml(element, xmlSubValue);
            bottomValue.LoadFromXml(element, xmlBottomValue);
            deltaIndicator.LoadFromXml(element, xmlDeltaIndicator);
            sparkline.LoadFromXml(element, xmlSparkline);
        }
    }
}
