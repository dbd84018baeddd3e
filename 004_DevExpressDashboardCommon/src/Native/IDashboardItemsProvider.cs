namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardItemsProvider {
        object FindDashboardItem(string componentName);
    }
}
