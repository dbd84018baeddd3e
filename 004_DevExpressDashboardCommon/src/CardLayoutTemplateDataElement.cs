/*
 * Extends a template part with the kind of value it shows and a dimension index. Both notify the
 * owning template when they change, and both are written as attributes after Visible.
 */
using System;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;
using System.ComponentModel;

namespace DevExpress.DashboardCommon {
	public class CardLayoutTemplateDataElement : CardLayoutTemplateElement {
		const string xmlValueType = "ValueType";
		const string xmlDimensionIndex = "DimensionIndex";

		CardRowDataElementType valueType;
		int dimensionIndex;

		[Description("")]
		public CardRowDataElementType ValueType {
			get { return valueType; }
			set {
				// Assigning the same value raises no notification.
				if (valueType != value) {
					valueType = value;
					OnChanged();
				}
			}
		}

		[Description("")]
		public int DimensionIndex {
			get { return dimensionIndex; }
			set {
				if (dimensionIndex != value) {
					dimensionIndex = value;
					OnChanged();
				}
			}
		}

		protected override void SavePropertyToXml(XElement element) {
			base.SavePropertyToXml(element);
			element.Save(xmlValueType, valueType);
			element.Save(xmlDimensionIndex, dimensionIndex);
		}
		/// <summary>
		/// A missing or empty attribute leaves the field as it was. Loaded values are set directly,
		/// without notification.
		/// </summary>
		protected override void LoadPropertyFromXml(XElement element) {
			base.LoadPropertyFromXml(element);
			string valueTypeValue = element.GetAttributeValue(xmlValueType);
			if (!string.IsNullOrEmpty(valueTypeValue))
				valueType = valueTypeValue.EnumFromString<CardRowDataElementType>();
			string dimensionIndexValue = element.GetAttributeValue(xmlDimensionIndex);
			if (!string.IsNullOrEmpty(dimensionIndexValue))
				dimensionIndex = dimensionIndexValue.FromString<int>();
		}
	}
}
