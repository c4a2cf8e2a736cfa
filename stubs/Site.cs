// Stand-in for the classifieds site: an HTTP server on 127.0.0.1 that answers a category's listing by
// page and a seller's profile by id, computed from a JSON data file (site.json beside it by default).
// Start: mono Stubs.exe <port> [data file]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

public static class Site
{
    const int PageSize = 3;

    static void Main(string[] args)
    {
        Serve("http://127.0.0.1:" + args[0] + "/", JObject.Parse(File.ReadAllText(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.json"))));
        Console.WriteLine("Site stand-in on http://127.0.0.1:" + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    public static HttpListener Serve(string prefix, JObject data)
    {
        var http = new HttpListener();
        http.Prefixes.Add(prefix);
        http.Start();
        Task.Run(() => { while (http.IsListening) Answer(http.GetContext(), data); });
        return http;
    }

    static void Answer(HttpListenerContext context, JObject data)
    {
        var request = context.Request;
        var id = request.Url.Segments.Last();
        JToken body = null;
        if (request.Url.AbsolutePath == "/api/items")
            body = new JObject { ["data"] = new JArray(data["items"].Where(i => (string)i["category"] == request.QueryString["category"]).Skip((int.Parse(request.QueryString["page"]) - 1) * PageSize).Take(PageSize)) };
        else if (request.Url.AbsolutePath == "/api/users/" + id && data["users"][id] != null)
            body = new JObject { ["data"] = data["users"][id] };
        var bytes = Encoding.UTF8.GetBytes(body?.ToString() ?? "{}");
        context.Response.StatusCode = body == null ? 404 : 200;
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}
