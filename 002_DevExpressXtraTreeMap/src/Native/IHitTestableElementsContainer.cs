/*
 * Exposes the top-level elements that a hit test starts from.
 */
using System.Collections.Generic;

namespace DevExpress.XtraTreeMap.Native {
	public interface IHitTestableElementsContainer {
		IEnumerable<IHitTestableElement> HitTestableElements { get; }
	}
}
