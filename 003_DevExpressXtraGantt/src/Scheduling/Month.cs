// Own type of the Gantt fragment: Month, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Scheduling {
    /// <summary>Months numbered as DateTime.Month numbers them (the yearly rules cast between the two).</summary>
    public enum Month { January = 1, February, March, April, May, June, July, August, September, October, November, December }
}
