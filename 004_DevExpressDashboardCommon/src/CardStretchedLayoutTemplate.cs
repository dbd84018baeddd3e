/*
 * Builds a card layout of five stacked rows plus an optional sparkline row from seven configurable
 * elements, and saves and loads those settings as XML. Each data element holds a value type, a
 * dimension index and a visibility flag. GetLayout reads these and turns each visible element into
 * a row element with a fixed font size, alignment and colour. SaveToXml and LoadFromXml first call
 * the base class and then handle each element under its own child name, so both methods must use
 * the same names.
 */
namespace DevExpress.DashboardCommon {
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Xml.Linq;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.Utils;

    public class CardStretchedLayoutTemplate : CardLayoutTemplate {
        /// <summary>
        /// These names are the XML keys for the elements; renaming one means settings saved under
        /// the old name are no longer found on load.
        /// </summary>
        const string xmlTopValue = "TopValue";
        const string xmlMainValue = "MainValue";
        const string xmlSubValue = "SubValue";
        const string xmlBottomValue1 = "BottomValue1";
        const string xmlBottomValue2 = "BottomValue2";
        const string xmlDeltaIndicator = "DeltaIndicator";
        const string xmlSparkline = "Sparkline";
        /// <summary>
        /// Returned by ClassName.
        /// </summary>
        const string Name = "CardStretchedLayoutTemplate";

