// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.LookAndFeel {
    using DevExpress.Skins;
    /// <summary>Look and feel settings: skin name and style, inherited from a parent when set.</summary>
    public class UserLookAndFeel : ISkinProviderEx {
        string skinName;
        public UserLookAndFeel(object owner) { Owner = owner; }
        public object Owner { get; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public string SkinName { get { return skinName ?? ParentLookAndFeel?.SkinName ?? SkinStyle.DevExpress; } set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public event EventHandler StyleChanged;
        public virtual UserLookAndFeel ActiveLookAndFeel { get { return ParentLookAndFeel?.ActiveLookAndFeel ?? this; } }
        public virtual string ActiveSkinName { get { return ActiveLookAndFeel == this ? SkinName : ActiveLookAndFeel.ActiveSkinName; } }
        public ActiveLookAndFeelStyle ActiveStyle { get { return ActiveLookAndFeelStyle.Skin; } }
        protected virtual ISkinProviderEx SkinProviderEx { get { return this; } }
        public BaseLookAndFeelPainters Painter { get; } = new BaseLookAndFeelPainters();
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}
