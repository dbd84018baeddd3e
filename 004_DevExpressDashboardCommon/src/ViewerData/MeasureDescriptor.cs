// Own type of DashboardCommon, missing from the fragment: a measure of multidimensional data and how its values are formatted.
using System;
using System.Globalization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.ViewerData {
	/// <summary>
	/// MultiDimensionalData keys these descriptors by ID, and a later descriptor with the same ID
	/// replaces the earlier one. Stored values are found by this exact descriptor object.
	/// </summary>
	public class MeasureDescriptor {
		/// <summary>
		/// NumericFormat stays null here, so Format falls back to plain current-culture text.
		/// </summary>
		public MeasureDescriptor(string id, string name) : this(id, name, null) { }
		public MeasureDescriptor(string id, string name, NumericFormatViewModel format) {
			ID = id;
			Name = name;
			NumericFormat = format;
		}
		public string ID { get; }
		public string Name { get; }
		public NumericFormatViewModel NumericFormat { get; }
		public string DataMember { get; set; }
		public SummaryType SummaryType { get; set; }
		internal MeasureDescriptorInternal InternalDescriptor { get; } = new MeasureDescriptorInternal();
		/// <summary>
		/// A null value gives an empty string. When NumericFormat is set, a new formatter is built
		/// on every call. Otherwise 1234.5 becomes "1234.5" under a culture that uses a point as
		/// the decimal separator, or "1234,5" under one that uses a comma.
		/// </summary>
		public string Format(object value) {
			if(value == null) return string.Empty;
			if(NumericFormat != null) return FormatterBase.CreateFormatter(NumericFormat).Format(value);
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}
	}
}