        /// <summary>
        /// Each data element starts with a different value type, so a new template already shows
        /// distinct data in every row.
        /// </summary>
        CardLayoutTemplateDataElement topValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.ActualValue };
        CardLayoutTemplateDataElement mainValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Title };
        CardLayoutTemplateDataElement subValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Subtitle };
        CardLayoutTemplateDataElement bottomValue1 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.PercentVariation };
        CardLayoutTemplateDataElement bottomValue2 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.AbsoluteVariation };
        /// <summary>
        /// The indicator and sparkline have no value type, only the element settings such as
        /// Visible.
        /// </summary>
        CardLayoutTemplateElement deltaIndicator = new CardLayoutTemplateElement();
        CardLayoutTemplateElement sparkline = new CardLayoutTemplateElement();

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutTopValue"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateDataElement TopValue { get { return topValue; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutMainValue"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateDataElement MainValue { get { return mainValue; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutSubValue"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateDataElement SubValue { get { return subValue; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutBottomValue1"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateDataElement BottomValue1 { get { return bottomValue1; } }

        [
        DXDescription("DashboardStringId.DescriptionCardLayoutBottomValue2"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter," + AssemblyInfo.SRAssemblyDashboardWinDesign)
        ]
        public CardLayoutTemplateDataElement BottomValue2 { get { return bottomValue2; } }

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
        /// Marks this template as the Stretched kind of CardLayoutTemplate.
        /// </summary>
        internal protected override CardLayoutTemplateType Type { get { return CardLayoutTemplateType.Stretched; } }

        protected override string ClassName { get { return Name; } }

        /// <summary>
        /// Points every one of the seven elements' Context at this template, including the
        /// indicator and sparkline.
        /// </summary>
        public CardStretchedLayoutTemplate() {
            mainValue.Context = this;
            subValue.Context = this;
            topValue.Context = this;
            bottomValue1.Context = this;
            bottomValue2.Context = this;
            deltaIndicator.Context = this;
            sparkline.Context = this;
        }

        /// <summary>
        /// Builds a fresh CardLayout on each call, so changes made to the returned layout never
        /// flow back into the template's settings.
        /// </summary>
        public override CardLayout GetLayout() {
            CardLayout layout = new CardLayout();
            // Row 1 can hold two elements side by side: the top value aligned left and the delta
            // indicator aligned right.
            CardRow row1 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Top };
            // The colour depends on the chosen value type. A type for which IsDeltaVariation is
            // true gets Variation1, and any other type gets Comment1. The same test runs for every
            // data row below, each with its own fallback colour.
            if(TopValue.Visible)
                row1.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Left,
                    ValueType = TopValue.ValueType, DimensionIndex = TopValue.DimensionIndex, FontSize = 11,
                    PredefinedForeColor = TopValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.Comment1
                });
            if(deltaIndicator.Visible)
                row1.Elements.Add(new CardRowIndicatorElement() { HorizontalAlignment = CardHorizontalAlignment.Right });

            // Row 2 is the centred main value at font size 18. A non-variation type is drawn in
            // TitlePrimary instead of the Comment1 used for rows 1 and 3.
            CardRow row2 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            if(MainValue.Visible)
                row2.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center,
                    DimensionIndex = MainValue.DimensionIndex, ValueType = MainValue.ValueType, FontSize = 18,
                    PredefinedForeColor = MainValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.TitlePrimary
                });

            // Row 3 repeats row 1's styling, size 11 with Comment1 as the fallback, but is
            // centred.
            CardRow row3 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            if(SubValue.Visible)
                row3.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center, ValueType = SubValue.ValueType, DimensionIndex = SubValue.DimensionIndex, FontSize = 11,
                    PredefinedForeColor = SubValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.Comment1
                });

            // Rows 4 and 5 are both bottom-aligned and right-aligned. They differ only in font
            // size: 11 here and 20 in row 5, the largest in the layout.
            CardRow row4 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Bottom };
            if(BottomValue1.Visible)
                row4.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Right, ValueType = BottomValue1.ValueType, DimensionIndex = BottomValue1.DimensionIndex, FontSize = 11,
                    PredefinedForeColor = BottomValue1.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.TitlePrimary
                });

            CardRow row5 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Bottom };
            if(BottomValue2.Visible)
                row5.Elements.Add(new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Right, ValueType = BottomValue2.ValueType, DimensionIndex = BottomValue2.DimensionIndex, FontSize = 20,
                    PredefinedForeColor = BottomValue2.ValueType.IsDeltaVariation() ? CardPredefinedColor.Variation1 : CardPredefinedColor.TitlePrimary
                });

            // All five rows are added even when an element is hidden and its row is empty, so the
            // sparkline row, when present, is always the sixth.
            layout.Rows.AddRange(new CardRowBase[] { row1, row2, row3, row4, row5 });

            // Appended after the value rows, so the sparkline sits below them.
            if(sparkline.Visible)
                layout.Rows.Add(new CardSparklineRow() { VerticalAlignment = CardVerticalAlignment.Bottom });

            return layout;
        }

        /// <summary>
        /// Returns a template with default settings, not a copy of this one's element values.
        /// </summary>
        internal protected override CardLayoutTemplate CreateInstance() {
            return new CardStretchedLayoutTemplate();
        }

        /// <summary>
        /// Base settings are written first, then each element writes itself into the same parent
        /// element under its own key.
        /// </summary>
        internal protected override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            topValue.SaveToXml(element, xmlTopValue);
            mainValue.SaveToXml(element, xmlMainValue);
            subValue.SaveToXml(element, xmlSubValue);
            bottomValue1.SaveToXml(element, xmlBottomValue1);
            bottomValue2.SaveToXml(element, xmlBottomValue2);
            deltaIndicator.SaveToXml(element, xmlDeltaIndicator);
            sparkline.SaveToXml(element, xmlSparkline);
        }

        /// <summary>
        /// Mirrors SaveToXml with the same keys, so each element reads back only the data written
        /// under its own name.
        /// </summary>
        internal protected override void LoadFromXml(XElement element) {
            base.LoadFromXml(element);
            topValue.LoadFromXml(element, xmlTopValue);
            mainValue.LoadFromXml(element, xmlMainValue);
            subValue.LoadFromXml(element, xmlSubValue);
            bottomValue1.LoadFromXml(element, xmlBottomValue1);
            bottomValue2.LoadFromXml(element, xmlBottomValue2);
            deltaIndicator.LoadFromXml(element, xmlDeltaIndicator);
            sparkline.LoadFromXml(element, xmlSparkline);
        }
    }
}
