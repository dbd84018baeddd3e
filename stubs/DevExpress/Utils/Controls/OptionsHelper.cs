// Stand-in for DevExpress.Utils.Controls.OptionsHelper: text of an options object (its set properties).
using System.ComponentModel;
using System.Linq;
namespace DevExpress.Utils.Controls {
	public static class OptionsHelper {
		public static string GetObjectText(object obj) {
			if(obj == null) return string.Empty;
			var parts = TypeDescriptor.GetProperties(obj).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable)
				.Select(p => new { p.Name, Value = p.GetValue(obj) }).Where(p => p.Value != null).Select(p => p.Name + " = " + p.Value);
			return "(" + string.Join(", ", parts) + ")";
		}
	}
}
