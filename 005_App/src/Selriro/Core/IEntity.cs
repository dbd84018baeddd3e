/*
 * Exposes a settable integer Identifier for any implementing type.
 */
namespace Selriro.Core
{
    public interface IEntity
    {
        int Identifier { get; set; }
    }
}
