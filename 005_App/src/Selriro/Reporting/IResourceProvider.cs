/*
 * Supplies a list name string and a ResourceManager instance.
 */
using System.Resources;

namespace Selriro.Reporting
{
    public interface IResourceProvider
    {
        string GetListName();

        ResourceManager GetResources();
    }
}
