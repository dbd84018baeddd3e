/*
 * Tolerant comparisons for doubles and sizes, plus a NaN test that reads the raw IEEE 754 bits
 * through an overlaid ulong.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
namespace DevExpress.XtraGantt {
	internal static class MathHelper {
		[StructLayout(LayoutKind.Explicit)]
		struct NanUnion {
			[FieldOffset(0)]
			internal double DoubleValue;
			[FieldOffset(0)]
			internal ulong UintValue;
		}
		public const double Epsilon = 1e-10;
		/// <summary>
		/// The comparison is strict, so values exactly delta apart are unequal, and any NaN input
		/// gives false.
		/// </summary>
		public static bool AreEqual(double x, double y, double delta = 1e-10) {
			return Math.Abs(x - y) < delta;
		}
		public static bool AreEqual(SizeF s1, SizeF s2, double delta = 1e-10) {
			return MathHelper.AreEqual(s1.Width, s2.Width, delta) && MathHelper.AreEqual(s1.Height, s2.Height, delta);
		}
		internal static bool IsNaN(double value) {
			NanUnion t = new NanUnion();
			t.DoubleValue = value;
			// The mask includes the sign bit, so both signs of an all-ones exponent match; a zero
			// significand there means infinity, not NaN.
			ulong exp = t.UintValue & 0xfff0000000000000;
			ulong sig = t.UintValue & 0x000fffffffffffff;
			return (exp == 0x7ff0000000000000 || exp == 0xfff0000000000000) && (sig != 0);
		}
	}
}
