// Stand-in for the three SOAP servers the app calls; not the real servers. This file hosts the ASMX
// services in-process: an ASP.NET application domain (System.Web.Hosting) over a site folder, fed by a
// small HTTP/1.1 server on 127.0.0.1 (Mono's HttpListener refuses proxy-form requests for hosts other
// than its prefix's) that accepts the proxy-form requests the app sends through
// http_proxy=http://127.0.0.1:PORT and routes them by path only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = int.TryParse(Environment.GetEnvironmentVariable("CYRIVEX_PORT"), out var p) ? p : 8089;
            string db = Environment.GetEnvironmentVariable("CYRIVEX_SERVER_DB");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--db" && i + 1 < args.Length) db = args[++i];
                else { Console.Error.WriteLine("usage: mono Server.exe [--port PORT] [--db FILE]  (env CYRIVEX_PORT, CYRIVEX_SERVER_DB)"); return 2; }
            }
            if (string.IsNullOrEmpty(db)) db = Path.Combine(Path.GetTempPath(), "cyrivex-server", "server.db");
            db = Path.GetFullPath(db);

            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            var listener = new TcpListener(IPAddress.Loopback, port);
            try { listener.Start(); }   // before anything else is touched
            catch (SocketException ex) { Console.Error.WriteLine("cannot listen on 127.0.0.1:" + port + ": " + ex.Message); return 1; }

            Db.Create(db, Path.Combine(exeDir, "seed.sql"));
            string root = PrepareSite(exeDir, port);
            var host = (AspHost)ApplicationHost.CreateApplicationHost(typeof(AspHost), "/", root);
            host.Configure(db);
            // Warm up: the first request of each service is slow (the app's connectivity check waits 3 s).
            foreach (var asmx in new[] { "wsCyriVex/CyriVex.asmx", "wsPosPoliticas/PosServices.asmx", "wsCyriVex/DorlaVikD.asmx" })
                host.Process(new Request { Verb = "GET", Path = "/wsPoliticas/" + asmx, Query = "WSDL", Version = "HTTP/1.1",
                                           Headers = new List<string[]> { new[] { "Host", "localhost" } }, Body = new byte[0] });

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            WatchSignals(stop);
            var started = DateTime.UtcNow;
            new Thread(() =>
            {
                // Stdin closing stops the server; a stdin that is already at its end when the server
                // starts (/dev/null, as for a background job) is ignored.
                try { while (Console.In.Read() >= 0) { } } catch { }
                if ((DateTime.UtcNow - started).TotalSeconds > 2) stop.Set();
            }) { IsBackground = true }.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient c;
                    try { c = listener.AcceptTcpClient(); } catch { return; }
                    new Thread(() => Serve(c, host)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();

            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
            Console.Out.Flush();
            stop.WaitOne();
            listener.Stop();
            try { Directory.Delete(root, true); } catch { }
            return 0;
        }

        // SIGINT and SIGTERM stop the server cleanly, through Mono's Mono.Unix.UnixSignal (loaded by name,
        // so the build needs no Mono-only reference); without it they end the process as usual.
        static void WatchSignals(ManualResetEvent stop)
        {
            const string asm = ", Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756";
            Type signal = Type.GetType("Mono.Unix.UnixSignal" + asm), signum = Type.GetType("Mono.Unix.Native.Signum" + asm);
            if (signal == null || signum == null) return;
            var signals = Array.CreateInstance(signal, 2);
            signals.SetValue(Activator.CreateInstance(signal, Enum.Parse(signum, "SIGINT")), 0);
            signals.SetValue(Activator.CreateInstance(signal, Enum.Parse(signum, "SIGTERM")), 1);
            var waitAny = signal.GetMethod("WaitAny", new[] { signals.GetType() });
            new Thread(() => { waitAny.Invoke(null, new object[] { signals }); stop.Set(); }) { IsBackground = true }.Start();
        }

        // The ASP.NET domain's physical root: the .asmx files and web.config from site/, and the
        // server assembly (as a .dll, where ApplicationHost looks for the host class) with its
        // dependencies in bin/. One folder per port, so servers on different ports don't clash.
        static string PrepareSite(string exeDir, int port)
        {
            string root = Path.Combine(Path.GetTempPath(), "cyrivex-server-site-" + port);
            if (Directory.Exists(root)) Directory.Delete(root, true);
            string site = Path.Combine(exeDir, "site");
            foreach (var f in Directory.GetFiles(site, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(root, f.Substring(site.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            foreach (var f in Directory.GetFiles(exeDir).Where(f => f.EndsWith(".dll") || f.EndsWith(".dll.config")))
                File.Copy(f, Path.Combine(bin, Path.GetFileName(f)));
            File.Copy(typeof(Program).Assembly.Location, Path.Combine(bin, "Server.dll"));
            return root;
        }

        // Keeps the connection for further requests until the client closes it or asks to: Mono's client
        // reads "Proxy-Connection", not "Connection", on a proxied connection, so closing after each answer
        // would break the connection it means to reuse.
        static void Serve(TcpClient client, AspHost host)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 600000;
                    var s = client.GetStream();
                    while (true)
                    {
                        var req = ReadRequest(s);
                        if (req == null) return;
                        Reply res;
                        try { res = host.Process(req); }
                        catch (Exception ex) { res = new Reply { Status = 500, StatusText = "Internal Server Error", Body = Encoding.UTF8.GetBytes(ex.ToString()) }; }
                        bool close = req.Version == "HTTP/1.0" ||
                            req.Headers.Any(h => (h[0].Equals("Connection", StringComparison.OrdinalIgnoreCase) || h[0].Equals("Proxy-Connection", StringComparison.OrdinalIgnoreCase))
                                                 && h[1].Equals("close", StringComparison.OrdinalIgnoreCase));
                        var head = new StringBuilder();
                        head.Append("HTTP/1.1 ").Append(res.Status).Append(' ').Append(res.StatusText).Append("\r\n");
                        foreach (var h in res.Headers)
                            if (!new[] { "Content-Length", "Connection", "Proxy-Connection", "Transfer-Encoding" }.Contains(h[0], StringComparer.OrdinalIgnoreCase))
                                head.Append(h[0]).Append(": ").Append(h[1]).Append("\r\n");
                        head.Append("Content-Length: ").Append(res.Body.Length).Append("\r\n");
                        if (close) head.Append("Connection: close\r\nProxy-Connection: close\r\n");
                        head.Append("\r\n");
                        var hb = Encoding.ASCII.GetBytes(head.ToString());
                        s.Write(hb, 0, hb.Length);
                        if (req.Verb != "HEAD") s.Write(res.Body, 0, res.Body.Length);
                        s.Flush();
                        if (close) return;
                    }
                }
                catch (IOException) { }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }
        }

        static Request ReadRequest(NetworkStream s)
        {
            var buf = new List<byte>();
            while (buf.Count < 4 || !(buf[buf.Count - 4] == '\r' && buf[buf.Count - 3] == '\n' && buf[buf.Count - 2] == '\r' && buf[buf.Count - 1] == '\n'))
            {
                int b = s.ReadByte();
                if (b < 0 || buf.Count > 65536) return null;
                buf.Add((byte)b);
            }
            var lines = Encoding.ASCII.GetString(buf.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var first = lines[0].Split(' ');
            if (first.Length < 3) return null;
            string target = first[1];
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                int slash = target.IndexOf('/', target.IndexOf("//") + 2);
                target = slash < 0 ? "/" : target.Substring(slash);   // proxy form: keep the path, any host
            }
            int q = target.IndexOf('?');
            var req = new Request
            {
                Verb = first[0].ToUpperInvariant(),
                Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q)),
                Query = q < 0 ? "" : target.Substring(q + 1),
                Version = first[2],
                Headers = lines.Skip(1).Where(l => l.IndexOf(':') > 0)
                    .Select(l => new[] { l.Substring(0, l.IndexOf(':')).Trim(), l.Substring(l.IndexOf(':') + 1).Trim() }).ToList()
            };
            string Header(string n) => req.Headers.FirstOrDefault(h => string.Equals(h[0], n, StringComparison.OrdinalIgnoreCase))?[1];
            if (string.Equals(Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
            {
                var cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                s.Write(cont, 0, cont.Length);
            }
            var body = new MemoryStream();
            if (string.Equals(Header("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
            {
                while (true)
                {
                    string size = ReadLine(s);
                    int n = Convert.ToInt32(size.Split(';')[0].Trim(), 16);
                    if (n == 0) { while (ReadLine(s).Length > 0) { } break; }
                    Copy(s, body, n);
                    ReadLine(s);
                }
                req.Headers.RemoveAll(h => string.Equals(h[0], "Transfer-Encoding", StringComparison.OrdinalIgnoreCase));
                req.Headers.Add(new[] { "Content-Length", body.Length.ToString() });
            }
            else if (long.TryParse(Header("Content-Length"), out long len) && len > 0)
                Copy(s, body, (int)len);
            req.Body = body.ToArray();
            return req;
        }

        static string ReadLine(Stream s)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n') if (b != '\r') sb.Append((char)b);
            if (b < 0) throw new IOException("connection closed");
            return sb.ToString();
        }

        static void Copy(Stream s, Stream to, int n)
        {
            var chunk = new byte[8192];
            while (n > 0)
            {
                int r = s.Read(chunk, 0, Math.Min(chunk.Length, n));
                if (r <= 0) throw new IOException("connection closed");
                to.Write(chunk, 0, r);
                n -= r;
            }
        }
    }

    [Serializable]
    public class Request
    {
        public string Verb, Path, Query, Version;
        public List<string[]> Headers;
        public byte[] Body;
    }

    [Serializable]
    public class Reply
    {
        public int Status = 200;
        public string StatusText = "OK";
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body = new byte[0];
    }

    // Lives in the ASP.NET domain; the listener hands it each request.
    public class AspHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService() => null;

        public void Configure(string db) => Db.FilePath = db;

        public Reply Process(Request req)
        {
            var w = new Worker(req);
            HttpRuntime.ProcessRequest(w);
            if (!w.Done.WaitOne(TimeSpan.FromMinutes(2)))
                return new Reply { Status = 504, StatusText = "Timeout" };
            w.Reply.Body = w.Output.ToArray();
            return w.Reply;
        }
    }

    class Worker : SimpleWorkerRequest
    {
        readonly Request req;
        public readonly Reply Reply = new Reply();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        readonly string filePath, pathInfo;

        public Worker(Request r) : base(r.Path.TrimStart('/'), r.Query, TextWriter.Null)
        {
            req = r;
            int asmx = r.Path.IndexOf(".asmx/", StringComparison.OrdinalIgnoreCase);
            filePath = asmx < 0 ? r.Path : r.Path.Substring(0, asmx + 5);
            pathInfo = asmx < 0 ? "" : r.Path.Substring(asmx + 5);
        }

        string Header(string name) => req.Headers.FirstOrDefault(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase))?[1];

        public override string GetHttpVerbName() => req.Verb;
        public override string GetHttpVersion() => req.Version;
        public override string GetUriPath() => req.Path;
        public override string GetFilePath() => filePath;
        public override string GetPathInfo() => pathInfo;
        public override string GetQueryString() => req.Query;
        public override byte[] GetQueryStringRawBytes() => Encoding.ASCII.GetBytes(req.Query);
        public override string GetRawUrl() => req.Path + (req.Query.Length > 0 ? "?" + req.Query : "");
        public override string GetLocalAddress() => "127.0.0.1";
        public override string GetRemoteAddress() => "127.0.0.1";
        public override string GetServerName() => (Header("Host") ?? "localhost").Split(':')[0];
        public override string GetKnownRequestHeader(int index) => Header(GetKnownRequestHeaderName(index));
        public override string GetUnknownRequestHeader(string name) => Header(name);
        public override string[][] GetUnknownRequestHeaders() =>
            req.Headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();
        public override byte[] GetPreloadedEntityBody() => req.Body;
        public override int GetPreloadedEntityBodyLength() => req.Body.Length;
        public override int GetTotalEntityBodyLength() => req.Body.Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;
        public override bool IsClientConnected() => true;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Reply.Status = statusCode;
            Reply.StatusText = statusDescription;
        }
        public override void SendKnownResponseHeader(int index, string value) => Reply.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
        public override void SendUnknownResponseHeader(string name, string value) => Reply.Headers.Add(new[] { name, value });
        public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename)) { f.Seek(offset, SeekOrigin.Begin); CopyN(f, length < 0 ? f.Length - offset : length); }
        }
        public override void SendResponseFromFile(IntPtr handle, long offset, long length) { }
        void CopyN(Stream f, long n)
        {
            var b = new byte[8192];
            int r;
            while (n > 0 && (r = f.Read(b, 0, (int)Math.Min(b.Length, n))) > 0) { Output.Write(b, 0, r); n -= r; }
        }
        /// <summary>
        /// This sends nothing when ASP.NET flushes. All output stays in Output until EndOfRequest,
        /// and the listener then writes it in one piece with a Content-Length, so a client never
        /// receives a partial or chunked response.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() => Done.Set();
    }
}
