// Stand-in of the desktop host's local download service, which is not part of this project:
// SOAP 1.1 on http://127.0.0.1:9575/Download.asmx for every operation of the DownloadSoap
// contract, each reply computed from the request and the stand-in's own state. It downloads
// nothing: a started task only records itself in its temp folder and moves on with each query.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace DownloadService
{
    public class DownloadServer : IDisposable
    {
        public const string Address = "http://127.0.0.1:9575/Download.asmx";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://client.lewo/";

        // DownloadStatus's MediaStatus values.
        private const int Downloading = 0;
        private const int Pause = 2;
        private const int Ok = 3;

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<Guid, DownloadTask> _tasks = new Dictionary<Guid, DownloadTask>();
        private readonly Dictionary<string, string> _proxies = new Dictionary<string, string>();
        private readonly List<string> _urls = new List<string>();
        private string _proxy;
        private int _updates;

        private class DownloadTask
        {
            public int Status;
            public double Progress;
        }

        public static DownloadServer Start()
        {
            var server = new DownloadServer();
            server._listener.Prefixes.Add("http://127.0.0.1:9575/");
            server._listener.Start();
            Task.Run(server.Serve);
            return server;
        }

        public static void Main()
        {
            using (Start())
            {
                Console.WriteLine("Download service stand-in listening on " + Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Reply(context);
            }
        }

        private void Reply(HttpListenerContext context)
        {
            var response = context.Response;
            XElement body;
            if (context.Request.Url.AbsolutePath != "/Download.asmx")
            {
                response.StatusCode = 404;
                response.Close();
                return;
            }
            try
            {
                var call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                string result = Call(call.Name.LocalName, call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value));
                body = new XElement(Service + (call.Name.LocalName + "Response"),
                                    result == null ? null : new XElement(Service + (call.Name.LocalName + "Result"), result));
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        /// <summary>
        /// Runs one operation; null is the reply of an operation that returns nothing.
        /// </summary>
        private string Call(string operation, Dictionary<string, string> args)
        {
            string url;
            if (args.TryGetValue("url", out url) && operation != "EndProxy" && !Uri.IsWellFormedUriString(url, UriKind.Absolute))
                throw new ArgumentException("Not an absolute url: " + url);
            switch (operation)
            {
                case "SetProxy":
                    _proxy = args["host"] + ":" + args["port"];
                    return null;
                case "Start":
                    return StartTask(Guid.Parse(args["id"]), args["tempFolder"]) ? "true" : "false";
                case "Stop":
                    DownloadTask task;
                    if (_tasks.TryGetValue(Guid.Parse(args["id"]), out task))
                        task.Status = Pause;
                    return null;
                case "StopAll":
                    foreach (var each in _tasks.Values)
                        each.Status = Pause;
                    return null;
                case "QueryStatus":
                    var queried = Guid.Parse(args["id"]);
                    return _tasks.ContainsKey(queried) ? QueryStatus(queried, _tasks[queried]) : "";
                case "ReadVersion":
                    return "1.0." + _updates;
                case "PreParserUpdate":
                    return null;
                case "PostParserUpdate":
                    _updates++;
                    return null;
                case "AddUrl":
                    _urls.Add(url);
                    return null;
                case "Search":
                    return string.IsNullOrEmpty(args["input"]) ? "" : ToJson(operation, args);
                case "BeginProxy":
                    var id = Guid.NewGuid().ToString("N");
                    _proxies[id] = url;
                    return ProxyResult(id, url, args["quality"], args["more"] == "true");
                case "SwitchProxySource":
                    var proxy = _proxies.FirstOrDefault(p => p.Value == url);
                    if (proxy.Key == null)
                        return new XElement("Result", new XAttribute("Error", "No proxy plays " + url)).ToString();
                    return ProxyResult(proxy.Key, url, args["quality"], false);
                case "EndProxy":
                    return _proxies.Remove(url) ? url : "";
                case "Parse":
                case "ParseDown":
                case "AgentList":
                case "AgentEpisode":
                case "LocalParseInfo":
                case "LocalParseDown":
                case "LocalParseAdjust":
                    return ToJson(operation, args);
                default:
                    throw new InvalidOperationException("Unknown operation " + operation);
            }
        }

        private bool StartTask(Guid id, string tempFolder)
        {
            try
            {
                Directory.CreateDirectory(tempFolder);
                File.WriteAllText(Path.Combine(tempFolder, id + ".task"), DateTime.Now.ToString("o"));
            }
            catch (Exception)
            {
                return false;
            }
            DownloadTask task;
            if (!_tasks.TryGetValue(id, out task))
                _tasks[id] = task = new DownloadTask();
            if (task.Status != Ok)
                task.Status = Downloading;
            return true;
        }

        /// <summary>
        /// A downloading task moves on a quarter with each query, and is Ok once whole.
        /// </summary>
        private static string QueryStatus(Guid id, DownloadTask task)
        {
            int speed = 0;
            if (task.Status == Downloading)
            {
                task.Progress = Math.Min(100, task.Progress + 25);
                speed = 256;
                if (task.Progress >= 100)
                    task.Status = Ok;
            }
            return JsonSerializer.Serialize(new { Id = id, Status = task.Status, Progress = task.Progress, Speed = speed });
        }

        private string ToJson(string operation, Dictionary<string, string> args)
        {
            var json = new Dictionary<string, string>(args) { { "operation", operation } };
            json.TryAdd("proxy", _proxy);
            return JsonSerializer.Serialize(json);
        }

        /// <summary>
        /// A proxy plays the page in one part, or in two parts of a minute each when more is asked.
        /// </summary>
        private static string ProxyResult(string id, string url, string quality, bool more)
        {
            int parts = more ? 2 : 1;
            var urls = Enumerable.Range(0, parts).Select(i => new XElement("Url",
                new XAttribute("Value", "http://127.0.0.1:9575/Proxy/" + id + "/" + i + "?quality=" + quality + "&src=" + Uri.EscapeDataString(url)),
                new XAttribute("Duration", more ? 60 : 0)));
            var result = new XElement("Result",
                new XAttribute("Id", id),
                new XAttribute("Name", new Uri(url).Host),
                new XAttribute("Current", quality),
                new XAttribute("Count", parts),
                new XElement("Formats", new XElement("Format", new XAttribute("Name", "normal")), new XElement("Format", new XAttribute("Name", "high"))),
                new XElement("Urls", urls));
            return result.ToString();
        }
    }
}
