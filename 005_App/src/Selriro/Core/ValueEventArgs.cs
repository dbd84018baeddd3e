/*
 * Carries one value of type T to event handlers, which may replace it through the setter.
 */
namespace Selriro.Core {
    using Selriro;

    public class ValueEventArgs<T> {
        public ValueEventArgs(T value) {
            Value = value;
        }

        public T Value { get; set; }
    }
}
