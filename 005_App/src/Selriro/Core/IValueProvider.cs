/*
 * Untyped counterpart of IProducer, whose GetValue returns the value as object.
 */
namespace Selriro.Core
{
    public interface IValueProvider
    {
        object GetValue();
    }
}
