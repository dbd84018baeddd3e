// Stand-in for DevExpress.DataAccess.Wizard.Services.CancellationTokenHook: lets a wait form's cancel button cancel a token source.
using System.Threading;
namespace DevExpress.DataAccess.Wizard.Services {
	public class CancellationTokenHook : ISupportCancel {
		readonly CancellationTokenSource source;
		public CancellationTokenHook(CancellationTokenSource source) { this.source = source; }
		public void Cancel() { source.Cancel(); }
	}
}
