// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: a style and skin name that raise StyleChanged when set, inherited from a parent look and feel when one is set. No skins ship with the stand-ins, so the default style is Flat.
using System;
using DevExpress.Skins;
namespace DevExpress.LookAndFeel {
	public class UserLookAndFeel : IDisposable, ISkinProviderEx {
		LookAndFeelStyle style = LookAndFeelStyle.Flat;
		string skinName = string.Empty;
		public UserLookAndFeel() { }
		public UserLookAndFeel(object owner) { Owner = owner; }
		public object Owner { get; private set; }
		public UserLookAndFeel ParentLookAndFeel { get; set; }
		public event EventHandler StyleChanged;
		public LookAndFeelStyle Style {
			get { return style; }
			set { if(style != value) { style = value; OnStyleChanged(); } }
		}
		public string SkinName {
			get { return skinName; }
			set { if(skinName != value) { skinName = value ?? string.Empty; OnStyleChanged(); } }
		}
		public virtual UserLookAndFeel ActiveLookAndFeel { get { return ParentLookAndFeel != null ? ParentLookAndFeel.ActiveLookAndFeel : this; } }
		public virtual string ActiveSkinName {
			get {
				UserLookAndFeel active = ActiveLookAndFeel;
				if(active != this) return active.ActiveSkinName;
				return style == LookAndFeelStyle.Skin ? skinName : string.Empty;
			}
		}
		public ActiveLookAndFeelStyle ActiveStyle {
			get {
				UserLookAndFeel active = ActiveLookAndFeel;
				return (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), (active == this ? style : active.Style).ToString());
			}
		}
		protected virtual ISkinProviderEx SkinProviderEx { get { return this; } }
		public BaseLookAndFeelPainters Painter { get; } = new BaseLookAndFeelPainters();
		protected virtual void OnStyleChanged() {
			if(StyleChanged != null) StyleChanged(this, EventArgs.Empty);
		}
		public virtual void Dispose() { StyleChanged = null; }
	}
}
