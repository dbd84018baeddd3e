/*
 * A card row element that shows a data value: ValueType chooses which value, and DimensionIndex
 * chooses which dimension it comes from. Its constructors all end in one of three base
 * constructors, which differ only in how the fore color is given: none, a predefined color, or an
 * explicit Color. Where omitted, the constructors fill in dimension index 0 and a null font size.
 * The view model adds the mapped element type to the base one, and XML stores both settings after
 * the base settings.
 */
using DevExpress.DashboardCommon.Native;
using System;
using System.ComponentModel;
using DevExpress.DashboardCommon.ViewModel;
using System.Xml.Linq;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon {
	public class CardRowDataElement : CardRowTextElementBase {
		#region XML serialization
		const string XmlValueType = "ValueType";
		#endregion
		const string Name = "CardRowDataElement";
		const string XmlDimendionIndex = "DimensionIndex";
		/// <summary>
		/// The field initializers match these defaults, so a parameterless instance already holds
		/// DimensionValue and index 0.
		/// </summary>
		const CardRowDataElementType DefaultValueType = CardRowDataElementType.DimensionValue;
		const int DefaultDimensionIndex = 0;
		int dimensionIndex;
		[
		DefaultValue(DefaultValueType),
		Description("Gets or sets the type for a value displayed within a card layout row.")
		]
		public CardRowDataElementType ValueType {
			get { return valueType; }
			set {
				// Only a real change raises OnChanged, which notifies the owning row, if any.
				if(ValueType != value) {
					valueType = value;
					OnChanged();
				}
			}
		}
		[
		DefaultValue(DefaultDimensionIndex), 
		Description("Gets or sets the index of the dimension whose values are displayed within the current visual element.")
		]
		public int DimensionIndex {
			get { return dimensionIndex; }
			set { 
				if(dimensionIndex != value) {
					dimensionIndex = value;
					OnChanged();
				}
			}
		}
		CardRowDataElementType valueType = CardRowDataElementType.DimensionValue;
		public CardRowDataElement() { }
		/// <summary>
		/// Example: new CardRowDataElement(CardRowDataElementType.Title,
		/// CardHorizontalAlignment.Left) chains through the font-size overload to the four-argument
		/// constructor, ending with font size null and dimension index 0.
		/// </summary>
		public CardRowDataElement(CardRowDataElementType valueType, CardHorizontalAlignment horizontalAlignment) : this(valueType, horizontalAlignment, null) { }
		public CardRowDataElement(CardRowDataElementType valueType, int dimensionIndex, CardHorizontalAlignment horizontalAlignment) : this(valueType, dimensionIndex, horizontalAlignment, null) { }
		public CardRowDataElement(CardRowDataElementType valueType, CardHorizontalAlignment horizontalAlignment, float? fontSize) : this(valueType, DefaultDimensionIndex, horizontalAlignment, fontSize) { }
		/// <summary>
		/// Constructors assign the fields directly, so no change notification is raised; none is
		/// needed because no Context is set yet.
		/// </summary>
		public CardRowDataElement(CardRowDataElementType valueType, int dimensionIndex, CardHorizontalAlignment horizontalAlignment, float? fontSize) : base(horizontalAlignment, fontSize) {
			this.valueType = valueType;
			this.dimensionIndex = dimensionIndex;
		}
		public CardRowDataElement(CardRowDataElementType valueType, CardHorizontalAlignment horizontalAlignment, float? fontSize, CardPredefinedColor predefinedForeColor) : this(valueType, DefaultDimensionIndex, horizontalAlignment, fontSize, predefinedForeColor) { }
		public CardRowDataElement(CardRowDataElementType valueType, CardHorizontalAlignment horizontalAlignment, float? fontSize, System.Drawing.Color? foreColor) : this(valueType, DefaultDimensionIndex, horizontalAlignment, fontSize, foreColor) { }
		public CardRowDataElement(CardRowDataElementType valueType, int dimensionIndex, CardHorizontalAlignment horizontalAlignment, float? fontSize, CardPredefinedColor predefinedForeColor) : base(horizontalAlignment, fontSize, predefinedForeColor) {
			this.valueType = valueType;
			this.dimensionIndex = dimensionIndex;
		}
		public CardRowDataElement(CardRowDataElementType valueType, int dimensionIndex, CardHorizontalAlignment horizontalAlignment, float? fontSize, System.Drawing.Color? foreColor) : base(horizontalAlignment, fontSize, foreColor) {
			this.valueType = valueType;
			this.dimensionIndex = dimensionIndex;
		}
		protected override string ClassName {
			get { return Name; }
		}
		/// <summary>
		/// Starts from the base view model and sets Type by mapping ValueType through
		/// ToCardRowElementType.
		/// </summary>
		protected internal override RowElementViewModel CreateViewModel() {
			RowElementViewModel model = base.CreateViewModel();
			model.Type = ValueType.ToCardRowElementType();
			return model;
		}
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			XmlHelper.Save(element, XmlValueType, valueType, DefaultValueType);
			XmlHelper.Save(element, XmlDimendionIndex, dimensionIndex, DefaultDimensionIndex);
		}
		/// <summary>
		/// Loads into the fields directly, so no notification is raised during loading.
		/// </summary>
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			XmlHelper.Load<int>(element, XmlDimendionIndex, index => dimensionIndex = index);
			XmlHelper.Load<CardRowDataElementType>(element, XmlValueType, type => valueType = type);
		}
	}
}
