/*
 * Holds the layout, style and text of the circular label at the centre of a sunburst and makes it
 * hit-testable as a single element with no children. UpdateLayout fixes the circle, ApplyStyle
 * resolves colours and font, and CalculateLabelText formats the text through a pattern parser that
 * gets its data provider from this object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.TreeMap.Native;

namespace DevExpress.XtraTreeMap.Native {
	public class SunburstCenterLabelViewData : IHitTestableElement, IPatternHolder {
		/// <summary>
		/// Source of the appearance settings and the object reported as the hit-test target.
		/// </summary>
		readonly ICenterLabelAppearanceProvider centerLabel;
		int radius;
		Rectangle labelBounds;
		string labelText;
		Color backgroundColor;
		Color foregroundColor;
		Font textFont;
		Point center;
		public Rectangle LabelBounds { get { return labelBounds; } }
		public Color BackgroundColor { get { return backgroundColor; } }
		public Color ForegroundColor { get { return foregroundColor; } }
		public Font TextFont { get { return textFont; } }
		public string LabelText { get { return labelText; } set { labelText = value; } }
		/// <summary>
		/// A radius of 0 gives zero-sized bounds, so nothing is drawn.
		/// </summary>
		public bool CanRender { get { return labelBounds.Width > 0 && labelBounds.Height > 0; } }
		public SunburstCenterLabelViewData(ICenterLabelAppearanceProvider centerLabel) {
			this.centerLabel = centerLabel;
		}
		#region IHitTestableElement implementation
		object IHitTestableElement.Object { get { return centerLabel; } }
		bool IHitTestableElement.IsHitTestVisible { get { return true; } }
		IEnumerable<IHitTestableElement> IHitTestableElement.Children { get { return new IHitTestableElement[0]; } }
		/// <summary>
		/// The label is hit strictly inside its circle, using squared distances so no square root
		/// is needed. isInElementDiapason is always false.
		/// </summary>
		bool IHitTestableElement.HitTest(Point point, out bool isInElementDiapason) {
			isInElementDiapason = false;
			double dx = point.X - center.X;
			double dy = point.Y - center.Y;
			return dx * dx + dy * dy < radius * radius;
		}
		#endregion
		#region IPatternHolder members
		/// <summary>
		/// Pattern placeholders in the label text are resolved by a provider specific to the centre
		/// label.
		/// </summary>
		PatternDataProvider IPatternHolder.GetDataProvider(PatternConstants patternConstant) {
			return new CenterLabelPatternProvider(patternConstant);
		}
		#endregion
		Rectangle CalculateLabelBounds() {
			int x = center.X - radius;
			int y = center.Y - radius;
			return new Rectangle(x, y, 2 * radius, 2 * radius);
		}
		/// <summary>
		/// The radius is rounded up so the circle is never smaller than requested. For example,
		/// radius 12.3 at (100, 80) becomes 13, giving bounds (87, 67, 26, 26).
		/// </summary>
		public void UpdateLayout(double centerLabelRadius, Point point) {
			center = point;
			radius = (int)Math.Ceiling(centerLabelRadius);
			labelBounds = CalculateLabelBounds();
		}
		public void CalculateLabelText(ICenterLabelPatternValueHolder patternValueHolder, string textPattern) {
			// The parser gets this object as its pattern holder, which supplies the provider
			// above, and the value holder as its context.
			PatternParser patternParser = new PatternParser(textPattern, this);
			patternParser.SetContext(new object[] { patternValueHolder });
			this.labelText = patternParser.GetText();
		}
		/// <summary>
		/// Each setting that still equals the library's stock default for the root group or centre
		/// label is replaced by the given style's value. Settings that were changed explicitly win.
		/// With no style, the provider values are used as they are.
		/// </summary>
		public void ApplyStyle(HierarchicalItemStyle defaultCenterLabelStyle) {
			if(defaultCenterLabelStyle != null) {
				this.backgroundColor = centerLabel.BackgroundColor == TreeMapItemStyleProvider.DefaultRootGroupFill ?
					defaultCenterLabelStyle.Fill : centerLabel.BackgroundColor;
				this.foregroundColor = centerLabel.ForegroundColor == TreeMapItemStyleProvider.DefaultRootGroupTextColor ?
					defaultCenterLabelStyle.TextColor : centerLabel.ForegroundColor;
				this.textFont = centerLabel.TextFont == TreeMapItemStyleProvider.DefaultSunburstCenterLabelFont ?
					defaultCenterLabelStyle.Font : centerLabel.TextFont;
			} else {
				this.backgroundColor = centerLabel.BackgroundColor;
				this.foregroundColor = centerLabel.ForegroundColor;
				this.textFont = centerLabel.TextFont;
			}
		}
	}
}
