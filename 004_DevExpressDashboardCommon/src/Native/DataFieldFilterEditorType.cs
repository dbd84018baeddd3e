/*
 * Selects which editor a data field filter uses: plain text, a combo box or a date-time editor.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataFieldFilterEditorType {
        Text,
        ComboBox,
        DateTime
    }
}
