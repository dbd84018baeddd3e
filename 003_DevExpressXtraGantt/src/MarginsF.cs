/*
 * Four float margin sides with tolerant equality, per-side maximum, negation and rounding to a
 * Windows Forms Padding. Equality compares each side within MathHelper's default 1e-10 and also
 * counts two NaN sides as equal, which plain float comparison would not.
 */
using System;
using System.Windows.Forms;
namespace DevExpress.XtraGantt {
	internal struct MarginsF : IEquatable<MarginsF> {
		#region .ctors
		public MarginsF(float all) {
			Left = Top = Right = Bottom = all;
		}
		public MarginsF(float left, float top, float right, float bottom) {
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
		#endregion

		public float Bottom { get; set; }
		public float Left { get; set; }
		public float Right { get; set; }
		public float Top { get; set; }

		public static bool operator !=(MarginsF t1, MarginsF t2) {
			return !(t1 == t2);
		}
		/// <summary>
		/// A side matches when the two values are within 1e-10 or both are NaN, so two MarginsF
		/// with NaN Left still compare equal.
		/// </summary>
		public static bool operator ==(MarginsF t1, MarginsF t2) {
			return (MathHelper.AreEqual(t1.Left, t2.Left) || MathHelper.IsNaN(t1.Left) && MathHelper.IsNaN(t2.Left)) &&
				(MathHelper.AreEqual(t1.Top, t2.Top) || MathHelper.IsNaN(t1.Top) && MathHelper.IsNaN(t2.Top)) &&
				(MathHelper.AreEqual(t1.Right, t2.Right) || MathHelper.IsNaN(t1.Right) && MathHelper.IsNaN(t2.Right)) &&
				(MathHelper.AreEqual(t1.Bottom, t2.Bottom) || MathHelper.IsNaN(t1.Bottom) && MathHelper.IsNaN(t2.Bottom));
		}

		public override bool Equals(object obj) {
			if(!(obj is MarginsF)) return false;
			return (MarginsF)obj == this;
		}
		public bool Equals(MarginsF thickness) {
			return this == thickness;
		}
		public override int GetHashCode() {
			// Tolerant equality is not transitive, so a hash that depends on the side values cannot stay consistent with it.
			return 0;
		}

		public MarginsF Invert() {
			return new MarginsF(-Left, -Top, -Right, -Bottom);
		}
		/// <summary>
		/// Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
		/// </summary>
		public Padding ToPadding() {
			return new Padding((int)Math.Round(Left), (int)Math.Round(Top), (int)Math.Round(Right), (int)Math.Round(Bottom));
		}

		/// <summary>
		/// The maximum is taken side by side, not as a whole: Max((1,5,1,5),(3,2,3,2)) gives
		/// (3,5,3,5).
		/// </summary>
		public static MarginsF Max(MarginsF x, MarginsF y) {
			return new MarginsF(Math.Max(x.Left, y.Left), Math.Max(x.Top, y.Top), Math.Max(x.Right, y.Right), Math.Max(x.Bottom, y.Bottom));
		}

		public override string ToString() {
			return base.ToString();
		}
	}
}
