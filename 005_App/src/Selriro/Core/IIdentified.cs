/*
 * Exposes a settable integer Id, separate from IEntity's Identifier property.
 */
namespace Selriro.Core
{
    public interface IIdentified
    {
        int Id { get; set; }
    }
}
