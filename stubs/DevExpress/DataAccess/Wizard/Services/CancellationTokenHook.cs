// Stand-in for DevExpress.DataAccess.Wizard.Services.CancellationTokenHook: wraps the token source of a load for a wait form (no wait form here cancels).
using System.Threading;
namespace DevExpress.DataAccess.Wizard.Services {
	public class CancellationTokenHook : ISupportCancel {
		public CancellationTokenHook(CancellationTokenSource source) { }
	}
}
