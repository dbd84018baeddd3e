// Stand-in for DevExpress.XtraEditors.ClientRangeChangedEventHandler: raised when a range control client changes the selected range.
namespace DevExpress.XtraEditors {
	public delegate void ClientRangeChangedEventHandler(object sender, RangeControlRangeEventArgs e);
}
