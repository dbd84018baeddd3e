/*
 * Handler signature for supplying timescale rulers on request.
 */
namespace DevExpress.XtraGantt {
	public delegate void RequestTimescaleRulersEventHandler(object sender, RequestTimescaleRulersEventArgs e);
}
