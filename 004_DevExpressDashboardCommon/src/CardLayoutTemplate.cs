/*
 * Base for card layout templates. It keeps the minimum and maximum card width, and it tells its
 * owning Context about changes unless those changes are batched between BeginUpdate and EndUpdate.
 * It also serves as the context for its own elements and layouts, forwarding their changes through
 * the same gate. Subclasses supply the type, display name, layout and a fresh instance. Clone uses
 * these for an XML round trip.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Utils;
using DevExpress.Xpo;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Localization;

namespace DevExpress.DashboardCommon {
	public abstract class CardLayoutTemplate : ICardLayoutContext {
		internal const string XmlType = "Type";
		const string xmlMinWidth = "MinWidth";
		const string xmlMaxWidth = "MaxWidth";
		const string xmlLayout = "Layout";

		const int DefaultMinWidth = 200;
		const int MinAllowedWidth = 1;

		readonly DevExpress.DataAccess.Native.Locker locker = new DevExpress.DataAccess.Native.Locker();

		int minWidth;
		int? maxWidth;

		protected internal abstract CardLayoutTemplateType Type { get; }
		protected abstract string ClassName { get; }
		
		public abstract CardLayout GetLayout();
		protected internal abstract CardLayoutTemplate CreateInstance();

		[
		Description("Gets or sets the minimum width of the card content in pixels."),
		DefaultValue(DefaultMinWidth)
		]
		public int MinWidth {
			get { return minWidth; }
			set {
				// Setting the current value returns early, with no validation and no notification.
				// Values below 1 throw. There is no check against MaxWidth.
				if (minWidth != value) {
					if(value < MinAllowedWidth)
						throw new ArgumentException(DashboardLocalizer.GetString(DashboardStringId.MessageInvalidCardLayoutTemplateMinWidth));
					minWidth = value;
					OnChanged();
				}
			}
		}

		[
		Description("Gets or sets the maximum width of the card content in pixels."),
		DefaultValue(null)
		]
		public int? MaxWidth {
			get { return maxWidth; }
			set {
				if (maxWidth != value) {
					// A null value compares false against 1, so null passes and means no upper
					// limit.
					if (value < MinAllowedWidth)
						throw new ArgumentException(DashboardLocalizer.GetString(DashboardStringId.MessageInvalidCardLayoutTemplateMaxWidth));
					maxWidth = value;
					OnChanged();
				}
			}
		}
		internal ICardLayoutContext Context { get; set; }
		protected virtual int DefaultMinimumWidth {
			get { return DefaultMinWidth; }
		}
		protected virtual int? DefaultMaximumWidth {
			get { return null; }
		}

		/// <summary>
		/// The virtual default is read here, so the centered template starts at 270 and other
		/// templates start at 200.
		/// </summary>
		protected CardLayoutTemplate() {
			minWidth = DefaultMinimumWidth;
		}

		public void BeginUpdate() {
			locker.Lock();
		}
		/// <summary>
		/// EndUpdate always sends one notification, even if nothing changed while locked.
		/// </summary>
		public void EndUpdate() {
			locker.Unlock();
			OnChanged();
		}

		public void ResetSpecificSettingsToDefault() {
			MaxWidth = DefaultMaximumWidth;
		}

		/// <summary>
		/// Clone saves into a temporary element and loads it into a new instance of the same
		/// concrete type. The clone has no Context, so it reports changes to no one.
		/// </summary>
		internal CardLayoutTemplate Clone() {
			XElement element = new XElement(xmlLayout);
			SaveToXml(element);
			CardLayoutTemplate clone = CreateInstance();
			clone.LoadFromXml(element);
			return clone;
		}

		protected internal virtual void SaveToXml(XElement element) {
			if (minWidth != DefaultMinWidth || DefaultMinimumWidth != DefaultMinWidth)
				element.Save(xmlMinWidth, minWidth);
			if (maxWidth != null)
				element.Save(xmlMaxWidth, maxWidth.Value);
			element.Save(XmlType, Type);
		}
		/// <summary>
		/// Loading sets fields directly, with no range check and no notification. A missing
		/// MaxWidth attribute resets the limit to null, while a missing MinWidth leaves the current
		/// value.
		/// </summary>
		protected internal virtual void LoadFromXml(XElement element) {
			element.Load(xmlMinWidth, (minSize) => {
				minWidth = minSize;
			});
			string maxWidthValue = element.GetAttributeValue(xmlMaxWidth);
			if (!string.IsNullOrEmpty(maxWidthValue))
				maxWidth = maxWidthValue.FromString<int>();
			else
				maxWidth = null;
		}
		
		public override string ToString() {
			return ClassName;
		}
		/// <summary>
		/// While locked, changes are dropped rather than queued. EndUpdate sends the single
		/// catch-up call.
		/// </summary>
		protected void OnChanged() {
			if (!locker.IsLocked && (Context != null))
				Context.OnChanged();
		}

		void ICardLayoutContext.OnChanged() {
			OnChanged();
		}
	}
}
