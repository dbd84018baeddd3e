// Stand-in for the publisher's update service: an HTTP server on 127.0.0.1 (a free port) that serves the files of a folder (e.g. the revisions.xml it publishes), as UpdateHelper asks for them.
namespace Updates
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    public sealed class UpdateServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        public UpdateServer(string folder)
        {
            this.folder = folder;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Address = "127.0.0.1:" + port;
            listener.Prefixes.Add("http://" + Address + "/");
            listener.Start();
            new Thread(serve) { IsBackground = true }.Start();
        }

        /// <summary>The address the program's settings name the update service by (host:port).</summary>
        public string Address { get; }

        private void serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string file = Path.Combine(folder, Path.GetFileName(context.Request.Url.AbsolutePath));
                HttpListenerResponse response = context.Response;
                response.StatusCode = File.Exists(file) ? 200 : 404;
                if (File.Exists(file))
                {
                    byte[] content = File.ReadAllBytes(file);
                    response.ContentLength64 = content.Length;
                    response.OutputStream.Write(content, 0, content.Length);
                }
                response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
