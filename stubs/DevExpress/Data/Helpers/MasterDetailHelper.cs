// Stand-in for DevExpress.Data.Helpers.MasterDetailHelper: resolves a data source and member to a list.
using System.Collections;
using System.Windows.Forms;
namespace DevExpress.Data.Helpers {
	public static class MasterDetailHelper {
		public static IList GetDataSource(object dataSource, string dataMember) {
			return GetDataSource(null, dataSource, dataMember);
		}
		public static IList GetDataSource(BindingContext context, object dataSource, string dataMember) {
			if(dataSource == null) return null;
			object list = ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty);
			IList result = list as IList;
			if(result != null) return result;
			IEnumerable enumerable = list as IEnumerable;
			if(enumerable == null || list is string) return null;
			ArrayList items = new ArrayList();
			foreach(object item in enumerable) items.Add(item);
			return items;
		}
	}
}
