/*
 * Handler signature for custom drawing of task dependency lines.
 */
namespace DevExpress.XtraGantt {
    public delegate void CustomDrawTaskDependencyEventHandler(object sender, CustomDrawTaskDependencyEventArgs e);
}
