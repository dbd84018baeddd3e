/*
 * Counts references with a plain int, starting at zero; HasReferences is true only while the count
 * is above zero.
 */
namespace DevExpress.DataAccess {
    public class ReferenceCounter {
        int refCount;

        public bool HasReferences { get { return refCount > 0; } }

        public void AddReference() {
            refCount += 1;
        }
        public void RemoveReference() {
            refCount -= 1;
        }
    }
}
