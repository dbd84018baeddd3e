// Stand-in for the scheduler skin manager: a per-skin cache of values read from the skin.
using System;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
namespace DevExpress.XtraScheduler.Native {
	public static class SchedulerSkinManager {
		public static readonly object GlobalLock = new object();
		static readonly Dictionary<string, object> cache = new Dictionary<string, object>();
		public static T GetOrLoadSkinValue<T>(UserLookAndFeel lookAndFeel, string name, Func<Skin, T> loader) {
			Skin skin = SchedulerSkins.GetSkin(lookAndFeel);
			string key = skin.Name + "|" + name + "|" + typeof(T).Name;
			lock (cache) {
				object v;
				if (!cache.TryGetValue(key, out v)) cache[key] = v = loader(skin);
				return (T)v;
			}
		}
	}
}
