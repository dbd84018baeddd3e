/*
 * Holds the per-item view state of a tree map: pixel rectangles, resolved style values, label
 * text, colorizer color and highlight and selection flags. ViewDataCollection stores an item's
 * children and keeps the parent's selection in step with them by counting selected children
 * through each child's SelectionChanged event, so a change travels upward level by level. After
 * styles are applied, CalculateElementsLayout positions and rounds an item and derives its header
 * and label rectangles. CalculateGroupItemBounds then uses that header to find the area left for
 * the children.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.TreeMap;
	using DevExpress.TreeMap.Native;
	using DevExpress.Utils;
	#region ViewDataCollection
	/// <summary>
	/// Through ICollection&lt;IColorizerElement&gt; only enumeration, Count and IsReadOnly work;
	/// every modifying or lookup member throws NotSupportedException.
	/// </summary>
	public class ViewDataCollection : IEnumerable<TreeMapItemViewData>, ICollection<IColorizerElement> {
		List<TreeMapItemViewData> viewDataCollection = new List<TreeMapItemViewData>();
		/// <summary>
		/// Number of children currently selected, kept in step by Add, OnSelectionChanged and
		/// Clear.
		/// </summary>
		int selectedNodeCount;
		TreeMapItemViewData parent;
		public int Count {
			get { return viewDataCollection.Count; }
		}
		public TreeMapItemViewData this[int index] {
			get { return viewDataCollection[index]; }
			set { viewDataCollection[index] = value; }
		}
		public ViewDataCollection(TreeMapItemViewData parent) {
			this.parent = parent;
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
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
		IEnumerator<IColorizerElement> IEnumerable<IColorizerElement>.GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
		/// <summary>
		/// Fires only on real transitions, since IsSelected raises the event only when its value
		/// changes. Example: with three children, selecting the third raises the count to 3 and
		/// selects the parent; deselecting any one then deselects it. Setting the parent's
		/// IsSelected raises its own event, which carries the change to the grandparent's
		/// collection.
		/// </summary>
		void OnSelectionChanged(object sender, EventArgs e) {
			selectedNodeCount += ((TreeMapItemViewData)sender).IsSelected ? 1 : -1;
			if (parent != null)
				parent.IsSelected = Count == selectedNodeCount;
		}
		/// <summary>
		/// An unselected newcomer deselects the parent; a selected one only raises the count and
		/// does not by itself select the parent.
		/// </summary>
		public void Add(TreeMapItemViewData viewData) {
			viewDataCollection.Add(viewData);
			if (viewData.IsSelected)
				selectedNodeCount++;
			else if(parent != null)
				parent.IsSelected = false;
			viewData.SelectionChanged += OnSelectionChanged;
		}
		/// <summary>
		/// Unsubscribing keeps removed items from moving the counter later; the parent's IsSelected
		/// is left as it was.
		/// </summary>
		public void Clear() {
			foreach(TreeMapItemViewData viewData in viewDataCollection) {
				viewData.SelectionChanged -= OnSelectionChanged;
			}
			viewDataCollection.Clear();
			selectedNodeCount = 0;
		}
		public IEnumerator<TreeMapItemViewData> GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
	}
	#endregion
	/// <summary>
	/// Style setters cache the style's values, layout methods turn Layout into pixel rectangles,
	/// and the flags drive rendering and selection.
	/// </summary>
	public class TreeMapItemViewData : IColorizerElement, IHitTestableElement, IInteractiveElement, IGroupValueProvider, ITreeMapItemLayout {
		public const float DefaultStrokeSize = 2.8f;
		ITreeMapItem item;
		ViewDataCollection children;
		public IHierarchicalItem Item {
			get { return item; }
		}
		/// <summary>
		/// Based on the view-data children rather than the source item's, so an item whose children
		/// were never filled counts as a leaf.
		/// </summary>
		public bool IsGroup {
			get { return Children.Count > 0; }
		}
		public string Label {
			get { return label; }
		}
		public ViewDataCollection Children {
			get { return children; }
		}
		public Rectangle BoundsForChildren { get { return boundsForChildren; } }
		public Rectangle RoundedBounds { get { return roundedBounds; } }
		public RectangleF LabelBounds { get { return labelBounds; } }
		public bool BorderVisibility { get { return borderVisibility; } }
		/// <summary>
		/// A label needs a positive width or height; for a group, the label plus header padding
		/// must also fit inside the rounded bounds in both directions.
		/// </summary>
		public bool CanRenderLabel {
			get {
				return ((labelBounds.Width > 0 || labelBounds.Height > 0) &&
					(!IsGroup || (labelBounds.Width + headerPadding.Left + headerPadding.Right <= roundedBounds.Width) && (labelBounds.Height + headerPadding.Top + headerPadding.Bottom <= roundedBounds.Height)));
			}
		}
		public Padding BorderThickness { get { return borderThickness; } }
		public Color Fill { get { return fill; } }
		public Color TextColor { get { return textColor; } }
		public Color GlowTextColor { get { return glowTextColor; } }
		public Font Font { get { return font; } }
		public Padding Padding { get { return padding; } }
		public StringAlignment LabelAlignment { get { return labelAlignment; } }
		public StringAlignment LabelVerticalAlignment { get { return labelVerticalAlignment; } }
		public Padding HeaderPadding { get { return headerPadding; } }
		public Color BorderColor { get { return borderColor; } }
		/// <summary>
		/// The colorizer's color, once set to anything but Color.Empty, overrides the style fill.
		/// </summary>
		public Color ActualFill {
			get {
				return colorizerColor != Color.Empty ? colorizerColor : Fill;
			}
		}
		Rectangle headerBounds;
		Rectangle boundsForChildren;
		Rectangle labelBounds;
		Rectangle roundedBounds;
		Color colorizerColor;
		string label;
		Rectangle borderBounds;
		TreeMapRect bounds;
		/// <summary>
		/// One pixel on each side; removed inside a visible group border and from the sizes
		/// returned by GetBorderBounds.
		/// </summary>
		Padding borderThickness = new Padding(1);
		bool borderVisibility;
		bool isRootItem;
		/// <summary>
		/// Set by any change to IsHighlighted or IsSelected; cleared whenever a style is applied.
		/// </summary>
		public bool StateChanged { get { return stateChanged; } }
		bool stateChanged;
		public bool IsHighlighted {
			get { return isHighlighted; }
			set {
				if(isHighlighted != value) {
					isHighlighted = value;
					stateChanged = true;
				}
			}
		}
		bool isHighlighted;
		/// <summary>
		/// Raises SelectionChanged only on a change, which the owning ViewDataCollection counts.
		/// </summary>
		public bool IsSelected {
			get { return isSelected; }
			set {
				if(isSelected != value) {
					isSelected = value;
					stateChanged = true;
					RaiseIsSelectedChanged();
				}
			}
		}
		public event EventHandler SelectionChanged;
		bool isSelected;
		Color fill;
		Font font;
		Color borderColor;
		Color glowTextColor;
		Color textColor;
		Padding padding;
		StringAlignment labelAlignment;
		StringAlignment labelVerticalAlignment;
		Padding headerPadding;
		/// <summary>
		/// isRootItem makes SetGroupStyle use the style's main values instead of the SubGroup ones.
		/// </summary>
		public TreeMapItemViewData(ITreeMapItem item, bool isRootItem) {
			this.item = item;
			children = new ViewDataCollection(this);
			this.isRootItem = isRootItem;
		}
		#region IColorizerElement members
		bool IColorizerElement.IsGroup {
			get { return IsGroup; }
		}
		Color IColorizerElement.Color {
			get { return colorizerColor; }
			set { colorizerColor = value; }
		}
		System.Collections.Generic.ICollection<IColorizerElement> IColorizerElement.Children {
			get { return Children; }
		}
		#endregion
		#region IHitTestableElement Members
		object IHitTestableElement.Object {
			get { return Item; }
		}
		bool IHitTestableElement.IsHitTestVisible
		{
			get { return true; }
		}
		IEnumerable<IHitTestableElement> IHitTestableElement.Children {
			get { return Children; }
		}
		/// <summary>
		/// Hit testing uses the rounded pixel rectangle; the out flag always equals the result.
		/// </summary>
		bool IHitTestableElement.HitTest(Point point, out bool isInDiapason) {
			isInDiapason = RoundedBounds.Contains(point);
			return isInDiapason;
		}
		#endregion
		#region IInteractiveElement Members
		IEnumerable<IInteractiveElement> IInteractiveElement.Children {
			get { return Children; }
		}
		bool IInteractiveElement.IsGroup {
			get { return IsGroup; }
		}
		object IInteractiveElement.Source {
			// Interaction reports the item's Tag when present, the item itself otherwise.
			get { return Item.Tag ?? Item; }
		}
		#endregion
		public TreeMapRect Layout { get { return bounds; } set { bounds = value; } }
		double ITreeMapItemLayout.Weight { get { return item.Value; } }
		/// <summary>
		/// Items that provide their own group value pass it through; any other item is its own
		/// group value.
		/// </summary>
		object IGroupValueProvider.GroupValue { get { return item as IGroupValueProvider == null ? item : ((IGroupValueProvider)item).GroupValue; } }
		void RaiseIsSelectedChanged() {
			if(SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Example: (0,0,100,50) with 10 on every side gives (10,10,80,30). When the padding uses
		/// up the width or height, Rectangle.Empty is returned instead of a negative size.
		/// </summary>
		Rectangle DecreaseRectangle(Rectangle rect, Padding correction) {
			int width = rect.Width - correction.Horizontal;
			int height = rect.Height - correction.Vertical;
			if(width <= 0 || height <= 0)
				return Rectangle.Empty;
			return new Rectangle(rect.X + correction.Left, rect.Y + correction.Top, width, height);
		}
		/// <summary>
		/// The header spans the full rounded width at the top; a 13.6 header height with vertical
		/// padding 4 gives 18 pixels.
		/// </summary>
		void CalculateHeaderLayout(float headerHeight) {
			int height = (int)Math.Round(headerHeight) + HeaderPadding.Vertical;
			headerBounds = new Rectangle(RoundedBounds.X, RoundedBounds.Y, RoundedBounds.Width, height);
		}
		/// <summary>
		/// Group labels sit in the header minus header padding, adjusted for the font by
		/// TextPaintHelper; leaf labels fill the rounded bounds minus padding. For groups the
		/// header must therefore be computed first.
		/// </summary>
		void CalculateLabelBounds() {
			if(IsGroup) {
				Rectangle headerBounds = DecreaseRectangle(this.headerBounds, HeaderPadding);
				labelBounds = TextPaintHelper.CorrectLabelBounds(headerBounds, Font);
			}
			else
				labelBounds = DecreaseRectangle(roundedBounds, Padding);
		}
		void RoundLayout(RectangleF availableSize) {
			roundedBounds = TreeMapLayoutHelper.RoundChildLayoutInternal(bounds, availableSize);
		}
		/// <summary>
		/// Default defers to the style; even when visible, the border is kept only if some source
		/// child is a group item.
		/// </summary>
		void SetGroupBorderVisibility(DefaultBoolean borderVisible, TreeMapItemGroupStyle style) {
			bool defaultVisibility = borderVisible == DefaultBoolean.Default ? style.BorderVisible : borderVisible == DefaultBoolean.True;
			borderVisibility = defaultVisibility && IsChildrenContainsGroup();
		}
		bool IsChildrenContainsGroup() {
			foreach(ITreeMapItem child in Item.Children) {
				if(TreeMapItemHelper.IsGroupItem(child))
					return true;
			}
			return false;
		}
		/// <summary>
		/// Shifts the layout by the container's location before rounding.
		/// </summary>
		void CorrectBounds(PointF offset) {
			bounds.X += offset.X;
			bounds.Y += offset.Y;
		}
		void SetLeafBorderVisibility(DefaultBoolean leafBorderVisible, TreeMapItemLeafStyle style) {
			if(leafBorderVisible == DefaultBoolean.Default)
				borderVisibility = style.BorderVisible;
			else
				borderVisibility = leafBorderVisible == DefaultBoolean.True;
		}
		/// <summary>
		/// Shared part of leaf and group styling (the group style is passed here as a leaf style);
		/// it also clears StateChanged.
		/// </summary>
		void SetStyle(TreeMapItemLeafStyle style) {
			stateChanged = false;
			labelVerticalAlignment = style.LabelVerticalAlignment;
			glowTextColor = style.TextGlowColor;
			padding = style.Padding;
			labelAlignment = style.LabelAlignment;
		}
		public void SetLeafStyle(ITreeMapAppearanceProvider appearanceProvider, TreeMapItemLeafStyle style) {
			SetStyle(style);
			SetLeafBorderVisibility(appearanceProvider.LeafBorderVisible, style);
			fill = style.Fill;
			textColor = style.TextColor;
			font = style.Font;
			padding = style.Padding;
			borderColor = style.BorderColor;
		}
		/// <summary>
		/// Root groups take the style's main values and nested groups the SubGroup variants;
		/// padding, alignment and glow come from SetStyle.
		/// </summary>
		public void SetGroupStyle(ITreeMapAppearanceProvider appearanceProvider, TreeMapItemGroupStyle style) {
			SetStyle(style);
			SetGroupBorderVisibility(appearanceProvider.GroupBorderVisible, style);
			fill = isRootItem ? style.Fill : style.SubGroupFill;
			borderColor = isRootItem ? style.BorderColor : style.SubGroupBorderColor;
			headerPadding = isRootItem ? style.HeaderPadding : style.SubGroupHeaderPadding;
			textColor = isRootItem ? style.TextColor : style.SubGroupTextColor;
			font = isRootItem ? style.Font : style.SubGroupFont;
		}
		/// <summary>
		/// Width and height shrink by borderThickness.Top, e.g. 80x40 becomes 79x39; groups measure
		/// from the bordered area below the header, leaves from the rounded bounds.
		/// </summary>
		public Rectangle GetBorderBounds() {
			if(!IsGroup)
				return new Rectangle(roundedBounds.Location, new Size(roundedBounds.Width - borderThickness.Top, roundedBounds.Height - borderThickness.Top));
			return new Rectangle(borderBounds.Location, new Size(borderBounds.Width - borderThickness.Top, borderBounds.Height - borderThickness.Top));
		}
		public void UpdateLabel(PatternParser patternParser) {
			patternParser.SetContext(item);
			label = patternParser.GetText();
		}
		/// <summary>
		/// Needs headerBounds from CalculateElementsLayout. Example: a rounded height of 100 and a
		/// header of 18 leave an 82-pixel strip; with a visible border it is reduced by Padding
		/// into borderBounds and then by one pixel per side for the children. If the header takes
		/// the whole height, the children get Rectangle.Empty.
		/// </summary>
		public void CalculateGroupItemBounds() {
			int difference = RoundedBounds.Height - headerBounds.Height;
			if(difference > 0) {
				Rectangle rect = new Rectangle(RoundedBounds.X, headerBounds.Bottom, RoundedBounds.Width, difference);
				if(borderVisibility) {
					borderBounds = DecreaseRectangle(rect, Padding);
					boundsForChildren = DecreaseRectangle(borderBounds, borderThickness);
				}
				else boundsForChildren = DecreaseRectangle(rect, Padding);
			}
			else boundsForChildren = Rectangle.Empty;
		}
		/// <summary>
		/// Order matters: the offset is applied before rounding, and for groups the header comes
		/// before the label, since the label bounds are cut from it.
		/// </summary>
		public void CalculateElementsLayout(RectangleF bounds, float headerHeight) {
			CorrectBounds(bounds.Location);
			RoundLayout(bounds);
			if(IsGroup)
				CalculateHeaderLayout(headerHeight);
			CalculateLabelBounds();
		}
		/// <summary>
		/// A non-empty style fill is returned as is; only without one does the render strategy
		/// combine ActualFill with the hatch color.
		/// </summary>
		public Color ApplyTransparency(BaseRenderStrategy renderStrategy, Color hatchColor) {
			return !fill.IsEmpty ? fill : renderStrategy.CetColorWithTransparency(ActualFill, hatchColor);
		}
	}
}
