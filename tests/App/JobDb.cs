using System;
using System.IO;
using App.Records;
using AppContext = ClassBook.Forms.AppContext;

namespace Tests.App
{
    /// <summary>A database made the way the program makes one (AppContext.Create on a temp file), deleted on Dispose.</summary>
    internal sealed class JobDb : IDisposable
    {
        public readonly string FileName = Path.Combine(Path.GetTempPath(), "selriro-pj2-" + Guid.NewGuid().ToString("N") + ".dbs");
        public readonly AppContext Context;

        public JobDb()
        {
            Context = AppContext.Create(null, FileName, "pw");
        }

        public ControllerHub Hub => Context.ControllerManager;

        public void Dispose()
        {
            string temp = Context.DatabaseResult.TempFileName;
            try { Context.DatabaseResult.OpenedConnection.Close(); } catch { }
            foreach (string f in new[] { FileName, temp })
            {
                if (File.Exists(f)) File.Delete(f);
            }
            if (Directory.Exists(temp + "-images")) Directory.Delete(temp + "-images", true);
        }
    }
}
