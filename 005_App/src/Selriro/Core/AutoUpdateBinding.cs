/*
 * A Binding subclass whose constructors all turn formatting on and use
 * DataSourceUpdateMode.OnPropertyChanged, so the data source gets each change as the bound
 * property changes instead of on validation. The static helpers move values by hand: the Read
 * methods copy from the data source into the control, and the Write methods copy from the control
 * back to the data source, for one named property or for every binding on the control.
 */
namespace Selriro.Core {
    using System;
    using System.Windows.Forms;
    using Selriro;
    using DevExpress.XtraEditors;

    public class AutoUpdateBinding : Binding {
        public AutoUpdateBinding(string propertyName, object dataSource, string dataMember) : base(propertyName, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged) { }

        public AutoUpdateBinding(string propertyName, object dataSource, string dataMember, object nullValue) : base(propertyName, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, nullValue) { }

        public AutoUpdateBinding(string propertyName, object dataSource, string dataMember, object nullValue, string formatString) : base(propertyName, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, nullValue, formatString) { }

        public AutoUpdateBinding(string propertyName, object dataSource, string dataMember, object nullValue, string formatString, System.IFormatProvider formatInfo)
            : base(propertyName, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, nullValue, formatString, formatInfo) { }

        /// <summary>
        /// Does nothing for a null control, a control without bindings, or a property name with no
        /// binding, since the collection's indexer returns null then.
        /// </summary>
        public static void ReadBoundValue(Control control, string propertyName) {
            if (control != null && control.DataBindings.Count > 0) {
                var binding = control.DataBindings[propertyName];
                if (binding != null)
                    binding.ReadValue();
            }
        }

        public static void ReadAllBindings(Control control) {
            if (control != null && control.DataBindings.Count > 0) {
                // Bindings are visited in collection order, and each ReadValue overwrites its
                // control property from its data member.
                foreach (var item in control.DataBindings) {
                    var binding = item as Binding;
                    if (binding != null)
                        binding.ReadValue();
                }
            }
        }

        public static void WriteBoundValue(Control control, string propertyName) {
            if (control != null && control.DataBindings.Count > 0) {
                var binding = control.DataBindings[propertyName];
                if (binding != null)
                    binding.WriteValue();
            }
        }

        /// <summary>
        /// Same walk as ReadAllBindings but in the other direction, so values the user typed reach
        /// the data source.
        /// </summary>
        public static void WriteAllBindings(Control control) {
            if (control != null && control.DataBindings.Count > 0) {
                foreach (var item in control.DataBindings) {
                    var binding = item as Binding;
                    if (binding != null)
                        binding.WriteValue();
                }
            }
        }
    }
}
