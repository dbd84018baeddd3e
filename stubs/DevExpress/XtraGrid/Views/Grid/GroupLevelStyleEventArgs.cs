// Stand-in for DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GroupLevelStyleEventArgs : EventArgs
    {
        /// <summary>
        /// Never set, so always 0 and null, unlike DevExpress.
        /// </summary>
        public int Level { get; }
        public AppearanceObject LevelAppearance { get; }
    }
}
