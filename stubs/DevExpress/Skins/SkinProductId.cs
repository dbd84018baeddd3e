// Stand-in for DevExpress.Skins.SkinProductId: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public enum SkinProductId { Common, Grid, Scheduler, WinFormsGantt }
}
