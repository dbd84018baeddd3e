// Stand-in for DevExpress.Utils.Localization.XtraResXLocalizer: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Localization {
    using System.Resources;
    /// <summary>Reads strings from a resource manager and falls back to the strings of the embedded localizer.</summary>
    public abstract class XtraResXLocalizer<T> : XtraLocalizer<T> where T : struct {
        readonly XtraLocalizer<T> embedded;
        ResourceManager manager;
        protected XtraResXLocalizer(XtraLocalizer<T> embeddedLocalizer) { embedded = embeddedLocalizer; }
        protected abstract ResourceManager CreateResourceManagerCore();
        public override XtraLocalizer<T> CreateResXLocalizer() { return this; }
        protected override void PopulateStringTable() { }
        public override string GetLocalizedString(T id) {
            try {
                string value = (manager ?? (manager = CreateResourceManagerCore()))?.GetString(id.ToString());
                if(value != null) return value;
            } catch(MissingManifestResourceException) { }
            return embedded.GetLocalizedString(id);
        }
    }
}
