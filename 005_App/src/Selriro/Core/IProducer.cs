/*
 * Covariant producer: an IProducer of a derived type converts to an IProducer of its base type.
 */
namespace Selriro.Core
{
    public interface IProducer<out T>
    {
        T GetValue();
    }
}
