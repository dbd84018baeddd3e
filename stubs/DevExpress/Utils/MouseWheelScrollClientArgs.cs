// Stand-in for DevExpress.Utils.MouseWheelScrollClientArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public class MouseWheelScrollClientArgs : EventArgs {
        public MouseWheelScrollClientArgs(MouseEventArgs e) { Location = e.Location; Delta = e.Delta; Button = e.Button; }
        public Point Location { get; }
        public int Delta { get; }
        public MouseButtons Button { get; }
        public bool Horizontal { get; set; }
    public int X { get { return Location.X; } }
    public int Distance { get { return Delta; } }
    public bool InPixels { get; set; }
    }
}
