// Stand-in for the push service that clsMobiles.Noti calls (topic batchAdd, batchRemove and send).
// It keeps each topic's tokens and records every message with the tokens it reached; GET /messages
// returns what was delivered, as JSON. Usage: mono PushStandIn.exe [prefix], default
// http://127.0.0.1:8710/ (the addresses in src/App.config point here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace PushStandIn
{
    public static class Program
    {
        private static readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private static readonly Dictionary<string, HashSet<string>> topics = new Dictionary<string, HashSet<string>>();
        private static readonly List<Dictionary<string, object>> messages = new List<Dictionary<string, object>>();

        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8710/");
            listener.Start();
            Console.WriteLine("Push stand-in listening on " + listener.Prefixes.First());
            while (true)
            {
                var context = listener.GetContext();
                try { Answer(context); }
                catch (Exception ex) { Reply(context, 400, new Dictionary<string, object> { { "error", ex.Message } }); }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (context.Request.HttpMethod == "GET" && path == "/messages")
            {
                lock (messages) Reply(context, 200, messages);
                return;
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            // No request header is read, so calls without a server key succeed here, whereas the
            // push service refuses them.
            var request = json.Deserialize<Dictionary<string, object>>(body);
            string topic = (string)request["to"];
            lock (messages)
            {
                HashSet<string> tokens;
                if (!topics.TryGetValue(topic, out tokens)) topics[topic] = tokens = new HashSet<string>();
                if (path.EndsWith(":batchAdd") || path.EndsWith(":batchRemove"))
                {
                    var given = ((System.Collections.IEnumerable)request["registration_tokens"]).Cast<string>().ToList();
                    foreach (var token in given)
                        if (path.EndsWith(":batchAdd")) tokens.Add(token); else tokens.Remove(token);
                    // Every token is reported as done, each result an empty object, while the push
                    // service returns an error entry for an invalid token.
                    Reply(context, 200, new Dictionary<string, object> { { "results", given.Select(t => new Dictionary<string, object>()).ToList() } });
                }
                else if (path.EndsWith("/send"))
                {
                    request["tokens"] = tokens.ToList();
                    messages.Add(request);
                    // message_id here is the count of stored messages, 1 after the first send, not
                    // an identifier issued by the push service.
                    Reply(context, 200, new Dictionary<string, object> { { "message_id", messages.Count } });
                }
                else Reply(context, 404, new Dictionary<string, object> { { "error", "unknown path " + path } });
            }
        }

        private static void Reply(HttpListenerContext context, int status, object value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(value));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
