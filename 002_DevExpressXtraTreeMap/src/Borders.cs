/*
 * Models the border drawn around tree-map elements. BorderBase stores color, thickness and
 * visibility and raises a layout change when any of them changes. RectangularBorder turns those
 * settings into a RectangularBorderLayout of four strips, which it either fills with one color or
 * uses to find the content area left inside. InsideRectangularBorder supplies the geometry: it
 * places each strip inside the given rectangle and computes the area the strips enclose. A skin
 * color is used only while the border's own color is still the default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Utils.Serializing;
using System.ComponentModel.Design.Serialization;
namespace DevExpress.XtraTreeMap {
    public abstract class BorderBase : TreeMapElement {
        const int DefaultThickness = 1;
        readonly bool defaultVisible;
        /// <summary>
        /// Reference value for isColorDefault and for the Color serialization checks.
        /// isColorDefault starts true whatever color the constructor receives, and only the Color
        /// setter recomputes it.
        /// </summary>
        readonly Color defaultColor = TreeMapItemStyleProvider.DefaultTreeMapBorderColor;
        Color color;
        Color skinColor = Color.Empty;
        bool visible;
        bool isColorDefault = true;
        int thickness = DefaultThickness;
        /// <summary>
        /// Zero when hidden, so a hidden border takes no space; Thickness 3 with Visible false
        /// gives 0.
        /// </summary>
        internal int ActualThickness { get { return GetActualThickness(Visible); } }
        internal bool IsColorDefault {
            get { return isColorDefault; }
        }
        internal Color ActualColor {
            get {
                // A color set by the user wins over the skin color; the skin color is returned
                // only while the color equals the default and a skin color has been set.
                if (!isColorDefault || skinColor.IsEmpty) return this.color;
                return skinColor;
            }
        }
        [
        RefreshProperties(RefreshProperties.All),
        XtraSerializableProperty,
        Description("Gets or sets the border color.")
        ]
        public Color Color {
            get { return color; }
            set {
                if(color == value) return;
                color = value;
                // Setting the color back to the default lets the skin color apply again.
                isColorDefault = color == defaultColor;
                ProcessChanged(UpdateType.Layout);
            }
        }
        [RefreshProperties(RefreshProperties.All),
        XtraSerializableProperty,
        DefaultValue(DefaultThickness),
        Description("Gets or sets the border’s thickness.")]
        public int Thickness {
            get { return thickness; }
            set {
                // Zero or negative values throw before any state changes.
                if(value <= 0) throw new ArgumentException("Incorrect Border Thickness");
                if(thickness == value) return;
                thickness = value;
                ProcessChanged(UpdateType.Layout);
            }
        }
        [
        RefreshProperties(RefreshProperties.All),
        XtraSerializableProperty,
        Description("Specifies whether the border is visible.")
        ]
        public bool Visible {
            get { return visible; }
            set {
                if(visible == value) return;
                visible = value;
                ProcessChanged(UpdateType.Layout);
            }
        }
        /// <summary>
        /// The constructor values become the defaults that ShouldSerializeVisible and ResetVisible
        /// compare against.
        /// </summary>
        protected BorderBase(bool visible, Color color, HierarchicalElement treeMapElement) : base(treeMapElement) {
            this.defaultVisible = visible;
            this.visible = visible;
            this.color = color;
        }
        #region Serialization
        /// <summary>
        /// These follow the designer's ShouldSerialize/Reset naming pattern; the Reset methods go
        /// through the setters, so they also raise a layout change.
        /// </summary>
        bool ShouldSerializeColor() { return this.color != defaultColor; }
        void ResetColor() { this.Color = defaultColor; }
        bool ShouldSerializeVisible() { return !(this.visible == defaultVisible); }
        void ResetVisible() { this.Visible = defaultVisible; }
        /// <summary>
        /// True when any of color, visibility or thickness differs from its default.
        /// </summary>
        protected internal override bool ShouldSerialize() {
            return ShouldSerializeColor() || ShouldSerializeVisible() || thickness != DefaultThickness;
        }
        #endregion
        int GetActualThickness(bool visible) {
            if(!visible) return 0;
            return Thickness;
        }
        /// <summary>
        /// Stores the color without ProcessChanged, so no layout update is raised; the new value
        /// shows up on the next read of ActualColor.
        /// </summary>
        internal void UpdateSkinColor(Color color) {
            skinColor = color;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Requires the exact same runtime type and compares color, thickness and visibility only;
        /// isColorDefault and skinColor do not take part.
        /// </summary>
        public override bool Equals(object obj) {
            BorderBase border = obj as BorderBase;
            if(border == null || !border.GetType().Equals(GetType()))
                return false;
            return color == border.color &&
                thickness == border.thickness &&
                visible == border.visible;
        }
        public override string ToString() {
            return "(Border)";
        }
        /// <summary>
        /// Copies the fields directly rather than through the setters, so no change notification is
        /// raised and the skin color is not copied; a non-border argument leaves these fields
        /// untouched.
        /// </summary>
        public override void Assign(TreeMapElement obj) {
            base.Assign(obj);
            BorderBase border = obj as BorderBase;
            if(border != null) {
                color = border.color;
                isColorDefault = border.isColorDefault;
                thickness = border.thickness;
                visible = border.visible;
            }
        }
    }
    public abstract class RectangularBorder : BorderBase {
        #region inner types
        /// <summary>
        /// Names the four strips that CalcBorderItem places.
        /// </summary>
        protected internal enum RectangularBorderItem { TopItem, BottomItem, LeftItem, RightItem }
        #endregion
        protected internal abstract Rectangle ConstructBorderedRect(RectangularBorderLayout borderLayout);
        protected internal abstract Rectangle CalcBorderItem(Rectangle rect, RectangularBorderItem item, int actualThickness);
        /// <summary>
        /// Fills all four strips of the layout with one brush, which is disposed afterwards.
        /// </summary>
        internal static void Render(IRenderer renderer, RectangularBorderLayout layout, Color color ) {
            using(Brush brush = new SolidBrush(color)) {
                renderer.FillRectangle(layout.TopRect, brush);              
                renderer.FillRectangle(layout.BottomRect, brush);              
                renderer.FillRectangle(layout.LeftRect, brush);
                renderer.FillRectangle(layout.RightRect, brush);              
            }
        }
        protected RectangularBorder(bool visible, Color color, HierarchicalElement treeMapElement) : base(visible, color, treeMapElement) { }
        /// <summary>
        /// Draws nothing when hidden; otherwise the thickness and color come from the caller rather
        /// than from this border's properties.
        /// </summary>
        internal void Render(IRenderer renderer, Rectangle rect, int actualThickness, Color actualColor) {
            if(Visible) {
                RectangularBorderLayout layout = new RectangularBorderLayout(this, rect, actualThickness);
                Render(renderer, layout, actualColor);
            }
        }
        
        /// <summary>
        /// Builds the layout with ActualThickness, so a hidden border is laid out with thickness 0.
        /// </summary>
        internal Rectangle CalcBorderedRect(Rectangle rect) {
            RectangularBorderLayout layout = new RectangularBorderLayout(this, rect, ActualThickness);
            return ConstructBorderedRect(layout);
        }
        /// <summary>
        /// Builds the same layout as the overload above, from rect and this border alone.
        /// </summary>
        internal Rectangle CalcBorderedRect(System.Drawing.Rectangle rect, Padding padding) {
            RectangularBorderLayout layout = new RectangularBorderLayout(this, rect, ActualThickness);
            return ConstructBorderedRect(layout);
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(object obj) {
            RectangularBorder border = obj as RectangularBorder;
            if(border == null)
                return false;
            return base.Equals(obj);
        }
    }
    [DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapItemSerializer,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
    public sealed class InsideRectangularBorder : RectangularBorder {
        internal InsideRectangularBorder(bool visible, Color color, HierarchicalElement treeMapElement) : base(visible, color, treeMapElement) { }
        /// <summary>
        /// Returns the area between the strips. For the strips CalcBorderItem gives for
        /// (0,0,100,50) with thickness 2, that is top (0,0,100,2), bottom (0,48,100,2), left
        /// (0,2,2,46) and right (98,2,2,46), and the result is (2,2,96,46).
        /// </summary>
        protected internal override Rectangle ConstructBorderedRect(RectangularBorderLayout borderLayout) {
            Rectangle top = borderLayout.TopRect;
            Rectangle bottom = borderLayout.BottomRect;
            Rectangle left = borderLayout.LeftRect;
            Rectangle right = borderLayout.RightRect;
            return new Rectangle(
                left.Location.X + left.Width,
                top.Location.Y + top.Height,
                right.Location.X - left.Location.X - left.Width,
                bottom.Location.Y - top.Location.Y - top.Height);
        }
        /// <summary>
        /// Top and bottom span the full width, while left and right are shortened by one thickness
        /// at each end so the corners are covered once. An unmatched item returns Rectangle.Empty.
        /// </summary>
        protected internal override Rectangle CalcBorderItem(Rectangle rect, RectangularBorderItem item,  int actualThickness) {
            switch(item) {
                case RectangularBorder.RectangularBorderItem.TopItem:
                    return new Rectangle(rect.Location.X, rect.Location.Y, rect.Width, actualThickness);
                case RectangularBorder.RectangularBorderItem.BottomItem:
                    return new Rectangle(rect.Location.X, rect.Location.Y + rect.Height - actualThickness, rect.Width, actualThickness);
                case RectangularBorder.RectangularBorderItem.LeftItem:
                    return new Rectangle(rect.Location.X, rect.Location.Y + actualThickness, actualThickness, rect.Height - 2 * actualThickness);
                case RectangularBorder.RectangularBorderItem.RightItem:
                    return new Rectangle(rect.Location.X + rect.Width - actualThickness, rect.Location.Y + actualThickness, actualThickness, rect.Height - 2 * actualThickness);
            }
            return Rectangle.Empty;;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Each level checks its own type and then defers to BorderBase, which also requires an
        /// exact runtime type match.
        /// </summary>
        public override bool Equals(object obj) {
            InsideRectangularBorder border = obj as InsideRectangularBorder;
            if(border == null)
                return false;
            return base.Equals(obj);
        }
    }
}
