// Stand-in for DevExpress.Utils.Design.CollectionTypeConverter: shows a collection as "(Collection)".
using System;
using System.ComponentModel;
using System.Globalization;
namespace DevExpress.Utils.Design {
	public class CollectionTypeConverter : TypeConverter {
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string)) return "(Collection)";
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
