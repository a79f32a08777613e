// Stand-in for the product's cloud service: a small HTTP server on this machine that keeps its
// data in a folder. It is not the real service; each endpoint takes the form fields that the
// program's callers send and answers with the JSON shapes that they read.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace CloudServer
{
    /// <summary> One request: the form fields (URL-encoded body and query), the body and the headers. </summary>
    public class Request
    {
        public string Path;
        public string Method;
        public NameValueCollection Form;
        public NameValueCollection Headers;
        public byte[] Body;
        /// <summary> The address at which this server serves the file store, ending with "files/". </summary>
        public string FilesUrl;
    }

    public static partial class Program
    {
        /// <summary> Handlers by path (without the leading slash); each returns the object sent back as JSON. </summary>
        static readonly Dictionary<string, Func<Request, object>> Routes = new Dictionary<string, Func<Request, object>>
        {
            { "user", User },
            { "cloud/data/list", r => CloudList("clouddata", r) },
            { "cloud/data/folder/add", r => CloudFolderAdd("clouddata", r) },
            { "cloud/data/folder/edit", r => CloudFolderEdit("clouddata", r) },
            { "cloud/data/folder/delete", r => CloudFolderDelete("clouddata", r) },
            { "cloud/data/file/add", r => CloudFileAdd("clouddata", r) },
            { "cloud/data/file/edit", r => CloudFileEdit("clouddata", r) },
            { "cloud/data/file/delete", r => CloudFileDelete("clouddata", r) },
            { "cloud/template/list", r => CloudList("cloudtemplates", r) },
            { "cloud/template/folder/add", r => CloudFolderAdd("cloudtemplates", r) },
            { "cloud/template/folder/edit", r => CloudFolderEdit("cloudtemplates", r) },
            { "cloud/template/folder/delete", r => CloudFolderDelete("cloudtemplates", r) },
            { "cloud/template/file/add", r => CloudTemplateAdd(r, false) },
            { "cloud/template/file/cover", r => CloudTemplateAdd(r, true) },
            { "cloud/template/file/edit", r => CloudFileEdit("cloudtemplates", r) },
            { "cloud/template/file/delete", r => CloudFileDelete("cloudtemplates", r) },
            { "template/types", SharedTypes },
            { "template/list", r => SharedPage(r, SharedFolders().Where(f => f.name == SharedTypeName(r.Form["type_id"])).SelectMany(f => f.data)) },
            { "template/search", r => SharedPage(r, SharedFolders().SelectMany(f => f.data).Where(x => x.name.IndexOf(r.Form["keyword"] ?? "", StringComparison.OrdinalIgnoreCase) >= 0)) },
        };

        /// <summary> The folder that holds the server's data. </summary>
        public static string DataDir;

        static readonly object Gate = new object();

        /// <summary> CloudServer.exe [prefix] [data folder]; defaults http://127.0.0.1:8765/ and CloudServerData beside the exe. </summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/";
            DataDir = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloudServerData"));
            Directory.CreateDirectory(Path.Combine(DataDir, "files"));
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Cloud stand-in listening on " + prefix + ", data in " + DataDir);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    lock (Gate) Handle(context, prefix);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    try { Send(context.Response, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); } catch { }
                }
            }
        }

        static void Handle(HttpListenerContext context, string prefix)
        {
            var req = new Request
            {
                Path = context.Request.Url.AbsolutePath.TrimStart('/'),
                Method = context.Request.HttpMethod,
                Headers = context.Request.Headers,
                FilesUrl = prefix + "files/"
            };
            using (var ms = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(ms);
                req.Body = ms.ToArray();
            }
            req.Form = HttpUtility.ParseQueryString(context.Request.Url.Query);
            if ((context.Request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded"))
                req.Form.Add(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(req.Body)));
            Console.WriteLine(req.Method + " /" + req.Path);

            if (req.Path.StartsWith("files/"))
            {
                ServeFile(context.Response, req);
                return;
            }
            Func<Request, object> handler;
            if (!Routes.TryGetValue(req.Path, out handler))
            {
                Send(context.Response, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
                return;
            }
            Send(context.Response, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(handler(req))));
        }

        /// <summary> The file store: PUT stores the body under the key, GET gives it back. </summary>
        static void ServeFile(HttpListenerResponse response, Request req)
        {
            string key = Uri.UnescapeDataString(req.Path.Substring("files/".Length));
            string path = FilePath(key);
            if (req.Method == "PUT" || req.Method == "POST")
            {
                File.WriteAllBytes(path, req.Body);
                Send(response, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { key = key })));
            }
            else if (File.Exists(path))
                Send(response, 200, "application/octet-stream", File.ReadAllBytes(path));
            else
                Send(response, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
        }

        /// <summary> Where the file store keeps the file of a key. </summary>
        public static string FilePath(string key)
        {
            return Path.Combine(DataDir, "files", Uri.EscapeDataString(key));
        }

        static void Send(HttpListenerResponse response, int status, string type, byte[] data)
        {
            response.StatusCode = status;
            response.ContentType = type;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.Close();
        }

        /// <summary> Reads a table of the data folder (a JSON file), or a new one when there is none. </summary>
        public static T Load<T>(string name) where T : new()
        {
            string path = Path.Combine(DataDir, name + ".json");
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
        }

        /// <summary> Writes a table of the data folder. </summary>
        public static void Save(string name, object value)
        {
            File.WriteAllText(Path.Combine(DataDir, name + ".json"), JsonConvert.SerializeObject(value, Formatting.Indented));
        }
    }
}
