/*
 * Notification collection that can be written as one string (items joined by ';') and rebuilt
 * from it; derived collections parse the parts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap {
	public abstract class TreeMapNotificationCollection<T> : NotificationCollection<T> {
		public const char Separator = ';';
		protected TreeMapNotificationCollection() { }
		protected TreeMapNotificationCollection(string str) {
			if(!string.IsNullOrEmpty(str))
				CreateCollection(str, Separator);
		}
		protected abstract void CreateCollection(string str, char separator);
		public override string ToString() {
			List<string> parts = new List<string>();
			foreach(T item in InnerList)
				parts.Add(Convert.ToString(item, CultureInfo.CurrentCulture));
			return string.Join(Separator.ToString(), parts.ToArray());
		}
	}
}
