// Stand-in for the maker's licensing, update and ad server, which cannot be reached here.
// Usage: LicenseServer.exe PORT FOLDER. It listens on 127.0.0.1:PORT and answers:
//   api/validatelicense      always refuses: no key is ever valid here
//   api/SaveEmailForLicense  refuses too
//   api/CheckForUpdates      the notice in FOLDER/update.json ({"Message","URL"}), else "empty"
//   api/GetAdsForLicense     FOLDER/ad.json ({"imageurl","adurl","camid"}), else "empty"
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LicenseServer
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            string folder = args.Length > 1 ? args[1] : ".";
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
            listener.Start();
            Console.WriteLine($"Listening on http://127.0.0.1:{args[0]}/ with {Path.GetFullPath(folder)}");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer = Answer(context.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant(), folder);
                byte[] body = Encoding.UTF8.GetBytes(answer ?? "not found");
                context.Response.StatusCode = answer == null ? 404 : 200;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static string Answer(string path, string folder)
        {
            switch (path)
            {
                case "/api/validatelicense":
                    return JsonConvert.SerializeObject(new { state = "error", message = "This license key is not valid." });
                case "/api/saveemailforlicense":
                    return JsonConvert.SerializeObject(new { state = "error" });
                case "/api/checkforupdates":
                    string update = Path.Combine(folder, "update.json");
                    if (!File.Exists(update))
                        return "empty";
                    JObject notice = JObject.Parse(File.ReadAllText(update));
                    notice["Message"] = Uri.EscapeDataString((string)notice["Message"]);
                    return notice.ToString(Formatting.None);
                case "/api/getadsforlicense":
                    string ad = Path.Combine(folder, "ad.json");
                    return File.Exists(ad) ? File.ReadAllText(ad) : "empty";
                default:
                    return null;
            }
        }
    }
}
