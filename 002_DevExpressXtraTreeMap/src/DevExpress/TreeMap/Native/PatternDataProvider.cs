/*
 * Gives the value of one placeholder from one of the context objects, formatted with the
 * placeholder's format string if it has one.
 */
using System;
using System.Globalization;

namespace DevExpress.TreeMap.Native {
	public abstract class PatternDataProvider {
		protected PatternDataProvider(PatternConstants patternConstant) {
			PatternConstant = patternConstant;
		}
		public PatternConstants PatternConstant { get; private set; }
		protected abstract object GetValue(object context);
		/// <summary>
		/// The first context whose value is not null wins. An IFormattable value is formatted with
		/// the current culture, and an empty format counts as none. For example, 75.0 with "F1"
		/// gives "75.0". A null context array returns false with null text.
		/// </summary>
		public bool TryGetText(object[] contexts, string format, out string text) {
			text = null;
			if(contexts == null) return false;
			foreach(object context in contexts) {
				object value = GetValue(context);
				if(value == null) continue;
				IFormattable formattable = value as IFormattable;
				text = formattable != null ? formattable.ToString(string.IsNullOrEmpty(format) ? null : format, CultureInfo.CurrentCulture) : value.ToString();
				return true;
			}
			return false;
		}
	}
	public class ToolTipPatternProvider : PatternDataProvider {
		public ToolTipPatternProvider(PatternConstants patternConstant) : base(patternConstant) { }
		/// <summary>
		/// A null label becomes an empty string, so the label placeholder still counts as filled.
		/// Any other constant, such as TotalValue, returns null.
		/// </summary>
		protected override object GetValue(object context) {
			IHierarchicalItem item = context as IHierarchicalItem;
			if(item == null) return null;
			switch(PatternConstant) {
				case PatternConstants.Label: return item.Label ?? string.Empty;
				case PatternConstants.Value: return item.Value;
				default: return null;
			}
		}
	}
	public class CenterLabelPatternProvider : PatternDataProvider {
		public CenterLabelPatternProvider(PatternConstants patternConstant) : base(patternConstant) { }
		/// <summary>
		/// Both the value and total-value placeholders give the holder's TotalValue. The label
		/// placeholder gives null.
		/// </summary>
		protected override object GetValue(object context) {
			ICenterLabelPatternValueHolder holder = context as ICenterLabelPatternValueHolder;
			if(holder == null) return null;
			return PatternConstant == PatternConstants.TotalValue || PatternConstant == PatternConstants.Value ? (object)holder.TotalValue : null;
		}
	}
}
