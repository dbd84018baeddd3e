// Stand-in for DevExpress.Data.Helpers.SecurityHelper: whether the process may take a GDI device context.
using System;
using System.Drawing;
namespace DevExpress.Data.Helpers {
	public static class SecurityHelper {
		public static bool IsUnmanagedCodeGrantedAndCanUseGetHdc {
			get {
				try {
					using(Bitmap bitmap = new Bitmap(1, 1))
					using(Graphics graphics = Graphics.FromImage(bitmap)) {
						IntPtr hdc = graphics.GetHdc();
						graphics.ReleaseHdc(hdc);
						return true;
					}
				} catch {
					return false;
				}
			}
		}
	}
}
