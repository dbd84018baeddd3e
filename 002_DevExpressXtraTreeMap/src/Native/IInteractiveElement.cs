/*
 * An element whose highlight and selection can be set; it also exposes its children, a group flag
 * and its source object.
 */
using System.Collections.Generic;
namespace DevExpress.XtraTreeMap.Native {
	public interface IInteractiveElement : IGroupValueProvider {
		bool IsHighlighted { get; set; }
		bool IsSelected { get; set; }
		IEnumerable<IInteractiveElement> Children { get; }
		bool IsGroup { get; }
		object Source { get; }
	}
}
