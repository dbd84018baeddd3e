// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: a style and skin name that raise StyleChanged when set. No skins ship with the stand-ins, so the default style is Flat.
using System;
namespace DevExpress.LookAndFeel {
	public class UserLookAndFeel : IDisposable {
		LookAndFeelStyle style = LookAndFeelStyle.Flat;
		string skinName = string.Empty;
		public event EventHandler StyleChanged;
		public LookAndFeelStyle Style {
			get { return style; }
			set { if(style != value) { style = value; OnStyleChanged(); } }
		}
		public string SkinName {
			get { return skinName; }
			set { if(skinName != value) { skinName = value ?? string.Empty; OnStyleChanged(); } }
		}
		public string ActiveSkinName { get { return style == LookAndFeelStyle.Skin ? skinName : string.Empty; } }
		protected virtual void OnStyleChanged() {
			if(StyleChanged != null) StyleChanged(this, EventArgs.Empty);
		}
		public virtual void Dispose() { StyleChanged = null; }
	}
}
