// Stand-in for DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraSplashScreen {
    public interface IOverlaySplashScreenHandle {
        void Close();
    }
}
