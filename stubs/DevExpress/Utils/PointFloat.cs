// Stand-in for DevExpress.Utils.PointFloat: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public PointFloat(PointF point) { X = point.X; Y = point.Y; }
        public static implicit operator PointF(PointFloat p) { return new PointF(p.X, p.Y); }
        public static implicit operator PointFloat(PointF p) { return new PointFloat(p); }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
