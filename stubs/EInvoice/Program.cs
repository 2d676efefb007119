// Stand-in for the e-invoice REST service that MyConnectAPI.SendThue posts invoice drafts to.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace EInvoice
{
    /// <summary>
    /// mono einvoice.exe port [folder]: an HTTP endpoint on 127.0.0.1. A POST to
    /// .../createOrUpdateInvoiceDraft/{user} with Basic credentials of that user and a JSON body is
    /// stored as the next numbered file of the folder (drafts beside the program if none) and answered
    /// with {"stored": file, "invoice": the draft}; a body that is not JSON is refused (400), and so is a
    /// request without the user's credentials (401). The SOAP publishing service's ImportInv is answered on the
    /// same port (PublishService). Prints "listening on port" when ready.
    /// </summary>
    internal static class Program
    {
        private const string Draft = "/createOrUpdateInvoiceDraft/";

        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8901;
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drafts");
            Directory.CreateDirectory(folder);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on " + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, folder);
                }
                catch (Exception ex)
                {
                    Reply(context.Response, 500, "{\"error\":" + new JavaScriptSerializer().Serialize(ex.Message) + "}");
                }
            }
        }

        private static void Answer(HttpListenerContext context, string folder)
        {
            if (PublishService.Answer(context, folder)) return;
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            int at = path.IndexOf(Draft, StringComparison.Ordinal);
            if (request.HttpMethod != "POST" || at < 0)
            {
                Reply(context.Response, 404, "{\"error\":\"not found\"}");
                return;
            }
            string user = Uri.UnescapeDataString(path.Substring(at + Draft.Length));
            string auth = request.Headers["Authorization"] ?? "";
            string credentials = auth.StartsWith("Basic ") ? Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String(auth.Substring(6))) : "";
            if (user.Length == 0 || !credentials.StartsWith(user + ":"))
            {
                Reply(context.Response, 401, "{\"error\":\"unauthorized\"}");
                return;
            }
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            try
            {
                new JavaScriptSerializer().DeserializeObject(body);
            }
            catch (ArgumentException ex)
            {
                Reply(context.Response, 400, "{\"error\":" + new JavaScriptSerializer().Serialize(ex.Message) + "}");
                return;
            }
            string file = (Directory.GetFiles(folder, "*.json").Length + 1).ToString("00000") + ".json";
            File.WriteAllText(Path.Combine(folder, file), body, Encoding.UTF8);
            Reply(context.Response, 200, "{\"stored\":\"" + file + "\",\"invoice\":" + body + "}");
        }

        private static void Reply(HttpListenerResponse response, int status, string json)
        {
            byte[] data = Encoding.UTF8.GetBytes(json);
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.Close();
        }
    }
}
