// Stand-in for the program's update server, which is not part of this source. It answers the
// version request with one line "version=A.B.C.D" (the version given when it starts) and serves
// the installer for download (404 where that file is missing).
// Run: mono UpdateServer.exe VERSION INSTALLER.exe [PREFIX]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace UpdateServer
{
    public static class UpdateServer
    {
        public const string DefaultPrefix = "http://127.0.0.1:5080/";

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: UpdateServer VERSION INSTALLER.exe [PREFIX]");
                Environment.Exit(2);
            }
            string prefix = args.Length > 2 ? args[2] : DefaultPrefix;
            HttpListener listener = Start(prefix, args[0], args[1]);
            Console.WriteLine("serving version " + args[0] + " on " + prefix + "; Enter stops it");
            Console.ReadLine();
            listener.Stop();
        }

        /// <summary>
        /// Serves GET /version and GET /program.exe under prefix until the listener is stopped.
        /// </summary>
        public static HttpListener Start(string prefix, string version, string installerPath)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    Answer(context, version, installerPath);
                }
            });
            return listener;
        }

        private static void Answer(HttpListenerContext context, string version, string installerPath)
        {
            byte[] body;
            switch (context.Request.Url.AbsolutePath)
            {
                case "/version":
                    body = Encoding.UTF8.GetBytes("version=" + version + "\n");
                    context.Response.ContentType = "text/plain";
                    break;
                case "/program.exe" when File.Exists(installerPath):
                    body = File.ReadAllBytes(installerPath);
                    context.Response.ContentType = "application/octet-stream";
                    break;
                default:
                    body = new byte[0];
                    context.Response.StatusCode = 404;
                    break;
            }
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
