// Stand-in for DevExpress.Skins.SkinPaddingEdges: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public class SkinPaddingEdges {
        public SkinPaddingEdges() { }
        public SkinPaddingEdges(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public static readonly SkinPaddingEdges Empty = new SkinPaddingEdges();
        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public bool IsEmpty { get { return Left == 0 && Top == 0 && Right == 0 && Bottom == 0; } }
    }
}
