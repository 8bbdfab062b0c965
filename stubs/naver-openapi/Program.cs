// Stand-in for the Naver search Open API (http://openapi.naver.com/search), which can't be had here.
// It answers /search?key=...&query=...&display=...&start=...&target=book|blog|webkr with an RSS
// document: the items of data.xml under that target whose title or description holds the query,
// `display` of them from `start`, with the query marked <b>...</b> in each title. Any key is taken.
// The service reaches it through its http_proxy setting (see start.sh).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace NaverOpenApi
{
    class Program
    {
        static void Main(string[] args)
        {
            XDocument data = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + (args.Length > 0 ? args[0] : "8081") + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerResponse response = context.Response;
                if (context.Request.Url.AbsolutePath != "/search")
                {
                    response.StatusCode = 404;
                    response.Close();
                    continue;
                }
                XDocument rss = Search(data, context.Request.QueryString["target"] ?? "",
                    context.Request.QueryString["query"] ?? "",
                    int.Parse(context.Request.QueryString["start"] ?? "1"),
                    int.Parse(context.Request.QueryString["display"] ?? "10"));
                response.ContentType = "text/xml; charset=utf-8";
                rss.Save(response.OutputStream);
                response.Close();
            }
        }

        static XDocument Search(XDocument data, string target, string query, int start, int display)
        {
            var found = data.Root.Elements(target).Elements("item")
                .Where(item => query.Length > 0 &&
                    (Holds(item.Element("title").Value, query) || Holds(item.Element("description").Value, query)))
                .ToList();
            XElement channel = new XElement("channel",
                new XElement("total", found.Count),
                new XElement("start", start),
                new XElement("display", display));
            foreach (XElement item in found.Skip(start - 1).Take(display))
            {
                XElement marked = new XElement(item);
                marked.Element("title").Value = Regex.Replace(item.Element("title").Value,
                    Regex.Escape(query), "<b>$0</b>", RegexOptions.IgnoreCase);
                channel.Add(marked);
            }
            return new XDocument(new XElement("rss", new XAttribute("version", "2.0"), channel));
        }

        static bool Holds(string text, string query)
        {
            return text.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
