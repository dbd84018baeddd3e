/*
 * Accepts an IDashboardCustomizationService through a setter method rather than through a property
 * or constructor.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface IDashboardCustomizationProvider {
        void SetDashboardCustomizationService(IDashboardCustomizationService dataSourceCustomizationService);
    }
}
