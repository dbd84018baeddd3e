/*
 * Supplies a coloring scheme definition and, per repository key, a list of object-array value
 * rows.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native {
    public interface IColoringValuesProvider {
        ColoringSchemeDefinition GetColoringScheme();
        IList<object[]> GetColoringValues(ColorRepositoryKey repositoryKey);
    }
}
