/*
 * Holds the settings for a data bar: color, axis options, normalized value, zero position and
 * sign. Each setter stores only a differing value and then reports the change to the owning
 * StyleSettingsInfo. As a result, the owner's style is marked changed whenever its bar changes.
 */
namespace DevExpress.DashboardCommon.Native
{
    using System.Drawing;

    public class BarStyleSettingsInfo : IBarStyleSettingsInfo
    {
        private Color color;
        private bool showBarOnly;
        private bool allowNegativeAxis;
        private bool drawAxis;
        private decimal normalizedValue;
        private decimal zeroPosition;
        private bool isNegativeNumber;

        /// <summary>
        /// Without an Owner, changes are still stored but no flag is raised; StyleSettingsInfo.Bar
        /// sets the Owner when the bar is attached.
        /// </summary>
        private void Changed()
        {
            if (this.Owner != null)
            {
                this.Owner.Changed = true;
            }
        }

        public Color Color
        {
            get => 
                this.color;
            set
            {
                // An equal value skips both the write and the notification, so assigning the same
                // value again leaves the owner's Changed flag as it was.
                if (this.color != value)
                {
                    this.color = value;
                    this.Changed();
                }
            }
        }

        public bool ShowBarOnly
        {
            get => 
                this.showBarOnly;
            set
            {
                if (this.showBarOnly != value)
                {
                    this.showBarOnly = value;
                    this.Changed();
                }
            }
        }

        public bool AllowNegativeAxis
        {
            get => 
                this.allowNegativeAxis;
            set
            {
                if (this.allowNegativeAxis != value)
                {
                    this.allowNegativeAxis = value;
                    this.Changed();
                }
            }
        }

        public bool DrawAxis
        {
            get => 
                this.drawAxis;
            set
            {
                if (this.drawAxis != value)
                {
                    this.drawAxis = value;
                    this.Changed();
                }
            }
        }

        public decimal NormalizedValue
        {
            get => 
                this.normalizedValue;
            set
            {
                // Decimal comparison ignores trailing zeros, so 0.5 and 0.50 count as equal and do
                // not notify.
                if (this.normalizedValue != value)
                {
                    this.normalizedValue = value;
                    this.Changed();
                }
            }
        }

        public decimal ZeroPosition
        {
            get => 
                this.zeroPosition;
            set
            {
                if (this.zeroPosition != value)
                {
                    this.zeroPosition = value;
                    this.Changed();
                }
            }
        }

        public bool IsNegativeNumber
        {
            get => 
                this.isNegativeNumber;
            set
            {
                if (this.isNegativeNumber != value)
                {
                    this.isNegativeNumber = value;
                    this.Changed();
                }
            }
        }

        /// <summary>
        /// Receives the change notifications from every setter here; set when the bar is attached,
        /// and also settable directly.
        /// </summary>
        public StyleSettingsInfo Owner { get; set; }
    }
}
