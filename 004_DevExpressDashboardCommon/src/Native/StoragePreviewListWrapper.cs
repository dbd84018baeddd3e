// Own type of DashboardCommon, missing from the fragment: preview rows of a data storage, each an array of column values.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native {
	public class StoragePreviewListWrapper : List<object[]> {
	}
}
