/*
 * Color definitions that resolve to a Color against a DashboardPalette, produce a display string
 * and convert to a ColorDefinition for the color scheme. PaletteColor looks the color up by index,
 * and UserColor holds a fixed color. DesignerColor wraps a definition and forwards both calls to
 * it. InheritedColor decorates the wrapped text in gray with an inherited suffix. NotAppliedColor
 * has no definition and overrides both members.
 */
using System.Linq;
using System.Text;

using System.Drawing;

using DevExpress.DashboardCommon.Localization;

namespace DevExpress.DashboardCommon.Native {
	public abstract class ColorDefinitionBase {
		public abstract Color GetColor(DashboardPalette palette);
		public abstract string GetDisplayText();

		public abstract ColorDefinition ToColorSchemeDefinition();
	}
	public class DesignerColor {
		private ColorDefinitionBase colorDefinition;
		/// <summary>
		/// Leaves the definition null, so subclasses built this way must override GetColor and
		/// GetDisplayText, as NotAppliedColor does.
		/// </summary>
		protected DesignerColor() { }
		public DesignerColor(ColorDefinitionBase colorDefinition) {
			this.colorDefinition = colorDefinition;
		}
		public virtual Color GetColor(DashboardPalette palette) {
			return colorDefinition.GetColor(palette);
		}
		public virtual string GetDisplayText() {
			return colorDefinition.GetDisplayText();
		}
		public ColorDefinitionBase GetDefinition() {
			return colorDefinition;
		}
	}
	public class InheritedColor : DesignerColor {
		public InheritedColor(ColorDefinitionBase colorDefinition) : base(colorDefinition) { }
		/// <summary>
		/// Appends the localized inherited label after the wrapped definition's text, separated by
		/// a space, all inside a gray color tag.
		/// </summary>
		public override string GetDisplayText() {
			StringBuilder sb = new StringBuilder();
			sb.Append("<color=gray>");
			sb.Append(base.GetDisplayText());
			sb.Append(" ");
			sb.Append(DashboardLocalizer.GetString(DashboardStringId.ColorInherited));
			sb.Append("</color>");
			return sb.ToString();
		}
	}
	public class NotAppliedColor : DesignerColor {
		public NotAppliedColor() { }
		public override Color GetColor(DashboardPalette palette) {
			return Color.Empty;
		}
		public override string GetDisplayText() {
			StringBuilder sb = new StringBuilder();
			sb.Append("<i>");
			sb.Append(DashboardLocalizer.GetString(DashboardStringId.ColorAutoAssignedNotApplied));
			sb.Append("</i>");
			return sb.ToString();
		}
	}
	public class PaletteColor : ColorDefinitionBase {
		private int index;
		public int ColorIndex { get { return index; } }
		public PaletteColor() { }
		public PaletteColor(int index) {
			this.index = index;
		}
		public override Color GetColor(DashboardPalette palette) {
			// The stored index goes to the palette indexer unchanged, so the same definition
			// yields whatever color each given palette holds at that position.
			return palette[index];
		}
		public override string GetDisplayText() {
			StringBuilder sb = new StringBuilder();
			sb.Append(DashboardLocalizer.GetString(DashboardStringId.ColorPaletteIndex))
				.Append(" ")
				.Append(index.ToString());
			return sb.ToString();
		}

		public override ColorDefinition ToColorSchemeDefinition() {
			return new ColorDefinition(index);
		}
	}
	public class UserColor : ColorDefinitionBase {
		private Color color;
		public Color Color { get { return color; } }
		public UserColor() { }
		public UserColor(Color color) {
			this.color = color;
		}
		public override Color GetColor(DashboardPalette palette) {
			return color;
		}
		public override string GetDisplayText() {
			// Uses System.Drawing formatting, such as "Color [Red]" for a named color.
			return color.ToString();
		}

		public override ColorDefinition ToColorSchemeDefinition() {
			return new ColorDefinition(color);
		}

		/// <summary>
		/// Shared instance holding Color.Empty; ColorRepository uses it for scheme entries that
		/// carry no color definition.
		/// </summary>
		public static readonly UserColor Empty = new UserColor(Color.Empty);
	}
}
