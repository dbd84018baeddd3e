/*
 * Sends a session's working database to the handheld in the background: the upload address is
 * built for the database's major version, the end of the upload is signalled on the address
 * without a version.
 */
namespace App.PupilMarks
{
    using System.Threading;
    using System.Threading.Tasks;
    using App.Records;
    using Selriro.Tools;

    public static class DatabaseUploader
    {
        public static Task UploadSessionAsync(string ipOrHostName, int databaseVersion, string databaseFileName, CancellationToken cancellationToken)
        {
            string targetUri = HandyProtocol.GenerateProtocol(ipOrHostName, databaseVersion);
            string finishedUri = HandyProtocol.GenerateProtocol(ipOrHostName);
            return Task.Run(() => HandyDatabaseManager.UploadDatabase(targetUri, finishedUri, databaseFileName, cancellationToken), cancellationToken);
        }
    }
}
