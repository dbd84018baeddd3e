/*
 * Exposes one column of an IDataRow as a read-only property of a fixed type, so binding code can
 * read detail rows by name. GetValue fetches the value from the row by its stored position.
 */
using System;
using System.ComponentModel;

namespace DevExpress.DashboardCommon.DataProcessing {
	public class InMemoryUnderlyingDataPropertyDescriptor : PropertyDescriptor {
        private Type type;
        private int index;

		/// <summary>
		/// Copies the type, index and name of an existing descriptor.
		/// </summary>
		public InMemoryUnderlyingDataPropertyDescriptor(InMemoryUnderlyingDataPropertyDescriptor basic) : this(basic.type, basic.index, basic.Name) {
		}
		public InMemoryUnderlyingDataPropertyDescriptor(Type type, int index, string name)
			: base(name, new Attribute[0]) {
				this.type = type;
				this.index = index;
		}
		public override bool CanResetValue(object component) {
			return false;
		}
		public override Type ComponentType {
            get { return typeof(object); }
		}
        /// <summary>
        /// Overridable, so subclasses can get the row out of another kind of component; any other
        /// object makes GetValue return null.
        /// </summary>
        protected virtual IDataRow GetDataRow(object component) {
            return component as IDataRow;
        }
		public override object GetValue(object component) {
		    IDataRow dataRow = GetDataRow(component);
            if (dataRow == null)
                return null;
			return dataRow[index];
		}
        public override bool IsReadOnly {
			get { return true; }
		}
		public override Type PropertyType {
			get { return type; }
		}
		public override void ResetValue(object component){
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
