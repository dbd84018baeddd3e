// Own type of DashboardCommon, missing from the fragment: typed base of the measure calculations: clone, assign and equality by the derived fields.
namespace DevExpress.DashboardCommon {
	public abstract class BaseCalculation<T> : MeasureCalculation where T : BaseCalculation<T>, new() {
		protected abstract bool Equals(T other);
		protected abstract void AssignCore(T source);
		protected override MeasureCalculation CreateInstance() {
			return new T();
		}
		protected override void AssignCore(MeasureCalculation source) {
			T typed = source as T;
			if(typed != null)
				AssignCore(typed);
		}
		public override bool Equals(object obj) {
			T other = obj as T;
			return other != null && Equals(other);
		}
		public override int GetHashCode() {
			return typeof(T).GetHashCode();
		}
	}
}
