/*
 * Handler signature for format rule collection changes, taking
 * FormatRuleCollectionChangedEventArgs.
 */
namespace DevExpress.DashboardCommon.Native {
    public delegate void FormatRuleCollectionChangedEventHandler(object sender, FormatRuleCollectionChangedEventArgs e);
}
