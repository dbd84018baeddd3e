// Own type of DashboardCommon, missing from the fragment: a window given by explicit dimension names instead of axes.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Specific-mode window definition that keeps its dimensions as unique names; DimensionNames is
	/// what is copied, saved, loaded, compared and hashed, while no member here reads or writes
	/// Dimensions.
	/// </summary>
	public class SpecificWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "SpecificWindowDefinition";
		const string xmlDimension = "Dimension";
		const string xmlUniqueName = "UniqueName";
		public SpecificWindowDefinition() : base(WindowDefinitionMode.Specific) { }
		public List<string> DimensionNames { get; } = new List<string>();
		// The dimensions the window is given by, as the item resolves them.
		public List<Dimension> Dimensions { get; } = new List<Dimension>();
		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new SpecificWindowDefinition();
		}
		protected override void AssignCore(MeasureCalculationWindowDefinition source) {
			base.AssignCore(source);
			SpecificWindowDefinition specific = source as SpecificWindowDefinition;
			if(specific != null) {
				DimensionNames.Clear();
				// Replaces rather than merges names; a source of another window type keeps the
				// current names after the base copy.
				DimensionNames.AddRange(specific.DimensionNames);
			}
		}
		protected override XElement SaveToXmlInternal() {
			// Writes one Dimension child per name, in list order, carrying the name in a
			// UniqueName attribute; names A, B give two children.
			return new XElement(xmlName, DimensionNames.Select(name => new XElement(xmlDimension, new XAttribute(xmlUniqueName, name))));
		}
		protected override void LoadFromXmlInternal(XElement element) {
			DimensionNames.Clear();
			// A Dimension element without the attribute adds a null name.
			DimensionNames.AddRange(element.Elements(xmlDimension).Select(e => XmlHelper.GetAttributeValue(e, xmlUniqueName)));
		}
		public override bool Equals(object obj) {
			SpecificWindowDefinition other = obj as SpecificWindowDefinition;
			// Order matters: names A, B and B, A are not equal.
			return other != null && other.DimensionNames.SequenceEqual(DimensionNames);
		}
		public override int GetHashCode() {
			// The name count as hash agrees with Equals, since equal sequences have equal lengths.
			return DimensionNames.Count;
		}
	}
}
