/*
 * Holds the computed geometry, style, label and selection state of one ring segment in a sunburst,
 * in a tree that mirrors the hierarchical items. UpdateLayout stores the segment's centre, radii
 * and angles, then places its label. The label is placed horizontally, along the tangent, or along
 * the radius, found by intersecting the text's top and bottom lines with the segment. Hit testing
 * converts a point to a polar angle and distance and checks them against the segment. The child
 * collection joins children's selection to the parent, so a parent becomes selected once all its
 * children are.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;

namespace DevExpress.XtraTreeMap.Native {
	public class SunburstItemViewData : IColorizerElement, IHitTestableElement, IGroupValueProvider, IInteractiveElement {
		RectangleF labelBounds = RectangleF.Empty;
		/// <summary>
		/// A full turn and a quarter turn in degrees. All angles here are in degrees, measured like
		/// Atan2 in screen coordinates and kept in [0, 360).
		/// </summary>
		const int DoublePi = 360;
		const int halfPi = 90;
		float labelAngle;
		Color fill;
		Font font;
		Color borderColor;
		Color textGlowColor;
		Color textColor;
		ISunburstItem item;
		SunburstViewDataCollection children;
		Color colorizerColor;
		string label;
		bool isSelected;
		float startAngle;
		float sweepAngle;
		float radius; 
		float holeRadius;
		Point center;
		public bool CanRender {
			// Items with a zero or negative value are not drawn.
			get { return ((IHierarchicalItem)item).Value > 0d; }
		}
		public float StartAngle {
			get { return startAngle; }
		}
		public float SweepAngle {
			get { return sweepAngle; }
		}
		public float Radius {
			get { return radius; }
		}
		public float HoleRadius {
			get { return holeRadius; }
		}
		public Color ActualFill {
			// A colour set by a colorizer overrides the style fill. Color.Empty means none has
			// been set.
			get { return colorizerColor == Color.Empty ? fill : colorizerColor; }
		}
		public Point Center {
			get { return center; }
		}
		public float LabelAngle {
			get { return labelAngle; }
		}
		public ISunburstItem Item {
			get { return item; }
		}
		public bool IsGroup {
			get { return children.Count > 0; }
		}
		public string Label {
			get { return label; }
		}
		public RectangleF LabelBounds {
			get { return labelBounds; }
		}
		public SunburstViewDataCollection Children {
			get { return children; }
		}
		public bool CanRenderLabel {
			get { return !labelBounds.IsEmpty; }
		}
		public Color TextColor { get { return textColor; } }
		public Font Font { get { return font; } }
		public Color BorderColor { get { return borderColor; } }
		public Color TextGlowColor { get { return textGlowColor; } }
		public bool IsHighlighted { get; set; }
		public bool IsSelected {
			get { return isSelected; }
			set {
				if(isSelected == value) {
					return;
				}
				isSelected = value;
				RaiseIsSelectedChanged();
			}
		}
		public event EventHandler SelectionChanged;
		public SunburstItemViewData(ISunburstItem item) {
			this.item = item;
			this.children = new SunburstViewDataCollection(this);
		}
		#region IColorizerElement implementation
		IHierarchicalItem IColorizerElement.Item { get { return Item; } }
		bool IColorizerElement.IsGroup { get { return IsGroup; } }
		Color IColorizerElement.Color { get { return colorizerColor; } set { colorizerColor = value; } }
		ICollection<IColorizerElement> IColorizerElement.Children { get { return Children; } }
		#endregion
		#region IHitTestableElement implementation
		object IHitTestableElement.Object { get { return Item; } }
		bool IHitTestableElement.IsHitTestVisible { get { return true; } }
		IEnumerable<IHitTestableElement> IHitTestableElement.Children { get { return Children; } }
		/// <summary>
		/// A point counts only if it lies outside the hole, within the angle range and inside the
		/// outer radius. The angle is found from Acos, which gives 0–180, and is mirrored to 360
		/// minus that when dy is negative. isInElementDiapason is set to IsGroup whenever the angle
		/// matches, even if the point is beyond the outer radius.
		/// </summary>
		bool IHitTestableElement.HitTest(Point point, out bool isInElementDiapason) {
			isInElementDiapason = false;
			double dx = point.X - Center.X;
			double dy = point.Y - Center.Y;
			double RadiusPoint = Math.Sqrt(dx * dx + dy * dy);
			if(RadiusPoint < HoleRadius)
				return false;
			double angle = MathUtils.Radian2Degree(Math.Acos(dx / RadiusPoint));
			if(dy < 0)
				angle = 360 - angle;
			bool isInSegment = IsInAngleRange(angle, startAngle, startAngle + sweepAngle);
			if(isInSegment) {
				isInElementDiapason = IsGroup;
				return RadiusPoint < Radius;
			}
			return false;
		}
		/// <summary>
		/// A range that passes 360 wraps around. For example, start 300 and sweep 90 give finish
		/// 390, so angles of 300 or more, or of 30 or less, match.
		/// </summary>
		bool IsInAngleRange(double pointAngle, double startAngle, double finishAngle) {
			if(finishAngle <= DoublePi) {
				return pointAngle >= startAngle && pointAngle <= finishAngle;
			}
			else {
				return pointAngle >= startAngle || pointAngle <= finishAngle % DoublePi;
			}
		}
		#endregion
		#region IInteractiveElement implementation
		IEnumerable<IInteractiveElement> IInteractiveElement.Children { get { return Children; } }
		bool IInteractiveElement.IsGroup { get { return IsGroup; } }
		/// <summary>
		/// Interaction reports the item's Tag when it has one, and otherwise the item itself.
		/// </summary>
		object IInteractiveElement.Source { get { return Item.Tag == null ? Item : Item.Tag; } }
		#endregion
		#region IGroupValueProvider implementation
		object IGroupValueProvider.GroupValue {
			get {
				IGroupValueProvider provider = Item as IGroupValueProvider;
				// The group value comes from the item when the item provides one, and otherwise is
				// the item itself.
				return provider == null ? Item : provider.GroupValue;
			}
		}
		#endregion
		void RaiseIsSelectedChanged() {
			if(SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Returns the label rectangle in control coordinates, or Empty when the label is hidden or
		/// does not fit, and also sets labelAngle for drawing. The label sits midway between hole
		/// and outer radius at the segment's middle angle. Horizontal and Tangent modes return
		/// early when AutoLayout is off or their space exceeds the ring width. Otherwise, control
		/// falls through to radial placement along the middle angle.
		/// </summary>
		RectangleF CalculateLabelLayout(SizeF characterSize, ILabelAppearanceProvider labelOptions) {
			if(!labelOptions.Visible) {
				return RectangleF.Empty;
			}
			float labelPointAngle = StartAngle + SweepAngle / 2f;
			float labelAngleRad = (float)MathUtils.Degree2Radian(labelPointAngle);
			float ringWidth = radius - holeRadius;
			float labelCenterDist = holeRadius + ringWidth / 2f;
			if(labelOptions.DisplayMode == SunburstLabelDisplayMode.Horizontal) {
				float labelCenterY = labelCenterDist * (float)Math.Sin(labelAngleRad);
				float labelCenterX = labelCenterDist * (float)Math.Cos(labelAngleRad);
				// Coordinates here are relative to the centre. The usable x-range is the overlap
				// of the ranges cut by the text's top and bottom lines.
				Tuple<double, double> upperValues = CalcIntersectWithSegment(labelCenterY - characterSize.Height / 2, labelCenterX);
				Tuple<double, double> bottomValues = CalcIntersectWithSegment(labelCenterY + characterSize.Height / 2, labelCenterX);
				float labelBoundsLeft = (float)Math.Max(upperValues.Item1, bottomValues.Item1);
				float labelBoundsRight = (float)Math.Min(upperValues.Item2, bottomValues.Item2);
				if(!labelOptions.AutoLayout || (labelBoundsRight - labelBoundsLeft) > ringWidth) {
					labelAngle = 0;
					return CalculateHorizontalLabelBounds(characterSize, labelCenterY, labelCenterX, labelBoundsLeft, labelBoundsRight);
				}
			}
			else if(labelOptions.DisplayMode == SunburstLabelDisplayMode.Tangent) {
				// The two central angles come from the ring width plus and minus half the text
				// height. If the narrower one fits inside the segment, the chord is
				// 2·r·sin(angle/2). Otherwise, it is twice the label distance times tan(half the
				// segment).
				double upperAngle = Math.Acos(1 - (ringWidth - characterSize.Height / 2) / radius / 2) * 2;
				double bottomAngle = Math.Acos(1 - (ringWidth + characterSize.Height / 2) / radius / 2) * 2;
				double textAngle = Math.Min(upperAngle, bottomAngle);
				double segmentAngle = MathUtils.Degree2Radian(sweepAngle);
				float chordDistance = textAngle < segmentAngle ? 2 * radius * (float)Math.Sin(textAngle / 2) : Math.Abs(labelCenterDist * (float)Math.Tan(segmentAngle / 2) * 2);
				if(!labelOptions.AutoLayout || chordDistance > ringWidth) {
					// The text must fit the ring's thickness and have a chord at least one
					// character wide. The +90 turns the text perpendicular to the radius.
					if(characterSize.Height <= ringWidth && Math.Ceiling(chordDistance - characterSize.Width) >= 0) {
						labelAngle = labelPointAngle + halfPi;
						return CalculateLabelBounds(labelCenterDist, chordDistance, characterSize, labelAngleRad);
					}
					else {
						return RectangleF.Empty;
					}
				}
			}
			// For segments narrower than 90 degrees, an estimated width at the text's inner end,
			// using a 0.8 factor on text size, rejects labels the wedge is too thin to hold.
			if(sweepAngle < halfPi) {
				float chordAtLabelDist = Math.Max(labelCenterDist - (characterSize.Width * label.Length * 0.8f) / 2, HoleRadius) * Math.Abs((float)Math.Tan(labelAngleRad - MathUtils.Degree2Radian(startAngle))) * 2;
				if(chordAtLabelDist < characterSize.Height * 0.8f)
					return RectangleF.Empty;
			}
			labelAngle = labelPointAngle;
			return CalculateLabelBounds(labelCenterDist, ringWidth, characterSize, labelAngleRad);
		}
		/// <summary>
		/// Centres text of per-character width times label length on labelCenterX and clips it to
		/// the allowed range. A NaN bound from a failed intersection, or room for less than one
		/// character, gives Empty. The result is shifted from centre-relative to control
		/// coordinates.
		/// </summary>
		RectangleF CalculateHorizontalLabelBounds(SizeF characterSize, float labelCenterY, float labelCenterX, float labelBoundsLeft, float labelBoundsRight) {
			float textWidth = characterSize.Width * label.Length;
			labelBoundsLeft = Math.Max(labelCenterX - textWidth / 2, labelBoundsLeft);
			labelBoundsRight = Math.Min(labelBoundsLeft + textWidth, labelBoundsRight);
			textWidth = Math.Min(labelBoundsRight - labelBoundsLeft, textWidth);
			float labelBoundsTop = labelCenterY - characterSize.Height / 2;
			float labelBoundsBottom = labelCenterY + characterSize.Height / 2;
			if(double.IsNaN(labelBoundsRight) || double.IsNaN(labelBoundsLeft) || double.IsNaN(labelBoundsTop) || double.IsNaN(labelBoundsBottom) ||
				Math.Ceiling(textWidth - characterSize.Width) < 0) {
				return RectangleF.Empty;
			}
			else {
				return new RectangleF(labelBoundsLeft + center.X, labelBoundsTop + center.Y, textWidth, characterSize.Height);
			}
		}
		/// <summary>
		/// Centres a rectangle of the given width and the text height on the point at the given
		/// distance and angle from the centre.
		/// </summary>
		RectangleF CalculateLabelBounds(float distance, float width, SizeF characterSize, double angleRad) {
			float x = distance * (float)Math.Cos(angleRad);
			float left = Center.X + x - width / 2;
			float y = distance * (float)Math.Sin(angleRad);
			float top = Center.Y + y - characterSize.Height / 2;
			return new RectangleF(left, top, width, characterSize.Height);
		}
		/// <summary>
		/// Intersections are collected one at a time. The first x is stored through the ref
		/// argument and gives null, and the next one forms an ordered (min, max) pair with it.
		/// </summary>
		Tuple<double, double> TryGetCoordinates(double intersectX, ref double firstIntersectX) {
			if(!double.IsNaN(firstIntersectX)) {
				return new Tuple<double, double>(Math.Min(firstIntersectX, intersectX), Math.Max(firstIntersectX, intersectX));
			}
			else {
				firstIntersectX = intersectX;
				return null;
			}
		}
		/// <summary>
		/// Only points within the segment's angular range count as intersections.
		/// </summary>
		Tuple<double, double> CheckIntersectWithArcAngGetCoordinates(double y, double intersectX, ref double firstIntersectX) {
			double textAngle = GetAtan2Degree(y, intersectX);
			if(IsInAngleRange(textAngle, startAngle, startAngle + sweepAngle)) {
				return TryGetCoordinates(intersectX, ref firstIntersectX);
			}
			return null;
		}
		/// <summary>
		/// Tries both x = ±√(r² − y²) where the line meets the circle. When both form pairs with an
		/// earlier hit, the pair wholly on one side of the vertical axis is preferred.
		/// </summary>
		Tuple<double, double> CalcIntersectWithArc(double y, double yPow2, double radiusPow2, ref double firstIntersectX)   {
			double intersectX = Math.Sqrt(radiusPow2 - yPow2);
			Tuple<double, double> result1 = CheckIntersectWithArcAngGetCoordinates(y, intersectX, ref firstIntersectX);
			Tuple<double, double> result2 = CheckIntersectWithArcAngGetCoordinates(y, -intersectX, ref firstIntersectX);
			if(result1 == null && result2 == null)
				return null;
			if(result1 != null && result2 != null) {
				if((result1.Item1 < 0 && result1.Item2 < 0) || (result1.Item1 > 0 && result1.Item2 > 0)) {
					return result1;
				}
				else {
					return result2;
				}
			}
			else
				return result1 != null ? result1 : result2;
		}
		/// <summary>
		/// Finds the x-range where the horizontal line y = labelY lies inside this segment. It
		/// tries, in order: the outer arc, then the hole arc, then the start edge, then the end
		/// edge, collecting two crossing points. If the outer arc gives a range that the hole also
		/// cuts, the range is trimmed at the hole on the label's side. If fewer than two points are
		/// found, a bound stays NaN.
		/// </summary>
		Tuple<double, double> CalcIntersectWithSegment(float labelY, float labelX) {
			Tuple<double, double> result;
			double firstIntersectX = double.NaN;
			double labelYpow2 = labelY * labelY;
			double radius2 = radius * radius;
			double holeRadius2 = holeRadius * holeRadius;
			if(labelYpow2 < radius2) {
				result = CalcIntersectWithArc(labelY, labelYpow2, radius2, ref firstIntersectX);
				if(result != null) {
					// The hole is searched independently, so the shared first hit is reset.
					firstIntersectX = double.NaN;
					Tuple<double, double> hole = CalcIntersectWithArc(labelY, labelYpow2, holeRadius2, ref firstIntersectX);
					if(hole == null) {
						return result;
					}
					else if(labelX < 0) {
						return new Tuple<double, double>(result.Item1, hole.Item1);
					}
					else {
						return new Tuple<double, double>(hole.Item2, result.Item2);
					}
				}
			}
			if(labelYpow2 < holeRadius2) {
				result = CalcIntersectWithArc(labelY, labelYpow2, holeRadius2, ref firstIntersectX);
				if(result != null) {
					return result;
				}
			}
			// A radial edge is the line through the centre at that angle, so it meets y = labelY
			// at x = y / tan(angle). It counts only between the hole and outer radii.
			double tempX = labelY / Math.Tan(MathUtils.Degree2Radian(startAngle));
			if(!double.IsNaN(tempX) && !double.IsInfinity(tempX)) {
				double tempRadius = tempX * tempX + labelYpow2;
				if(tempRadius <= radius2 && tempRadius >= holeRadius2) {
					result = TryGetCoordinates(tempX, ref firstIntersectX);
					if(result != null) {
						return result;
					}
				}
			}
			tempX = labelY / Math.Tan(MathUtils.Degree2Radian(startAngle + sweepAngle));
			return new Tuple<double, double>(Math.Min(firstIntersectX, tempX), Math.Max(firstIntersectX, tempX));
		}
		/// <summary>
		/// Normalises Atan2 to [0, 360). For example, −45 becomes 315.
		/// </summary>
		double GetAtan2Degree(double labelY, double x1) {
			double result = MathUtils.Radian2Degree(Math.Atan2(labelY, x1));
			if(result < 0)
				result = result + DoublePi;
			return result;
		}
		public void SetStyle(IAppearanceProvider appearanceProvider, SunburstItemStyle style) {
			this.fill = style.Fill;
			this.borderColor = style.BorderColor;
			this.font = style.Font;
			this.textColor = style.TextColor;
			this.textGlowColor = style.TextGlowColor;
		}
		public void UpdateLabel(PatternParser patternParser) {
			patternParser.SetContext(new object[] { item });
			this.label = patternParser.GetText();
		}
		/// <summary>
		/// The text is measured from the current label and font, so SetStyle and UpdateLabel should
		/// run before this. The outer radius is the hole radius plus the ring's width.
		/// </summary>
		public void UpdateLayout(HierarchicalViewBehavior behavior, Point center, float holeRadius, float groupWidth, float startAngle, float sweepAngle, ILabelAppearanceProvider label) {
			this.center = center;
			this.holeRadius = holeRadius;
			this.radius = holeRadius + groupWidth;
			this.startAngle = startAngle;
			this.sweepAngle = sweepAngle;
			this.labelBounds = CalculateLabelLayout(behavior.GetTextHeight(this.label, font, StringAlignment.Center, StringAlignment.Near), label);
		}
	}
	/// <summary>
	/// Children of one segment, exposed both as typed view data and, for colorizers, as an
	/// ICollection whose mutating members throw NotSupportedException. It counts selected children
	/// and keeps the parent's selection equal to whether all of them are selected.
	/// </summary>
	public class SunburstViewDataCollection : IEnumerable<SunburstItemViewData>, ICollection<IColorizerElement> {
		int selectedNodeCount = 0;
		readonly SunburstItemViewData parent;
		List<SunburstItemViewData> viewDataCollection = new List<SunburstItemViewData>();
		public int Count { get { return viewDataCollection.Count; } }
		public SunburstItemViewData this[int index] { get { return viewDataCollection[index]; } set { viewDataCollection[index] = value; } }
		public SunburstViewDataCollection(SunburstItemViewData parent) {
			this.parent = parent;
		}
		#region IEnumerable
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
		#endregion
		#region ICollection<IColorizerElement>
		bool ICollection<IColorizerElement>.IsReadOnly {
			get { return false; }
		}
		void ICollection<IColorizerElement>.Add(IColorizerElement item) {
			throw new NotSupportedException();
		}
		void ICollection<IColorizerElement>.Clear() {
			throw new NotSupportedException();
		}
		bool ICollection<IColorizerElement>.Contains(IColorizerElement item) {
			throw new NotSupportedException();
		}
		void ICollection<IColorizerElement>.CopyTo(IColorizerElement[] array, int arrayIndex) {
			throw new NotSupportedException();
		}
		bool ICollection<IColorizerElement>.Remove(IColorizerElement item) {
			throw new NotSupportedException();
		}
		#endregion
		#region IEnumerable<IColorizerElement>
		IEnumerator<IColorizerElement> IEnumerable<IColorizerElement>.GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
		#endregion
		/// <summary>
		/// For example, with three children, the third selection makes the count 3 and selects the
		/// parent. Deselecting one drops the count to 2 and deselects it. The parent's setter
		/// raises its own event, so the change cascades upward.
		/// </summary>
		void OnSelectionChanged(object sender, EventArgs e) {
			selectedNodeCount += ((SunburstItemViewData)sender).IsSelected ? 1 : -1;
			if(parent != null)
				parent.IsSelected = Count == selectedNodeCount;
		}
		/// <summary>
		/// A new unselected child makes the parent unselected, while a selected one only raises the
		/// count.
		/// </summary>
		public void Add(SunburstItemViewData viewData) {
			viewDataCollection.Add(viewData);
			if(viewData.IsSelected)
				selectedNodeCount++;
			else if(parent != null)
				parent.IsSelected = false;
			viewData.SelectionChanged += OnSelectionChanged;
		}
		/// <summary>
		/// Handlers are detached before clearing so removed children stop updating the count. The
		/// parent's selection is left as it is.
		/// </summary>
		public void Clear() {
			foreach(SunburstItemViewData viewData in viewDataCollection)
				viewData.SelectionChanged -= OnSelectionChanged;
			viewDataCollection.Clear();
			selectedNodeCount = 0;
		}
		public IEnumerator<SunburstItemViewData> GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
	}
}
