// Stand-in for DevExpress.Skins.Skin: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    /// <summary>A named set of skin elements, properties and colors; elements are made on first request.</summary>
    public class Skin {
        readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public Skin(string name) { Name = name; }
        public string Name { get; }
        public SkinProperties Properties { get; } = new SkinProperties();
        public SkinColors Colors { get; } = new SkinColors();
        public SkinElement this[string name] {
            get {
                if(name == null) return null;
                if(!elements.TryGetValue(name, out SkinElement element)) elements.Add(name, element = new SkinElement(name));
                return element;
            }
        }
    }
}
