/*
 * Exposes one slot of an object[] row as a read-only, typed property for data binding, using the
 * index and type given at construction.
 */
using System;
using System.ComponentModel;
namespace DevExpress.DashboardCommon.Native {
	public class StoragePropertyDescriptor : PropertyDescriptor {
		int i;
		Type type;
		public StoragePropertyDescriptor(string name, int i, Type type) : base(name, null) {
			this.i = i;
			this.type = type;
		}
		public override bool CanResetValue(object component) {
			return false;
		}
		public override Type ComponentType {
			get { return typeof(StoragePreviewListWrapper); }
		}
		public override object GetValue(object component) {
			// The component must be an object[] longer than i, otherwise the cast or the indexing
			// throws. ComponentType still reports StoragePreviewListWrapper.
			return ((object[])component)[i];
		}
		public override bool IsReadOnly {
			get { return true; }
		}
		public override Type PropertyType {
			get { return type; }
		}
		public override void ResetValue(object component) {
			throw new NotSupportedException();
		}
		public override void SetValue(object component, object value) {
			throw new NotSupportedException();
		}
		public override bool ShouldSerializeValue(object component) {
			return false;
		}
	}
}
