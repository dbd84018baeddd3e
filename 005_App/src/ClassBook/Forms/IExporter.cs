/*
 * Value provider that also accepts an object to export, with optional CloneOptions.
 */
using Selriro.Core;

namespace ClassBook.Forms
{
    public interface IExporter : IValueProvider
    {
        void Export(object item, CloneOptions options = default);
    }
}
