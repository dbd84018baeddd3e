/*
 * Fills a text pattern such as "{L}: {V:F1}" from context objects. Each placeholder is taken from
 * the holder's data provider; a placeholder no provider can fill stays as written.
 */
using System.Collections.Generic;
using System.Text;

namespace DevExpress.TreeMap.Native {
	public class PatternParser {
		/// <summary>
		/// Keys are upper case, and lookups trim and upper-case the placeholder, so "{ v }" matches
		/// "V".
		/// </summary>
		static readonly Dictionary<string, PatternConstants> placeholders = new Dictionary<string, PatternConstants> {
			{ "L", PatternConstants.Label },
			{ "V", PatternConstants.Value },
			{ "TV", PatternConstants.TotalValue }
		};
		readonly string pattern;
		readonly IPatternHolder holder;
		/// <summary>
		/// Stays an empty array until SetContext is called. With it empty, TryGetText returns false
		/// and every placeholder is left as written.
		/// </summary>
		object[] context = new object[0];
		public PatternParser(string pattern, IPatternHolder holder) {
			this.pattern = pattern ?? string.Empty;
			this.holder = holder;
		}
		public void SetContext(params object[] context) {
			this.context = context ?? new object[0];
		}
		/// <summary>
		/// Copies literal text up to each '{', then resolves the text up to the next '}'. A '{'
		/// with no closing '}' makes the rest be copied verbatim. For example, "{L}: {V:F1}" with
		/// label Asia and value 75 gives "Asia: 75.0".
		/// </summary>
		public string GetText() {
			StringBuilder result = new StringBuilder();
			int i = 0;
			while(i < pattern.Length) {
				int open = pattern.IndexOf('{', i);
				if(open < 0) {
					result.Append(pattern, i, pattern.Length - i);
					break;
				}
				int close = pattern.IndexOf('}', open + 1);
				if(close < 0) {
					result.Append(pattern, i, pattern.Length - i);
					break;
				}
				result.Append(pattern, i, open - i);
				string placeholder = pattern.Substring(open + 1, close - open - 1);
				string format = null;
				// Only the first colon splits the placeholder, so "{V:0:00}" gets the format
				// "0:00".
				int colon = placeholder.IndexOf(':');
				if(colon >= 0) {
					format = placeholder.Substring(colon + 1);
					placeholder = placeholder.Substring(0, colon);
				}
				string text = null;
				PatternConstants constant;
				if(holder != null && placeholders.TryGetValue(placeholder.Trim().ToUpperInvariant(), out constant)) {
					PatternDataProvider provider = holder.GetDataProvider(constant);
					if(provider == null || !provider.TryGetText(context, format, out text)) text = null;
				}
				// An unknown placeholder, a missing provider or an unfilled provider leaves the
				// original text, braces included.
				result.Append(text ?? pattern.Substring(open, close - open + 1));
				i = close + 1;
			}
			return result.ToString();
		}
	}
}
