/*
 * Exposes the library's in-memory extract driver through the public ICustomExtractDriver interface
 * by forwarding each call to a wrapped inner driver. Sessions that the inner driver returns are
 * wrapped by Internal2PublicDriverAdapter so that callers only see the public session types. The
 * constructor is private, so New is the only way to obtain an instance, and New always creates a
 * fresh inner driver.
 */
using DevExpress.DataProcessing.ExtractStorage;

namespace DevExpress.DashboardCommon.DataProcessing
{
    /// <summary>
    /// A custom driver that stores an extracted data in memory.
    /// </summary>
    public class FileInMemoryExtractDriver : ICustomExtractDriver
    {
        DevExpress.DataProcessing.ExtractStorage.FileInMemoryExtractDriver innerDriver;
        /// <summary>
        /// Private, so no caller outside this class can supply its own inner driver.
        /// </summary>
        FileInMemoryExtractDriver(DevExpress.DataProcessing.ExtractStorage.FileInMemoryExtractDriver driver)
        {
            innerDriver = driver;
        }

        public bool ContainResource(string resourceName)
        {
            return innerDriver.ContainResource(resourceName);
        }

        public IDriverReadSession CreateReadSession(string resourceName)
        {
            // The inner session is wrapped so that the caller receives an IDriverReadSession
            // rather than the library's internal session type.
            return Internal2PublicDriverAdapter.WrapSession(innerDriver.CreateReadSession(resourceName));
        }

        public IDriverWriteSession CreateWriteSession(string resourceName)
        {
            return Internal2PublicDriverAdapter.WrapSession(innerDriver.CreateWriteSession(resourceName));
        }

        /// <summary>
        /// Creates a new <see cref="FileInMemoryExtractDriver"/> instance.
        /// </summary>
        public static FileInMemoryExtractDriver New()
        {
            var driver = new DevExpress.DataProcessing.ExtractStorage.FileInMemoryExtractDriver();
            var adapter = new FileInMemoryExtractDriver(driver);
            adapter.innerDriver = driver;
            return adapter;
        }    
    }
}
