/*
 * Describes one typed reader column as a name plus a value container that holds the current row's
 * value. The generic subclass fixes the element type T and keeps the container as
 * ValueContainer<T>, so callers can work through the non-generic base.
 */
using System;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    public abstract class TypedDataReaderColumnBase {
        readonly string name;

        public abstract Type Type { get; }
        public abstract ValueContainerBase ValueContainer { get; }

        protected TypedDataReaderColumnBase(string name) {
            this.name = name;
        }
        public string Name { get { return name; } }
    }

    class TypedDataReaderColumn<T> : TypedDataReaderColumnBase {
        readonly ValueContainer<T> typedContainer;

        public override Type Type { get { return typeof(T); } }
        public override ValueContainerBase ValueContainer { get { return typedContainer; } }

        public TypedDataReaderColumn(string name, ValueContainer<T> typedContainer) : base(name)
        {
            this.typedContainer = typedContainer;
        }
    }
}
