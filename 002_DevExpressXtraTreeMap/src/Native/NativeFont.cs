/*
 * The font a renderer draws text with; it refers to the style's font and does not own it.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public class NativeFont : IDisposable {
		public NativeFont(Font font) {
			Font = font ?? DevExpress.Utils.AppearanceObject.DefaultFont;
		}
		public Font Font { get; private set; }
		public void Dispose() { }
	}
}
