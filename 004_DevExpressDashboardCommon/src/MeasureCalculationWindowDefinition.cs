// Own type of DashboardCommon, missing from the fragment: base of the window definitions: the shared mode, clone/assign, XML by element name.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Subclasses supply their own XML form, and this base handles the definition mode, equality
	/// and the creation of instances from XML.
	/// </summary>
	public abstract class MeasureCalculationWindowDefinition : ClonableModelBase<MeasureCalculationWindowDefinition>, IWindowDefinition {
		protected const string xmlDefinitionMode = "DefinitionMode";
		/// <summary>
		/// The factory is keyed by XML element name. If two xmlName constants are equal, the
		/// initializer throws when the type is first used. A subclass missing from this table loads
		/// as null.
		/// </summary>
		static readonly Dictionary<string, Func<MeasureCalculationWindowDefinition>> factory = new Dictionary<string, Func<MeasureCalculationWindowDefinition>>() {
			{ CardWindowDefinition.xmlName, () => new CardWindowDefinition() },
			{ ChartWindowDefinition.xmlName, () => new ChartWindowDefinition() },
			{ GridWindowDefinition.xmlName, () => new GridWindowDefinition() },
			{ PieWindowDefinition.xmlName, () => new PieWindowDefinition() },
			{ PivotWindowDefinition.xmlName, () => new PivotWindowDefinition() },
			{ GaugeWindowDefinition.xmlName, () => new GaugeWindowDefinition() },
			{ ScatterWindowDefinition.xmlName, () => new ScatterWindowDefinition() },
			{ SpecificWindowDefinition.xmlName, () => new SpecificWindowDefinition() },
		};
		WindowDefinitionMode definitionMode;
		protected MeasureCalculationWindowDefinition(WindowDefinitionMode mode) {
			definitionMode = mode;
		}
		internal WindowDefinitionMode DefinitionModeInternal {
			get { return definitionMode; }
			set {
				// Changed is raised only on a real change, so assigning the current mode does
				// nothing.
				if(definitionMode != value) {
					definitionMode = value;
					RaiseChanged();
				}
			}
		}
		WindowDefinitionMode IWindowDefinition.DefinitionMode { get { return definitionMode; } }
		/// <summary>
		/// This is null unless the instance is a SpecificWindowDefinition.
		/// </summary>
		SpecificWindowDefinition IWindowDefinition.SpecificDefinition { get { return this as SpecificWindowDefinition; } }
		public event EventHandler Changed;
		protected override void OnChanged() {
			Changed?.Invoke(this, EventArgs.Empty);
		}
		protected override void AssignCore(MeasureCalculationWindowDefinition source) {
			// The mode is copied into the field directly, skipping the property, so assigning
			// raises no change notification by itself.
			definitionMode = source.definitionMode;
		}
		protected abstract XElement SaveToXmlInternal();
		protected abstract void LoadFromXmlInternal(XElement element);
		internal XElement SaveToXml() {
			return SaveToXmlInternal();
		}
		internal static MeasureCalculationWindowDefinition CreateFromXml(XElement element) {
			Func<MeasureCalculationWindowDefinition> create;
			// A null element or an unknown name returns null instead of throwing. Only LocalName
			// is checked, so the XML namespace is ignored.
			if(element == null || !factory.TryGetValue(element.Name.LocalName, out create))
				return null;
			MeasureCalculationWindowDefinition definition = create();
			// A new instance is made first, and then the subclass reads its own attributes from
			// the element.
			definition.LoadFromXmlInternal(element);
			return definition;
		}
		public override bool Equals(object obj) {
			MeasureCalculationWindowDefinition other = obj as MeasureCalculationWindowDefinition;
			// At this level only the runtime type and the mode are compared.
			return other != null && other.GetType() == GetType() && other.definitionMode == definitionMode;
		}
		public override int GetHashCode() {
			// The hash mixes the same two values that Equals compares, so equal instances hash
			// alike.
			return GetType().GetHashCode() ^ (int)definitionMode;
		}
	}
}
