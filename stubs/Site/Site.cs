// Stand-in for the site privateproperty.com.ng, which can't be had here. It serves, from data.json beside it,
// the ad list in pages of three filtered by the search keyword (GET /api/ads?q=&page=), each advertiser's
// record as {"data": {...}} (GET /api/users/{id}), and the login (POST /api/login, JSON username and password,
// answered with a session cookie). Phone numbers are hidden from a client that has not logged in.
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Obsalin
{
    public static class Site
    {
        private const int PageSize = 3;

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            Start(prefix);
            Console.WriteLine("Listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string prefix)
        {
            JObject data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));
            string token = Guid.NewGuid().ToString("N");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    try
                    {
                        Serve(context, data, token);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(HttpListenerContext context, JObject data, string token)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string path = request.Url.AbsolutePath;
            JToken body = null;
            if (path == "/api/login" && request.HttpMethod == "POST")
            {
                JObject login = JObject.Parse(new StreamReader(request.InputStream).ReadToEnd());
                if (data["logins"].Any(user => (string)user["username"] == (string)login["username"] && (string)user["password"] == (string)login["password"]))
                {
                    response.SetCookie(new Cookie("session", token, "/"));
                    body = new JObject { ["ok"] = true };
                }
                else response.StatusCode = 401;
            }
            else if (path == "/api/ads")
            {
                string keyword = request.QueryString["q"] ?? "";
                int page = int.Parse(request.QueryString["page"] ?? "1");
                body = new JObject
                {
                    ["ads"] = new JArray(data["ads"].Where(ad => ((string)ad["title"]).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0).Skip((page - 1) * PageSize).Take(PageSize))
                };
            }
            else if (path.StartsWith("/api/users/"))
            {
                JToken user = data["users"].FirstOrDefault(item => (string)item["id"] == path.Substring("/api/users/".Length))?.DeepClone();
                if (user == null) response.StatusCode = 404;
                else
                {
                    bool loggedIn = request.Cookies["session"]?.Value == token;
                    user["has_phone"] = user["phone"].Type == JTokenType.String;
                    user["is_phone_visible"] = loggedIn;
                    if (!loggedIn) user["phone"] = null;
                    body = new JObject { ["data"] = user };
                }
            }
            else response.StatusCode = 404;
            if (body == null) return;
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
            response.ContentType = "application/json";
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
