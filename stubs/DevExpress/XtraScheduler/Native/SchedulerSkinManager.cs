// Stand-in for the scheduler skin manager: a per-skin cache of values read from the skin.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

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
