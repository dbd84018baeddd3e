// Own type of DashboardCommon, missing from the fragment: a calculation window as the expression builder reads it: its mode, or the specific dimensions.
namespace DevExpress.DashboardCommon.Native {
	public interface IWindowDefinition {
		WindowDefinitionMode DefinitionMode { get; }
		SpecificWindowDefinition SpecificDefinition { get; }
	}
}
