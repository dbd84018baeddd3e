/*
 * Supplies the list display name and resource manager from PupilReportViewModelResources to report
 * lists that look up field captions.
 */
using System.Resources;
using Selriro.Reporting.Resources;

namespace Selriro.Reporting
{
    public class PupilReportViewModelResourceProvider : IResourceProvider
    {
        public string GetListName()
        {
            return PupilReportViewModelResources.ListName;
        }

        public ResourceManager GetResources()
        {
            return PupilReportViewModelResources.ResourceManager;
        }
    }
}
