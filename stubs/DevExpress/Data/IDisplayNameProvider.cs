// Stand-in for DevExpress.Data.IDisplayNameProvider: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public interface IDisplayNameProvider
    {
    }
}
