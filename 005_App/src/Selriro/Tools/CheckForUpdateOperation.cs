/*
 * Runs the update check synchronously on the caller's thread and raises CheckFinished from the
 * finally block, so listeners hear back even when the check throws. In that case the result keeps
 * false and a null RevisionHistory. The exception lands in OccuredException, which Check never
 * resets.
 */
namespace Selriro.Tools {
    using System;
    using DevExpress.XtraEditors;
    using Selriro;
    using Selriro.Core;

    internal class CheckForUpdateOperation {
        public void Check() {
            var result = new UpdateCheckResult();

            try {
                RevisionHistory revisionHistory;
                result.IsNewerVersionAvailable = UpdateHelper.GetIsNewerVersionAvailable(out revisionHistory);
                result.RevisionHistory = revisionHistory;
            } catch (Exception ex) {
                OccuredException = ex;
            } finally {
                OnCheckFinished(new ValueEventArgs<UpdateCheckResult>(result));
            }
        }

        public Exception OccuredException { get; set; }

        public event EventHandler<ValueEventArgs<UpdateCheckResult>> CheckFinished;

        /// <summary>
        /// Raises the <see cref="E:CheckFinished"/> event.
        /// </summary>
        /// <param name="e">the event args</param>
        protected virtual void OnCheckFinished(ValueEventArgs<UpdateCheckResult> e) {
            // Copying the delegate first stops a handler that unsubscribes on another thread from
            // causing a null call.
            EventHandler<ValueEventArgs<UpdateCheckResult>> handler = CheckFinished;
            if (handler != null) handler(this, e);
        }
    }
}
