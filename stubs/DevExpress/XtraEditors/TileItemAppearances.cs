// Stand-in for DevExpress.XtraEditors.TileItemAppearances: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }
}
