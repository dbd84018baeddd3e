/*
 * Typed exporter and producer; its object-returning and T-returning GetValue methods share a
 * signature, so at least one must be implemented explicitly.
 */
using ClassBook.Forms;
using Selriro.Core;

namespace App.Pupils
{
    public interface ISeriesSource<T> : IExporter, IValueProvider, IProducer<T>
    {
        void Export(T item, CloneOptions options = default);
    }
}
