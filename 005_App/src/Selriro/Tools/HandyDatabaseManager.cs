/*
 * Downloads a database file, optionally with its image database, from a given host over HTTP, and
 * uploads a file back. DownloadDatabase runs on a task and shares the manager's single WebClient,
 * which allows one pending operation at a time. Calls on one manager must therefore not overlap,
 * and the image download waits for the main one. Progress is reported as text when an IProgress is
 * given, and Dispose releases the client.
 */
namespace Selriro.Tools {
    using System;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using Selriro.Core;

    internal class HandyDatabaseManager : IDisposable {
        private WebClient webClient;

        public HandyDatabaseManager() {
            webClient = new WebClient();
        }

        public Task<DatabaseDownloadResult> DownloadDatabase(string ipOrHostName, string targetFileName, CancellationToken cancellationToken, bool downloadImageDatabase, IProgress<string> prog = null) {
            return Task.Factory.StartNew(() => {
                var resultFileNames = new DatabaseDownloadResult();

                if (prog != null) {
                    prog.Report("Downloading sensor database...");
                }
                resultFileNames.LocalDatabaseFilePath = targetFileName;
                resultFileNames.RemoteDatabaseFilePath = "http://" + ipOrHostName + "/" + "databases/database.tcstatic";

                // The remote URL is the host plus a fixed database path, and the file is written
                // to targetFileName.
                var downloadDatabase = webClient.DownloadFileTaskAsync(new Uri(resultFileNames.RemoteDatabaseFilePath),
                    resultFileNames.LocalDatabaseFilePath);

                try {
                    // Cancelling the token calls CancelAsync to abort the transfer, while
                    // Wait(cancellationToken) stops waiting with an OperationCanceledException.
                    // Disposing the registration at the end of the block detaches the callback.
                    using (cancellationToken.Register(webClient.CancelAsync)) {
                        downloadDatabase.Wait(cancellationToken);

                        if (downloadImageDatabase) {
                            // The image file sits next to the main one: C:\sync\db gives
                            // C:\sync\db.imgs.
                            var imgTargetFileName = targetFileName + ".imgs";
                            if (prog != null) {
                                prog.Report("Downloading sensor image database...");
                            }

                            resultFileNames.LocalImageDatabaseFilePath = imgTargetFileName;
                            resultFileNames.RemoteImageDatabaseFilePath = "http://" + ipOrHostName + "/" + "databases/database.tcstatic.img";

                            webClient.DownloadFileTaskAsync(new Uri(resultFileNames.RemoteImageDatabaseFilePath),
                                resultFileNames.LocalImageDatabaseFilePath).Wait(cancellationToken);
                        }
                    }
                } catch (Exception) {
                    // A cancelled token is reported as a cancellation and any other failure as an
                    // unknown error. The exception is then rethrown, so waiting on the returned
                    // task raises it.
                    if (prog != null && cancellationToken.IsCancellationRequested) {
                        prog.Report("Database sync got cancelled.");
                    } else if (prog != null) {
                        prog.Report("an unknown error occurred");
                    }
                    throw;
                }
                
                if (prog != null && !downloadDatabase.IsFaulted && !cancellationToken.IsCancellationRequested) {
                    prog.Report("Sensor database successfully synced");
                } else if (prog != null && downloadDatabase.IsFaulted) {
                    prog.Report("an unknown error occurred");
                }

                if (prog != null && cancellationToken.IsCancellationRequested) {
                    prog.Report("Database sync got cancelled.");
                }

                return resultFileNames;
            });
        }

        public static void UploadDatabase(string address, string targetFinishedUri, string fileName, CancellationToken cancellationToken) {
            using (var client = new WebClient()) {
                // Uploads with the client's default method, then requests targetFinishedUri and
                // discards its response. Each wait throws OperationCanceledException on
                // cancellation, and the using block disposes the client either way.
                var uploadTask = client.UploadFileTaskAsync(address, fileName);
                uploadTask.Wait(cancellationToken);

                var downloadTask = client.DownloadDataTaskAsync(new Uri(targetFinishedUri));
                downloadTask.Wait(cancellationToken);
            }
        }

        public void Dispose() {
            // Setting the field to null makes a second Dispose do nothing.
            if (webClient != null) {
                webClient.Dispose();
                webClient = null;
            }
        }
    }
}
