/*
 * Holds a color-table key together with its server color table. The parameterless constructor
 * leaves both properties null.
 */
namespace DevExpress.DashboardCommon.Native {
    public class ColorTablePair {
        public ColorRepositoryKey Key { get; set; }
        public ServerColorTable Table { get; set; }
        public ColorTablePair () { }
        public ColorTablePair (ColorRepositoryKey key, ServerColorTable table) {
            Key = key;
            Table = table;
        }
    }
}
