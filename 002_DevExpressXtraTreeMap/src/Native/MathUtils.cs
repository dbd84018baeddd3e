/*
 * Rounding, ceiling and degree/radian conversion helpers.
 */
using System;
namespace DevExpress.XtraTreeMap.Native {
	public static class MathUtils {
		public static int StrongRound(double value) {
			// Rounds halves away from zero: 2.5 gives 3 and -2.5 gives -3, whereas Math.Round by
			// default gives 2 for 2.5.
			return Math.Sign(value) * (int)(Math.Abs(value) + 0.5);
		}
		public static int Ceiling(double doubleNumber) {
			return (int)Math.Ceiling(doubleNumber);
		}
		public static double Degree2Radian(double angleDegree) {
			return angleDegree * Math.PI / 180d;
		}
		public static double Radian2Degree(double angleRadian) {
			return angleRadian * 180d / Math.PI;
		}
	}
}
