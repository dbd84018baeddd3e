// Own type of DashboardCommon, missing from the fragment: numeric display format of a data item (type, precision, unit, group separator, currency) with XML.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DataItemNumericFormat {
		const string xmlFormatType = "FormatType";
		const string xmlPrecision = "Precision";
		const string xmlUnit = "Unit";
		const string xmlIncludeGroupSeparator = "IncludeGroupSeparator";
		const string xmlCurrencyCultureName = "CurrencyCultureName";
		/// <summary>
		/// The context may be null, as with the parameterless constructor used by DataItem. In that
		/// case changes are not reported anywhere.
		/// </summary>
		readonly IFormatOwnerContext context;
		DataItemNumericFormatType formatType;
		int precision;
		DataItemNumericFormatUnit unit;
		bool includeGroupSeparator;
		string currencyCultureName;
		public DataItemNumericFormat() : this(null) { }
		/// <summary>
		/// The defaults are the Auto type with precision 2. Unit and group separator keep their
		/// default field values, and the currency culture name is null.
		/// </summary>
		public DataItemNumericFormat(IFormatOwnerContext context) : this(context, DataItemNumericFormatType.Auto, 2) { }
		protected DataItemNumericFormat(IFormatOwnerContext context, DataItemNumericFormatType formatType, int precision) {
			this.context = context;
			this.formatType = formatType;
			this.precision = precision;
		}
		/// <summary>
		/// Each setter notifies the context on every assignment, even when the new value equals the
		/// old one.
		/// </summary>
		public DataItemNumericFormatType FormatType { get { return formatType; } set { formatType = value; OnChanged(); } }
		public int Precision { get { return precision; } set { precision = value; OnChanged(); } }
		public DataItemNumericFormatUnit Unit { get { return unit; } set { unit = value; OnChanged(); } }
		public bool IncludeGroupSeparator { get { return includeGroupSeparator; } set { includeGroupSeparator = value; OnChanged(); } }
		public string CurrencyCultureName { get { return currencyCultureName; } set { currencyCultureName = value; OnChanged(); } }
		void OnChanged() {
			if(context != null) context.OnChanged();
		}
		/// <summary>
		/// Fields are copied directly, and one notification is sent after all five are set. A null
		/// source throws a NullReferenceException.
		/// </summary>
		public void Assign(DataItemNumericFormat source) {
			formatType = source.formatType;
			precision = source.precision;
			unit = source.unit;
			includeGroupSeparator = source.includeGroupSeparator;
			currencyCultureName = source.currencyCultureName;
			OnChanged();
		}
		/// <summary>
		/// Type, precision and unit are always written. The group separator is written only when
		/// true, and the currency culture name only when not null.
		/// </summary>
		internal void SaveToXml(XElement element) {
			element.Add(new XAttribute(xmlFormatType, formatType));
			element.Add(new XAttribute(xmlPrecision, precision));
			element.Add(new XAttribute(xmlUnit, unit));
			if(includeGroupSeparator) element.Add(new XAttribute(xmlIncludeGroupSeparator, true));
			if(currencyCultureName != null) element.Add(new XAttribute(xmlCurrencyCultureName, currencyCultureName));
		}
		/// <summary>
		/// Each loader assigns the field directly, so loading raises no change notification.
		/// </summary>
		internal void LoadFromXml(XElement element) {
			XmlHelper.LoadEnum<DataItemNumericFormatType>(element, xmlFormatType, x => formatType = x);
			XmlHelper.Load<int>(element, xmlPrecision, x => precision = x);
			XmlHelper.LoadEnum<DataItemNumericFormatUnit>(element, xmlUnit, x => unit = x);
			XmlHelper.Load<bool>(element, xmlIncludeGroupSeparator, x => includeGroupSeparator = x);
			XmlHelper.Load<string>(element, xmlCurrencyCultureName, x => currencyCultureName = x);
		}
		public override bool Equals(object obj) {
			DataItemNumericFormat other = obj as DataItemNumericFormat;
			return other != null && other.formatType == formatType && other.precision == precision && other.unit == unit &&
				other.includeGroupSeparator == includeGroupSeparator && other.currencyCultureName == currencyCultureName;
		}
		public override int GetHashCode() {
			// The shift binds tighter than the XOR, so this is formatType ^ (precision << 4) ^
			// (unit << 8). For example, Number (2), precision 2 and unit 0 give 2 ^ 32 ^ 0 = 34.
			// The separator and currency name are left out of the hash, so such formats share a
			// hash while Equals still tells them apart.
			return (int)formatType ^ precision << 4 ^ (int)unit << 8;
		}
	}
}
