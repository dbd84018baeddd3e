/*
 * Generic base for computed grid columns. Subclasses supply typed GetValueInternal and
 * SetValueInternal, while this class does the casts from object and reports ComponentType and
 * PropertyType from the type arguments. The read-only and reset flags are fixed at construction,
 * and values are never marked for serialization.
 */
using System;
using System.ComponentModel;

namespace Selriro.UserInterface
{
    internal abstract class DefaultPropertyDescriptor<TComponent, TProperty> : PropertyDescriptor
    {
        private readonly bool isReadOnly;
        private readonly bool canResetValue;

        protected DefaultPropertyDescriptor(string name, Attribute[] attrs = null, bool isReadOnly = true, bool canResetValue = false) : base(name, attrs)
        {
            this.isReadOnly = isReadOnly;
            this.canResetValue = canResetValue;
        }

        public override bool CanResetValue(object component)
        {
            return canResetValue;
        }

        /// <summary>
        /// The casts throw when the component or the value is not of the expected type, and a null
        /// value for a value-type TProperty such as int throws as well.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            SetValueInternal((TComponent)component, (TProperty)value);
        }

        protected abstract TProperty GetValueInternal(TComponent component);

        protected abstract void SetValueInternal(TComponent component, TProperty value);

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }

        /// <summary>
        /// Casts the component and hands it to the subclass, so every read runs the subclass
        /// computation afresh.
        /// </summary>
        public override object GetValue(object component)
        {
            return GetValueInternal((TComponent)component);
        }

        public override Type ComponentType
        {
            get { return typeof(TComponent); }
        }

        public override bool IsReadOnly
        {
            get { return isReadOnly; }
        }

        public override Type PropertyType
        {
            get { return typeof(TProperty); }
        }
    }
    
}
