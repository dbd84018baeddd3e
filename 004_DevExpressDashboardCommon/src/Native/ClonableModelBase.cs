/*
 * Copies a DataItem into a new Dimension or Measure (null in, null out). It also defines a
 * self-typed base for models that are cloned by assignment: Assign and Clone run AssignCore inside
 * BeginUpdate/EndUpdate, so change notification waits until the copy is done.
 */
namespace DevExpress.DashboardCommon.Native {
	#region Dashboard
	public static class DataItemExtensions {
		public static Dimension CloneToDimension(this DataItem dataItem) {
			if (dataItem != null) {
				Dimension res = new Dimension();
				res.Assign(dataItem);
				return res;
			}
			return null;
		}
		public static Measure CloneToMeasure(this DataItem dataItem) {
			if (dataItem != null) {
				Measure res = new Measure();
				res.Assign(dataItem);
				return res;
			}
			return null;
		}
		public static string GetUniqueId(this DataItem dataItem) {
			if (dataItem == null) {
				return null;
			}
			return dataItem.UniqueId;
		}
	}

	public abstract class ClonableModelBase<T> where T : ClonableModelBase<T> {
		/// <summary>
		/// Update nesting depth. OnChanged is raised only when EndUpdate brings it back to zero or
		/// below, so two BeginUpdate calls need two EndUpdate calls before anything is raised.
		/// </summary>
		int lockUpdate;

		protected abstract T CreateInstance();
		protected abstract void OnChanged();

		protected abstract void AssignCore(T source);

		protected void RaiseChanged() {
			if (lockUpdate <= 0)
				OnChanged();
		}

		internal void Assign(T calc) {
			BeginUpdate();
			try {
				AssignCore(calc);
			} finally {
				EndUpdate();
			}
		}

		internal T Clone() {
			T res = CreateInstance();
			res.Assign((T)this);
			return res;
		}

		public void BeginUpdate() {
			lockUpdate++;
		}
		public void EndUpdate() {
			CancelUpdate();
			RaiseChanged();
		}
		internal void CancelUpdate() {
			lockUpdate--;
		}
	}

	#endregion
}
