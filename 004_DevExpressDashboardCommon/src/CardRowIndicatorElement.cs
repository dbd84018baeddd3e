/*
 * A card row element that draws a delta indicator of configurable size. Its view model carries the
 * Indicator type, the size and a fixed width ratio of 1.4. Besides the alignment, only the size is
 * saved to XML.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardCommon {
	public class CardRowIndicatorElement : CardRowElementBase {
		#region XML serialization
		const string XmlSize = "Size";
		#endregion 
		const float IndicatorWidthRatio = 1.4F;
		const int DefaultSize = 12;
		const string Name = "CardRowIndicatorElement";
		[
		DefaultValue(DefaultSize),
		Description("Gets or sets the size (or height) of the indicator in pixels.")
		]
		public int Size {
			get { return size; }
			// An unchanged value returns early. Any other value of zero or below throws
			// ArgumentException before the field changes, so a failed set keeps the old size and
			// raises no notification.
			set {
				if(size != value) {
					if(value <= 0)
						throw new ArgumentException(DashboardLocalizer.GetString(DashboardStringId.MessageInvalidDeltaIndicatorSize));
					size = value;
					OnChanged();
				}
			}
		}
		protected override string ClassName { 
			get { return Name; } 
		}
		int size = DefaultSize;
		public CardRowIndicatorElement() { }
		public CardRowIndicatorElement(int size) {
			this.size = size;
		}
		public CardRowIndicatorElement(CardHorizontalAlignment horizontalAlignment, int size) : base(horizontalAlignment) {
			this.size = size;
		}
		protected internal override RowElementViewModel CreateViewModel() {
			RowElementViewModel elementVM = base.CreateViewModel();
			elementVM.Type = CardRowElementType.Indicator;
			elementVM.Size = Size;
			elementVM.IndicatorWidthRatio = IndicatorWidthRatio;
			return elementVM;
		}
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			XmlHelper.Save(element, XmlSize, Size, DefaultSize);
		}
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			// Assigns the field directly, so loading raises no change notification.
			XmlHelper.Load<int>(element, XmlSize, s => size = s);
		}
	}
}
