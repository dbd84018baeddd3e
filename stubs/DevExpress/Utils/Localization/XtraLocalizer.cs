// Stand-in for DevExpress.Utils.Localization.XtraLocalizer: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Localization {
    /// <summary>A table of strings by id; the active localizer of an id type comes from its provider.</summary>
    public abstract class XtraLocalizer<T> where T : struct {
        static ActiveLocalizerProvider<T> provider;
        readonly Dictionary<T, string> strings = new Dictionary<T, string>();
        bool populated;
        public static void SetActiveLocalizerProvider(ActiveLocalizerProvider<T> value) { provider = value; }
        public static XtraLocalizer<T> Active {
            get { return provider?.GetActiveLocalizer(); }
            set { if(provider == null) provider = new DefaultActiveLocalizerProvider<T>(value); else provider.SetActiveLocalizer(value); }
        }
        public abstract XtraLocalizer<T> CreateResXLocalizer();
        protected abstract void PopulateStringTable();
        protected void AddString(T id, string value) { strings[id] = value; }
        public virtual string GetLocalizedString(T id) {
            if(!populated) { populated = true; PopulateStringTable(); }
            return strings.TryGetValue(id, out string value) ? value : string.Empty;
        }
    }
}
