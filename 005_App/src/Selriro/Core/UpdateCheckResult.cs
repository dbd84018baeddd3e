namespace Selriro.Core {
    using System;
    using Selriro.Tools;

    /// <summary>
    /// Represents the result of a <see cref="CheckForUpdateOperation"/>.
    /// </summary>
    public class UpdateCheckResult {

        /// <summary>
        /// Gets the <see cref="DateTime"/> of the newest build. This value is only valid, if newer version is avaible.
        /// </summary>
        public DateTime GetBuildDate() {
            if (RevisionHistory != null) {
                return UpdateHelper.GetNewestBuildDate(RevisionHistory);
            }

            return default(DateTime);
        }

        /// <summary>
        /// Gets or sets a value indicating whether a newer version is available for download.
        /// </summary>
        /// <value><c>true</c> if a newer version is available; otherwise, <c>false</c>.</value>
        public bool IsNewerVersionAvailable { get; set; }

        /// <summary>
        /// Gets or sets the newest revision history. Only available if newer version is available.
        /// </summary>
        /// <value>The newest revision history.</value>
        public RevisionHistory RevisionHistory { get; set; }
    }
}
