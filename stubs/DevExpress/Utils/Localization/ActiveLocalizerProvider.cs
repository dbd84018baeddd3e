// Stand-in for DevExpress.Utils.Localization.ActiveLocalizerProvider: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Localization {
    public class ActiveLocalizerProvider<T> where T : struct {
        XtraLocalizer<T> active;
        public ActiveLocalizerProvider(XtraLocalizer<T> defaultLocalizer) { active = defaultLocalizer; }
        public XtraLocalizer<T> GetActiveLocalizer() { return active; }
        public void SetActiveLocalizer(XtraLocalizer<T> localizer) { active = localizer; }
    }
}
