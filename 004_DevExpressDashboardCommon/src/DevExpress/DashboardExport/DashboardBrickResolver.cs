/*
 * Registers a default factory under the name FormatConditionBarBrick, so printing can rebuild
 * conditional-formatting bar bricks by that name.
 */
using DevExpress.XtraPrinting.Native;

namespace DevExpress.DashboardExport {
    static class DashboardBrickResolver {
        public static void RegisterBrickFactory() {
            BrickFactory.RegisterFactory("FormatConditionBarBrick", new DefaultBrickFactory<FormatConditionBarBrick>());
        }
    }
}
