// Stand-in for DevExpress.Xpo.Generators.CollectionCriteriaPatcher: settings for patching collection criteria in a generated select.
namespace DevExpress.Xpo.Generators {
	public class CollectionCriteriaPatcher {
		public CollectionCriteriaPatcher(bool caseSensitive, object typesManager) { CaseSensitive = caseSensitive; TypesManager = typesManager; }
		public bool CaseSensitive { get; private set; }
		public object TypesManager { get; private set; }
	}
}
