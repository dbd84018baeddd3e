// Stand-in for DevExpress.XtraScheduler.BaseViewAppearance: a named set of appearances made by CreateAppearances.
using System;
using System.Collections.Generic;
using DevExpress.Utils;
namespace DevExpress.XtraScheduler {
	public class BaseViewAppearance {
		readonly Dictionary<string, AppearanceObject> appearances = new Dictionary<string, AppearanceObject>();
		public BaseViewAppearance() { CreateAppearances(); }
		public IEnumerable<string> Names { get { return appearances.Keys; } }
		protected virtual void CreateAppearances() { }
		protected AppearanceObject CreateAppearance(string name) {
			AppearanceObject result = new AppearanceObject();
			appearances[name] = result;
			return result;
		}
	}
}
