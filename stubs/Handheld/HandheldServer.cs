// Stand-in for the handheld device: an HTTP server on 127.0.0.1 (a free port) that keeps what is uploaded under its path and serves it back, as HandyDatabaseManager uses it.
namespace Handheld
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    public sealed class HandheldServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly Thread thread;

        public HandheldServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            thread = new Thread(serve) { IsBackground = true };
            thread.Start();
        }

        public int Port { get; }

        /// <summary>The address the program's settings name the handheld by (host:port).</summary>
        public string Address => "127.0.0.1:" + Port;

        /// <summary>Paths that were uploaded (POST or PUT) or asked for after an upload (/databases/finished).</summary>
        public List<string> Requests { get; } = new List<string>();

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
                string path = context.Request.Url.AbsolutePath;
                lock (files)
                {
                    Requests.Add(context.Request.HttpMethod + " " + path);
                }
                HttpListenerResponse response = context.Response;
                if (context.Request.HttpMethod == "POST" || context.Request.HttpMethod == "PUT")
                {
                    byte[] body;
                    using (var buffer = new MemoryStream())
                    {
                        context.Request.InputStream.CopyTo(buffer);
                        body = buffer.ToArray();
                    }
                    lock (files)
                    {
                        files[path] = filePart(body, context.Request.ContentType);
                    }
                    response.StatusCode = 200;
                }
                else
                {
                    byte[] content;
                    lock (files)
                    {
                        files.TryGetValue(path, out content);
                    }
                    if (content == null && path.EndsWith("/finished", StringComparison.Ordinal))
                    {
                        content = new byte[0];
                    }
                    response.StatusCode = content == null ? 404 : 200;
                    if (content != null)
                    {
                        response.ContentLength64 = content.Length;
                        response.OutputStream.Write(content, 0, content.Length);
                    }
                }
                response.Close();
            }
        }

        // WebClient.UploadFile sends multipart/form-data: the file is the part's body.
        private static byte[] filePart(byte[] body, string contentType)
        {
            int b = contentType == null ? -1 : contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0)
            {
                return body;
            }
            string boundary = contentType.Substring(b + 9).Trim('"');
            int start = indexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0) + 4;
            int end = indexOf(body, Encoding.ASCII.GetBytes("\r\n--" + boundary), start);
            byte[] part = new byte[end - start];
            Buffer.BlockCopy(body, start, part, 0, part.Length);
            return part;
        }

        private static int indexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            throw new InvalidDataException("The upload is not a multipart form.");
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
