/*
 * Gives color repositories: one calculated per item name, and a global one.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IColoringCacheProvider {
        ColorRepository CalculateLocalColoringCache(string itemName);
        ColorRepository GetGlobalColoringCache();
    }
}
