/*
 * Handler signature for custom drawing of timescale header columns.
 */
namespace DevExpress.XtraGantt {
    public delegate void CustomDrawTimescaleColumnEventHandler(object sender, CustomDrawTimescaleColumnEventArgs e);
}
