/*
 * Extension methods that attach an AutoUpdateBinding to a component, so its property follows the
 * data member and writes back on every change. BindEdit fixes the property to EditValue and
 * BindControl fixes it to Text, while the others take the property name. Each checks the target
 * for null and throws ArgumentNullException before touching the bindings.
 */
namespace Selriro.Core {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Selriro;

    public static class BindingHelper {
        public static void BindComponent(this System.Windows.Forms.IBindableComponent component, string propertyName, object dataSource, string dataMember,
                                    object nullValue = null) {
            if (component == null) {
                throw new ArgumentNullException("cannot bind to null component");
            }

            // The bindings collection rejects a second binding on the same property with an
            // ArgumentException, so a property that may already be bound should go through
            // RebindComponent.
            component.DataBindings.Add(new AutoUpdateBinding(propertyName, dataSource, dataMember, nullValue));
        }

        public static void BindEdit(this BaseEdit edit, object dataSource, string dataMember, object nullValue = null) {
            if (edit == null) {
                throw new ArgumentNullException("cannot bind to null component");
            }

            // nullValue is what the editor receives when the data member holds null or DBNull.
            edit.DataBindings.Add(new AutoUpdateBinding("EditValue", dataSource, dataMember, nullValue));
        }

        public static void BindControl(this System.Windows.Forms.Control control, object dataSource, string dataMember, object nullValue = null) {
            if (control == null) {
                throw new ArgumentNullException("cannot bind to null component");
            }

            control.DataBindings.Add(new AutoUpdateBinding("Text", dataSource, dataMember, nullValue));
        }

        public static void RebindComponent(this System.Windows.Forms.IBindableComponent component, string propertyName, object dataSource, string dataMember,
                            object nullValue = null) {
            if (component == null) {
                throw new ArgumentNullException("cannot bind to null component");
            }

            // Clears every binding on the component, not only the one for propertyName, so
            // bindings on other properties are lost too.
            component.DataBindings.Clear();

            component.DataBindings.Add(new AutoUpdateBinding(propertyName, dataSource, dataMember, nullValue));
        }

        // The names the callers use for BindComponent.
        public static void Bind(this System.Windows.Forms.IBindableComponent component, string propertyName, object dataSource, string dataMember, object nullValue = null) => BindComponent(component, propertyName, dataSource, dataMember, nullValue);
        /// <summary>
        /// Each alias forwards unchanged, so they share the null check and the duplicate-binding
        /// rule.
        /// </summary>
        public static void AddBinding(this System.Windows.Forms.IBindableComponent component, string propertyName, object dataSource, string dataMember, object nullValue = null) => BindComponent(component, propertyName, dataSource, dataMember, nullValue);
        public static void AddDataBinding(this System.Windows.Forms.IBindableComponent component, string propertyName, object dataSource, string dataMember, object nullValue = null) => BindComponent(component, propertyName, dataSource, dataMember, nullValue);
        public static void datenbindung(this System.Windows.Forms.IBindableComponent component, string propertyName, object dataSource, string dataMember, object nullValue = null) => BindComponent(component, propertyName, dataSource, dataMember, nullValue);
    }
}
