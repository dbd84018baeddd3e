/*
 * Holds the font choice for exported documents: a name, a GDI character set and a switch that
 * decides whether the two are applied. GetDashboardFontInfo turns them into a DashboardFontInfo,
 * and Assign copies all three values from another instance.
 */
namespace DevExpress.DashboardCommon {
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.Utils.Controls;

    public class ExportFontInfo {
        string fontName;
        byte gdiCharSet;
        bool useCustomFontInfo;

        /// <summary>
        /// The designer edits this with the standard font-name picker and converter; null is the
        /// default and means no name was chosen.
        /// </summary>
        [
        Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design", typeof(UITypeEditor)),
        DefaultValue((string)null),
        NotifyParentProperty(true),
        TypeConverter(typeof(FontConverter.FontNameConverter)),
        Localizable(false),
        Description("Gets or sets the name of the font used in the exported document.")
        ]
        public string Name {
            get { return fontName; }
            set {
                fontName = value;
            }
        }
        [
        DefaultValue((byte)0),
        NotifyParentProperty(true),
        Description("Gets or sets a value that specifies the GDI character set used by the current font.")
        ]
        public byte GdiCharSet {
            get { return gdiCharSet; }
            set {
                gdiCharSet = value;
            }
        }
        [
        DefaultValue(false),
        NotifyParentProperty(true),
        Description("Gets or sets whether custom font settings are used in the exported document.")
        ]
        public bool UseCustomFontInfo {
            get { return useCustomFontInfo; }
            set {
                useCustomFontInfo = value;
            }
        }
        public override string ToString() {
            return OptionsHelper.GetObjectText(this);
        }
        /// <summary>
        /// The source must be non-null; reading its Name throws otherwise.
        /// </summary>
        internal void Assign(ExportFontInfo fontInfo) {
            Name = fontInfo.Name;
            GdiCharSet = fontInfo.GdiCharSet;
            UseCustomFontInfo = fontInfo.UseCustomFontInfo;
        }
        internal DashboardFontInfo GetDashboardFontInfo() {
            // While UseCustomFontInfo is false, an empty DashboardFontInfo is returned. Name and
            // GdiCharSet stay stored, so switching the flag back on restores them unchanged.
            return useCustomFontInfo? new DashboardFontInfo { Name = fontName, GdiCharSet = gdiCharSet } : new DashboardFontInfo();
        }
    }
}
