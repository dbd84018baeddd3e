// Stand-in for the DevExpress.Data.Extensions list helpers: the members the parts call.
using System.Collections.Generic;

namespace DevExpress.Data.Extensions
{
    public static class CollectionExtensions
    {
        public static bool IsValidIndex<T>(this IList<T> list, int index)
        {
            return list != null && index >= 0 && index < list.Count;
        }
    }
}
