namespace App.Records
{
    /// <summary>
    /// Addresses on the handheld's web server (the same folder "databases" the download reads):
    /// the upload of a database of a schema version, the upload of its pictures, and the address
    /// that tells the handheld the upload is complete.
    /// </summary>
    public static class HandyProtocol
    {
        public static string GenerateProtocol(string ipOrHostName, int dbVersion)
        {
            return "http://" + ipOrHostName + "/databases/database.tcstatic?version=" + dbVersion;
        }

        public static string GenerateSecondaryProtocol(string ipOrHostName, int dbVersion)
        {
            return "http://" + ipOrHostName + "/databases/database.tcstatic.img?version=" + dbVersion;
        }

        public static string GenerateProtocol(string ipOrHostName)
        {
            return "http://" + ipOrHostName + "/databases/finished";
        }
    }
}
