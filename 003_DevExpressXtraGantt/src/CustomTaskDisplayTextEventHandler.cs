/*
 * Handler signature for customizing the display text of tasks.
 */
namespace DevExpress.XtraGantt {
    public delegate void CustomTaskDisplayTextEventHandler(object sender, CustomTaskDisplayTextEventArgs e);
}
