// Stand-in for DevExpress.Skins.SkinManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    /// <summary>Keeps one skin per product and skin name.</summary>
    public class SkinManager {
        readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
        public static SkinManager Default { get; } = new SkinManager();
        public Skin GetSkin(SkinProductId product, string skinName) {
            string key = product + "/" + (skinName ?? "DevExpress Style");
            if(!skins.TryGetValue(key, out Skin skin)) skins.Add(key, skin = new Skin(skinName));
            return skin;
        }
    }
}
