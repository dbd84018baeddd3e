/*
 * Runs an automatic update: fetches the setup package and unpacks it for the revision history
 * form to start. No update source is set up here (the publisher's server is not part of this
 * repository), so Run reports that and fails; the form shows the message.
 */
namespace Selriro.Core
{
    using System;
    using System.Threading;

    public class AutoUpdater
    {
        private readonly UpdateProgress progress;
        private readonly CancellationTokenSource cancellation;

        public AutoUpdater(UpdateProgress progress, CancellationTokenSource cancellation)
        {
            this.progress = progress;
            this.cancellation = cancellation;
        }

        public void Run()
        {
            cancellation?.Token.ThrowIfCancellationRequested();
            ((IProgress<int>)progress.NumericProgressEvent).Report(0);
            ((IProgress<string>)progress.TextProgressEvent).Report("Keine Update-Quelle eingerichtet.");
            throw new InvalidOperationException("Es ist keine Update-Quelle eingerichtet; das Update kann nicht geladen werden.");
        }
    }
}
