/*
 * Holds the style applied by formatting: colors and font in an AppearanceObject, plus an image and
 * optional bar settings. Each setter writes only when the value differs and then sets Changed, so
 * callers can tell whether anything was applied since the last Reset. An attached bar sets Changed
 * on this owner when its own values change.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.Utils;
    using System.Drawing;

    public class StyleSettingsInfo
    {
        private readonly AppearanceObject appearance;
        private BarStyleSettingsInfo bar;
        private Image image;

        public StyleSettingsInfo()
        {
            this.appearance = new AppearanceObject();
        }

        /// <summary>
        /// The given appearance is used directly, so writes made through this object land in the
        /// caller's appearance.
        /// </summary>
        public StyleSettingsInfo(AppearanceObject appearanceObject)
        {
            this.appearance = appearanceObject;
        }

        /// <summary>
        /// Empties the colors, applies the given font and its style, and clears the image and bar.
        /// Changed is cleared last because the Bar setter sets it. The font's Style is read, so
        /// font must not be null.
        /// </summary>
        public void Reset(Font font)
        {
            this.appearance.ForeColor = Color.Empty;
            this.appearance.BackColor = Color.Empty;
            this.appearance.Font = font;
            this.appearance.FontStyleDelta = font.Style;
            this.image = null;
            this.Bar = null;
            this.Changed = false;
        }

        public virtual System.Drawing.Color ForeColor
        {
            get => 
                this.appearance.ForeColor;
            set
            {
                if (this.appearance.ForeColor != value)
                {
                    this.appearance.ForeColor = value;
                    this.Changed = true;
                }
            }
        }

        public virtual System.Drawing.Color BackColor
        {
            get => 
                this.appearance.BackColor;
            set
            {
                if (this.appearance.BackColor != value)
                {
                    this.appearance.BackColor = value;
                    this.Changed = true;
                }
            }
        }

        public virtual System.Drawing.Font Font
        {
            get => 
                this.appearance.Font;
            set
            {
                // Fonts are compared by reference, so an equal but distinct Font instance still
                // counts as a change.
                if (!ReferenceEquals(this.appearance.Font, value))
                {
                    this.appearance.Font = value;
                    this.Changed = true;
                }
            }
        }

        public virtual System.Drawing.FontStyle FontStyleDelta
        {
            get => 
                this.appearance.FontStyleDelta;
            set
            {
                if (this.appearance.FontStyleDelta != value)
                {
                    this.appearance.FontStyleDelta = value;
                    this.Changed = true;
                }
            }
        }

        public System.Drawing.Image Image
        {
            get => 
                this.image;
            set
            {
                // Compared by reference, like Font.
                if (!ReferenceEquals(this.image, value))
                {
                    this.image = value;
                    this.Changed = true;
                }
            }
        }

        public BarStyleSettingsInfo Bar
        {
            get => 
                this.bar;
            set
            {
                // An attached bar gets this object as its Owner, so the bar's setters mark it
                // changed. Setting null also counts as a change when a bar was attached.
                if (!ReferenceEquals(this.bar, value))
                {
                    this.bar = value;
                    if (this.bar != null)
                    {
                        this.bar.Owner = this;
                    }
                    this.Changed = true;
                }
            }
        }

        /// <summary>
        /// Set by every setter that changes a value and by an owned bar; cleared by Reset or by
        /// callers.
        /// </summary>
        public bool Changed { get; set; }
    }
}
