/*
 * Gives report data lists readable captions: the list names itself through its IResourceProvider
 * and turns each field path into a resource key, recording unresolved keys in one static list
 * shared by all lists.
 */
using System.Collections.Generic;
using System.Resources;
using DevExpress.Data;

namespace Selriro.Reporting
{
    public class ReportViewModelList<TItem> : List<TItem>, IDisplayNameProvider
    {
        private readonly IResourceProvider resourceProvider;

        public ReportViewModelList(IResourceProvider resourceProvider)
        {
            this.resourceProvider = resourceProvider;
        }

        public string GetDataSourceDisplayName()
        {
            return resourceProvider.GetListName();
        }

        public string GetFieldDisplayName(string[] fieldAccessors)
        {
            if (fieldAccessors == null || fieldAccessors.Length == 0)
                return null;

            var key = string.Empty;
            foreach (var item in fieldAccessors)
            {
                // The underscore goes only between parts, so {"Pupil","Name"} becomes "Pupil_Name"
                // while a single accessor {"Name"} stays "Name".
                if (!string.IsNullOrEmpty(key) && fieldAccessors.Length > 1) key += "_";
                key += item;
            }
            var result = resourceProvider.GetResources().GetString(key);
            if (string.IsNullOrEmpty(result) && !ResourceAnalyser.UnknownResources.Contains(key))
            {
                ResourceAnalyser.UnknownResources.Add(key);
            }

            // A missing resource falls back to the key itself, but an empty resource string is
            // returned as empty.
            return result ?? key;
        }
    }

    public static class ResourceAnalyser
    {
        public static readonly List<string> UnknownResources = new List<string>();

        public static void PrintUnknownResources()
        {
            foreach (var item in UnknownResources)
            {
            }
        }
    }
}
