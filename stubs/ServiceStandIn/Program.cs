// Stand-in for the servers the program talks to, which can't be had here: the program's web
// service (SOAP contract APISoap at /API.asmx), the two partner services (/WS_YZFC.asmx,
// /WS_51maimaifang.asmx), the house picture and update download folders (/HousePic/, /update/)
// and the partner web site that FrmXmsMain posts to (http://fc6868.com/agentApi.do, reached
// through a proxy setting pointing here). One HttpListener on 127.0.0.1:18080.
// Start: mono ServiceStandIn.exe [data folder] (default: ServiceStandIn.data beside the exe; a new
// folder is filled from the seed ServiceStandIn.seed beside the exe).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;

namespace ServiceStandIn
{
    class Program
    {
        public const string Prefix = "http://127.0.0.1:18080/";
        public static string DataDir;

        static void Main(string[] args)
        {
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            DataDir = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(exeDir, "ServiceStandIn.data"));
            if (!File.Exists(Path.Combine(DataDir, "accounts.json")))
                CopyDir(Path.Combine(exeDir, "ServiceStandIn.seed"), DataDir);

            services["/api.asmx"] = new ApiService(new Store(DataDir));
            services["/ws_yzfc.asmx"] = new PartnerService("WS_YZFC");
            services["/ws_51maimaifang.asmx"] = new PartnerService("WS_51maimaifang");
            var listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            AcceptAnyHost(listener);
            Console.WriteLine("ServiceStandIn listening on " + Prefix + " data " + DataDir);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static readonly Dictionary<string, object> services = new Dictionary<string, object>();

        static void Handle(HttpListenerContext ctx)
        {
            try
            {
                // One request a connection: Mono's listener now and then leaves a request on a
                // kept-alive connection unanswered.
                ctx.Response.KeepAlive = false;
                string path = ctx.Request.Url.AbsolutePath;
                string method = ctx.Request.HttpMethod;
                if (ctx.Request.Url.Host == PartnerSite.Host)
                    PartnerSite.Handle(ctx);
                else if (method == "POST" && services.ContainsKey(path.ToLowerInvariant()))
                    Soap.Handle(ctx, services[path.ToLowerInvariant()]);
                else if (method == "GET" && path.StartsWith("/HousePic/", StringComparison.OrdinalIgnoreCase))
                    SendFile(ctx, Path.Combine(DataDir, "HousePic"), Uri.UnescapeDataString(path.Substring("/HousePic/".Length)));
                else if (method == "GET" && path.StartsWith("/update/", StringComparison.OrdinalIgnoreCase))
                    SendFile(ctx, Path.Combine(DataDir, "update"), Uri.UnescapeDataString(path.Substring("/update/".Length)));
                else
                {
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }

        /// <summary>Path of name (slashes or backslashes) under root; null when it leaves root.</summary>
        public static string FileUnder(string root, string name)
        {
            string full = Path.GetFullPath(Path.Combine(root, name.Replace('\\', '/').TrimStart('/')));
            return full.StartsWith(Path.GetFullPath(root) + Path.DirectorySeparatorChar) ? full : null;
        }

        static void SendFile(HttpListenerContext ctx, string root, string name)
        {
            string file = FileUnder(root, name);
            if (file == null || !File.Exists(file))
            {
                ctx.Response.StatusCode = 404;
                ctx.Response.Close();
                return;
            }
            byte[] bytes = File.ReadAllBytes(file);
            ctx.Response.ContentType = file.EndsWith(".zip") ? "application/zip" : "image/jpeg";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// Requests sent through a proxy setting arrive with an absolute URI (Host fc6868.com), and
        /// Mono's HttpListener matches prefixes by that host. A "*" prefix would bind every
        /// interface, so the listener bound to 127.0.0.1 is given a "*" prefix too.
        /// </summary>
        static void AcceptAnyHost(HttpListener listener)
        {
            Assembly system = typeof(HttpListener).Assembly;
            Type manager = system.GetType("System.Net.EndPointManager");
            if (manager == null)
                return;
            var byIp = (System.Collections.Hashtable)manager.GetField("ip_to_endpoints", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var byPort = (System.Collections.Hashtable)byIp[IPAddress.Parse("127.0.0.1")];
            object epl = byPort[18080];
            object any = Activator.CreateInstance(system.GetType("System.Net.ListenerPrefix"), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { "http://*:18080/" }, null);
            epl.GetType().GetMethod("AddPrefix", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(epl, new object[] { any, listener });
        }

        static void CopyDir(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(to + dir.Substring(from.Length));
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, to + file.Substring(from.Length), true);
        }
    }
}
