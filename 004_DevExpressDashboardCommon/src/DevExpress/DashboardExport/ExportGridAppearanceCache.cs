/*
 * Keeps one print style per grid brick type, built from an appearance's colors and font plus
 * border settings. Grid export can then look up the style for each kind of cell by its type.
 */
using System.Collections;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.DashboardCommon.Viewer;

namespace DevExpress.DashboardExport {
    public class ExportGridAppearanceCache {
        /// <summary>
        /// Keyed by GridBrickType; a type that was never added reads back as null through the
        /// indexer.
        /// </summary>
        private Hashtable brickStyles;

        public BrickStyle this[GridBrickType brickType] {
            get {return BrickStyles[brickType] as BrickStyle;}
        }

        protected Hashtable BrickStyles {
            get { return brickStyles; }
        }

        public ExportGridAppearanceCache() {
            brickStyles = new Hashtable();
        }

        public void Add(GridBrickType brickType, AppearanceObject appearance, Color borderColor, BrickBorderStyle borderStyle, BorderDashStyle borderDashStyle, BorderSide sides, int borderWidth) {
            BrickStyle brickStyle = Create(appearance, borderColor, borderStyle, borderDashStyle, sides, borderWidth);
            // Adding the same type again replaces its earlier style.
            BrickStyles[brickType] = brickStyle;
        }

        public void Add(GridBrickType brickType, AppearanceObject appearance) {
            // The defaults are a one-pixel solid ControlDark border, centered, on all four sides.
            Add(brickType, appearance, DashboardSystemColors.ControlDark, BrickBorderStyle.Center, BorderDashStyle.Solid, BorderSide.All, 1);
        }

        /// <summary>
        /// Builds a style without caching it, so callers can make one-off styles with the same
        /// mapping from appearance to style.
        /// </summary>
        public BrickStyle Create(AppearanceObject appearance, Color borderColor, BrickBorderStyle borderStyle, BorderDashStyle borderDashStyle, BorderSide sides, int borderWidth) {
            BrickStyle brickStyle = new BrickStyle();
            brickStyle.BackColor = appearance.BackColor;
            brickStyle.ForeColor = appearance.ForeColor;
            brickStyle.Font = appearance.Font;
            brickStyle.BorderColor = borderColor;
            brickStyle.BorderWidth = borderWidth;
            brickStyle.BorderDashStyle = borderDashStyle;
            brickStyle.BorderStyle = borderStyle;
            brickStyle.Sides = sides;
            return brickStyle;
        }
    }
}
