/*
 * Colors elements: ColorizeItems takes a whole collection and its deepest group level, and
 * GetItemColor returns one item's color from its position and value range.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public interface IColorizerController {
		Color GetItemColor(IColorizerElement item, int groupLevel, int maxGroupLevel, int groupIndex, int index, int itemCount, double minValue, double maxValue);
		void ColorizeItems(ICollection<IColorizerElement> items, int maxGroupLevel);
	}
}
