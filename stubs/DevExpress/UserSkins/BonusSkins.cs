// Stand-in for DevExpress.UserSkins.BonusSkins: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.UserSkins
{
    /// <summary>Registers the extra skins; the stand-ins have the system look only, so there is nothing to add.</summary>
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}
