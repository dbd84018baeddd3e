/*
 * Integer scales of several widths map whole numbers onto the 0..1 slider range and snap the
 * slider thumbs to whole steps. The base keeps the span as Delta, and each subclass sets it in its
 * constructor to EndValue minus StartValue. Normalizing divides the offset from the start by
 * Delta. The inverse multiplies by Delta and rounds back to the value type.
 */
using System;
using System.Linq;
using DevExpress.DashboardCommon.ViewModel;
using System.Windows.Forms;
namespace DevExpress.DashboardCommon.Viewer {
	public abstract class IntRangeClientScaleBase<T> : ContiniousRangeClientScale<T> {
		protected double Delta { get; set; }
		protected override bool Validated { get { return Delta > 0; } }
		protected IntRangeClientScaleBase(RangeClientScaleData scaleData)
			: base(scaleData) {
		}
		/// <summary>
		/// Rewrites the range's minimum and maximum in place to the nearest whole step, then hands
		/// the info to SetValidatedRange. An empty scale returns false and leaves the range
		/// untouched.
		/// </summary>
		public override bool ValidateRange(DevExpress.XtraEditors.NormalizedRangeInfo info) {
			if(IsEmpty)
				return false;
			DevExpress.XtraEditors.RangeControlNormalizedRange range = info.Range;
			range.Minimum = ValidateNormalizedValue(range.Minimum);
			range.Maximum = ValidateNormalizedValue(range.Maximum);
			SetValidatedRange(info);
			return true;
		}
		private double ValidateNormalizedValue(double normalizedValue) {
			if(!Validated)
				return normalizedValue;
			// Rounds to the nearest multiple of 1/Delta. With Delta 10, 0.34 becomes 3/10 = 0.3
			// and 0.36 becomes 0.4. When Delta is not positive the value passes through unchanged,
			// so there is no division by zero.
			return Convert.ToInt64(normalizedValue * Delta) / Delta;
		}
	}
	public class IntRangeClientScale : IntRangeClientScaleBase<int> {
		public IntRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
			Delta = EndValue - StartValue;
		}
		protected override double GetContiniousNormalizedValueInternal(object value) {
			int intValue = Convert.ToInt32(value);
			return Convert.ToDouble(intValue - StartValue) / Delta;
		}
		protected override int GetRealValue(double normalizedValue) {
			return StartValue + Convert.ToInt32(normalizedValue * Delta);
		}
	}
	public class ByteRangeClientScale : IntRangeClientScaleBase<byte> {
		public ByteRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
			Delta = EndValue - StartValue;
		}
		protected override double GetContiniousNormalizedValueInternal(object value) {
			int intValue = Convert.ToInt32(value);
			return Convert.ToDouble(intValue - StartValue) / Delta;
		}
		protected override byte GetRealValue(double normalizedValue) {
			// The inner ToByte caps the scaled offset at 255 before the cast, and the outer one
			// caps the sum. Start 200 with half of a 50 span gives 200 + 25 = 225.
			return ToByte(StartValue + ToByte(normalizedValue*Delta));
		}
		byte ToByte(double value) {
			return (byte)Math.Min(255,value);
		}
	}
	public class ShortRangeClientScale : IntRangeClientScaleBase<short> {
		public ShortRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
			Delta = EndValue - StartValue;
		}
		protected override short GetRealValue(double normalizedValue) {
			return (short)(StartValue + Convert.ToInt16(normalizedValue * Delta));
		}
		protected override double GetContiniousNormalizedValueInternal(object value) {
			short longValue = Convert.ToInt16(value);
			return Convert.ToDouble(longValue - StartValue) / Delta;
		}
	}
	public class LongRangeClientScale : IntRangeClientScaleBase<long> {
		public LongRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
			Delta = EndValue - StartValue;
		}
		protected override long GetRealValue(double normalizedValue) {
			return StartValue + Convert.ToInt64(normalizedValue*Delta);
		}
		protected override double GetContiniousNormalizedValueInternal(object value) {
			long longValue = Convert.ToInt64(value);
			return Convert.ToDouble(longValue - StartValue) / Delta;
		}
	}
}
