/*
 * Adds plain and selected appearance slots for dependency links to the timeline appearance set.
 * The CreateAppearances override creates both, and read-only properties expose them so the
 * designer serializes their contents.
 */
using System.ComponentModel;
using DevExpress.Utils;
namespace DevExpress.XtraScheduler {
	#region GanttViewAppearance
	public class GanttViewAppearance : TimelineViewAppearance {
		AppearanceObject dependency;
		AppearanceObject selectedDependency;
		[DescriptionAttribute("Gets the appearance settings used to paint a dependency within the View.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject Dependency { get { return dependency; } }
		/// <summary>
		/// The designer finds ShouldSerializeX and ResetX methods by name, so these private pairs
		/// decide whether each appearance is saved and how it is reset.
		/// </summary>
		bool ShouldSerializeDependency() { return Dependency.ShouldSerialize(); }
		void ResetDependency() { Dependency.Reset(); }
		[DescriptionAttribute("Gets the appearance settings used to paint a selected dependency within the View.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject SelectedDependency { get { return selectedDependency; } }
		bool ShouldSerializeSelectedDependency() { return SelectedDependency.ShouldSerialize(); }
		void ResetSelectedDependency() { SelectedDependency.Reset(); }
		protected override void CreateAppearances() {
			// The base call runs first so the inherited appearances exist before the two extra
			// ones are added.
			base.CreateAppearances();
			// These are the only assignments, so both properties return null until this override
			// has run.
			this.dependency = CreateAppearance("Dependency");
			this.selectedDependency = CreateAppearance("SelectedDependency");
		}
	}
	#endregion
}
