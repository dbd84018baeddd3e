/*
 * Handler signature for custom drawing of Gantt chart tasks.
 */
namespace DevExpress.XtraGantt {
    public delegate void CustomDrawTaskEventHandler(object sender, CustomDrawTaskEventArgs e);
}
