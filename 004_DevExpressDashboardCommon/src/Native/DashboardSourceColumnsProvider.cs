/*
 * Gives validation code the name and type of every column in a set of named sources, looked up by
 * source name. Create copies the columns once into new arrays, and GetColumns returns the array
 * for a source, or null when the name is unknown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native
{
    class DashboardSourceColumnsProvider : ISourceColumnsProvider
    {
        public static DashboardSourceColumnsProvider Create(Dictionary<string, ITypedColumnarData> sourcesData)
        {
            // A new dictionary and new arrays are built here, so sources added to the original
            // dictionary later are not seen.
            return new DashboardSourceColumnsProvider(sourcesData.ToDictionary(p => p.Key, p => p.Value.Select(c => (IValidationColumn)new ValidationColumn(c.Name, c.Type)).ToArray()));
        }

        readonly Dictionary<string, IValidationColumn[]> sourcesColumns;
        
        DashboardSourceColumnsProvider(Dictionary<string, IValidationColumn[]> sourcesColumns)
        {
            DXContract.Requires(sourcesColumns != null);
            this.sourcesColumns = sourcesColumns;
        }

        IValidationColumn[] ISourceColumnsProvider.GetColumns(Source source)
        {
            IValidationColumn[] result = null;
            // An unknown source name yields null, not an empty array.
            if (!sourcesColumns.TryGetValue(source.Name, out result))
                return null;
            return result;
        }
    }
}
