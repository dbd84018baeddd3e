/*
 * Builds owned elements and attaches them to a hierarchical owner.
 */
namespace DevExpress.XtraTreeMap.Native {
	public static class ElementHelper {
		public static void ChangeOwner(HierarchicalElement newOwner, IOwnedElement element) {
			// The owner changes only when it differs and the new owner itself implements
			// IOwnedElement. A null owner is never assigned.
			if(newOwner != element.Owner) {
				IOwnedElement owner = newOwner as IOwnedElement;
				if(owner != null) {
					element.Owner = newOwner;
				}
			}
		}
		public static T CreateTreeMapElement<T>(HierarchicalElement owner) where T : IOwnedElement, new() {
			T element = new T();;
			ChangeOwner(owner, element);
			return element;
		}
	}
}
