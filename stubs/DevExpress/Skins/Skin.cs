// Stand-in for DevExpress.Skins.Skin: named elements, properties and colors; elements are made on first request. Skin.Default is the system look.
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.Skins {
	public class Skin {
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
		public Skin(string name) {
			Name = name;
			Properties = new SkinProperties();
			Colors = new SkinColors();
		}
		public string Name { get; private set; }
		public SkinProperties Properties { get; private set; }
		public SkinColors Colors { get; private set; }
		public SkinElement this[string elementName] {
			get {
				if(elementName == null) return null;
				SkinElement element;
				if(!elements.TryGetValue(elementName, out element)) elements.Add(elementName, element = new SkinElement(elementName));
				return element;
			}
		}
		public SkinElement AddElement(string elementName) {
			SkinElement element = new SkinElement(elementName);
			elements[elementName] = element;
			return element;
		}
		public SkinElement GetOrAddElement(string elementName) { lock (elements) return this[elementName] ?? AddElement(elementName); }
		/// <summary>The system look: a form element in control colours and the window text colour.</summary>
		public static Skin Default { get; } = CreateDefault();
		static Skin CreateDefault() {
			var skin = new Skin("Default");
			var form = skin.AddElement(CommonSkins.SkinForm);
			form.Color.BackColor = SystemColors.Control;
			form.Color.ForeColor = SystemColors.ControlText;
			skin.Colors[CommonColors.WindowText] = SystemColors.WindowText;
			return skin;
		}
		public Color TranslateColor(Color color) { return color; }
	}
}
