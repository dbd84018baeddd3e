// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: a style and skin name (inherited from a parent when not set) that raise StyleChanged when set. No skins ship with the stand-ins, so the default style is Flat.
using System;
using DevExpress.Skins;
namespace DevExpress.LookAndFeel {
	public class UserLookAndFeel : ISkinProviderEx, IDisposable {
		LookAndFeelStyle style = LookAndFeelStyle.Flat;
		string skinName;
		public UserLookAndFeel() { }
		public UserLookAndFeel(object owner) { Owner = owner; }
		public object Owner { get; }
		public UserLookAndFeel ParentLookAndFeel { get; set; }
		public event EventHandler StyleChanged;
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public LookAndFeelStyle Style {
			get { return style; }
			set { if(style != value) { style = value; OnStyleChanged(); } }
		}
		public string SkinName {
			get { return skinName ?? ParentLookAndFeel?.SkinName ?? SkinStyle.DevExpress; }
			set { if(skinName != value) { skinName = value; OnStyleChanged(); } }
		}
		public virtual UserLookAndFeel ActiveLookAndFeel { get { return ParentLookAndFeel?.ActiveLookAndFeel ?? this; } }
		public virtual string ActiveSkinName { get { return ActiveLookAndFeel == this ? SkinName : ActiveLookAndFeel.ActiveSkinName; } }
		public ActiveLookAndFeelStyle ActiveStyle { get { return ActiveLookAndFeelStyle.Skin; } }
		protected virtual ISkinProviderEx SkinProviderEx { get { return this; } }
		public BaseLookAndFeelPainters Painter { get; } = new BaseLookAndFeelPainters();
		protected virtual void OnStyleChanged() {
			if(StyleChanged != null) StyleChanged(this, EventArgs.Empty);
		}
		public virtual void Dispose() { StyleChanged = null; }
	}
}
