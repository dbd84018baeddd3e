// Stand-in for DevExpress.Utils.Drawing.ObjectPainter: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    public class ObjectPainter {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) {
            if(painter == null || e == null) return;
            e.Cache = cache;
            painter.DrawObject(e);
            e.Cache = null;
        }
        /// <summary>
        /// This only attaches the cache; unlike the library, it never asks the painter to calculate
        /// bounds.
        /// </summary>
        public static void CalcObjectBoundsCache(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { e.Cache = cache; }
        public static Rectangle CalcObjectMinBounds(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) {
            if(painter == null) return Rectangle.Empty;
            e.Cache = cache;
            return painter.CalcObjectMinBounds(e);
        }
    }
}
