// Stand-in for DevExpress.XtraGrid.Views.Base.ViewAppearances: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewAppearances
    {
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }
}
