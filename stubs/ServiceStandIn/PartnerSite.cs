// Part of the service stand-in (see Program.cs): the partner web site that FrmXmsMain posts
// listings to (http://fc6868.com/agentApi.do), reached through a proxy setting pointing at the
// stand-in. A posted form is kept in <data>/partners/fc6868/posts.json and answered with a session
// cookie and a redirect to the page of that post, which shows the fields it holds.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace ServiceStandIn
{
    static class PartnerSite
    {
        public const string Host = "fc6868.com";

        public static void Handle(HttpListenerContext ctx)
        {
            string file = Path.Combine(Program.DataDir, "partners", "fc6868", "posts.json");
            if (ctx.Request.HttpMethod == "POST")
            {
                NameValueCollection form = HttpUtility.ParseQueryString(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                int id;
                lock (typeof(PartnerSite))
                {
                    var posts = File.Exists(file) ? JArray.Parse(File.ReadAllText(file)) : new JArray();
                    var post = new JObject();
                    foreach (string key in form.AllKeys)
                        post[key] = form[key];
                    posts.Add(post);
                    id = posts.Count;
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllText(file, posts.ToString());
                }
                ctx.Response.AppendCookie(new Cookie("agentSession", Guid.NewGuid().ToString("N"), "/"));
                ctx.Response.Redirect("http://" + Host + "/agentApi.do?api=house&id=" + id);
                ctx.Response.Close();
                return;
            }
            var page = new StringBuilder("<html><body><h1>agentApi</h1>");
            int n;
            if (int.TryParse(ctx.Request.QueryString["id"], out n) && File.Exists(file))
            {
                var posts = JArray.Parse(File.ReadAllText(file));
                if (n >= 1 && n <= posts.Count)
                    foreach (JProperty p in ((JObject)posts[n - 1]).Properties())
                        page.Append("<p>" + WebUtility.HtmlEncode(p.Name + ": " + p.Value) + "</p>");
            }
            byte[] bytes = Encoding.UTF8.GetBytes(page.Append("</body></html>").ToString());
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
