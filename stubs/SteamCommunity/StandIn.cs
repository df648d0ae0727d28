// Local stand-in for the Steam Community inventory pages and for the update file's host, which cannot be
// reached here. It is a small HTTP server on the loopback address that takes requests in proxy form
// (GET http://host/path?query HTTP/1.1), as WebClient sends them when http_proxy names this server, and
// builds every answer from the files in its Data folder: one JSON file per profile and updateData.xml.
// An https address comes as CONNECT host:443; the stand-in then speaks TLS itself with the self-signed
// certificate in Data (updates.example.pfx, made for this stand-in only), which a client must trust, e.g.
// `cert-sync --user Data/updates.example.crt`.
//
//   mono SteamCommunity.exe --port 8080
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace SteamCommunity
{
    public static class StandIn
    {
        public static void Main(string[] args)
        {
            int port = 8080;
            int index = Array.IndexOf(args, "--port");
            if (index >= 0 && index + 1 < args.Length) { port = int.Parse(args[index + 1]); }

            Start(port);
            Console.WriteLine("Steam Community stand-in on http://127.0.0.1:" + port + "/ (data: " + DataFolder + ")");
            Thread.Sleep(Timeout.Infinite);
        }

        public static string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        public static X509Certificate2 Certificate = new X509Certificate2(Path.Combine(DataFolder, "updates.example.pfx"), "");

        /// <summary>
        /// Listens on 127.0.0.1:port on a background thread; each connection gets one answer.
        /// </summary>
        public static TcpListener Start(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    // A client that drops the connection, e.g. on refusing the certificate, gets no answer.
                    ThreadPool.QueueUserWorkItem(_ => { try { Serve(client); } catch (IOException) { } });
                }
            }) { IsBackground = true };
            thread.Start();
            return listener;
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string requestLine = reader.ReadLine() ?? "";
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                string[] parts = requestLine.Split(' ');
                if (parts.Length == 3 && parts[0] == "CONNECT")
                {
                    byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    stream.Write(established, 0, established.Length);
                    SslStream tls = new SslStream(stream);
                    tls.AuthenticateAsServer(Certificate);
                    stream = tls;
                    reader = new StreamReader(stream, Encoding.ASCII);
                    string host = parts[1].Split(':')[0];
                    requestLine = reader.ReadLine() ?? "";
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    parts = requestLine.Split(' ');
                    if (parts.Length == 3) { parts[1] = "https://" + host + parts[1]; requestLine = string.Join(" ", parts); }
                }
                int status = 400;
                string contentType = "text/plain", body = "";
                Uri uri;
                if (parts.Length == 3 && parts[0] == "GET" && Uri.TryCreate(parts[1], UriKind.Absolute, out uri))
                {
                    status = Answer(uri, out contentType, out body);
                }
                Console.WriteLine(status + " " + requestLine);

                byte[] content = Encoding.UTF8.GetBytes(body);
                string reason = status == 200 ? "OK" : status == 403 ? "Forbidden" : status == 404 ? "Not Found" : "Bad Request";
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + reason + "\r\nContent-Type: " + contentType +
                    "; charset=utf-8\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(content, 0, content.Length);
            }
        }

        /// <summary>
        /// The status code of the answer to one GET, with its body.
        /// </summary>
        public static int Answer(Uri uri, out string contentType, out string body)
        {
            contentType = "application/json";
            body = "null";
            string[] segments = uri.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            if (uri.Host == "updates.example" && uri.AbsolutePath == "/AppDataHost/SteamInventoryScanner/updateData.xml")
            {
                contentType = "text/xml";
                body = File.ReadAllText(Path.Combine(DataFolder, "updateData.xml"));
                return 200;
            }
            if (uri.Host != "steamcommunity.com" || segments.Length < 4) { return 404; }

            // New endpoint: /inventory/{steamid64}/753/6/
            // Old endpoint: /id/{name}/inventory/json/753/6 or /profiles/{steamid64}/inventory/json/753/6
            bool newEndpoint = segments[0] == "inventory" && segments.Skip(2).SequenceEqual(new[] { "753", "6" });
            bool oldEndpoint = (segments[0] == "id" || segments[0] == "profiles") && segments.Skip(2).SequenceEqual(new[] { "inventory", "json", "753", "6" });
            if (!newEndpoint && !oldEndpoint) { return 404; }

            string key = segments[0] == "id" ? "customURL" : "steamid64";
            JObject profile = Directory.GetFiles(DataFolder, "*.json").Select(f => JObject.Parse(File.ReadAllText(f)))
                .FirstOrDefault(p => (string)p[key] == segments[1]);
            if (profile == null) { return 404; }
            if ((bool)profile["private"]) { return 403; }

            body = (newEndpoint ? NewEndpointPage(profile, uri) : OldEndpointPage(profile)).ToString();
            return 200;
        }

        private static JObject Description(JToken itemClass, bool localizedTags)
        {
            JObject description = new JObject();
            foreach (string field in new[] { "classid", "instanceid", "name", "type", "market_fee_app" })
            {
                description[field] = itemClass[field];
            }
            description["market_hash_name"] = itemClass["market_fee_app"] + "-" + itemClass["name"];
            description["tags"] = new JArray(itemClass["tags"].Select(t => localizedTags
                ? new JObject { ["category"] = t[0], ["internal_name"] = t[1], ["localized_tag_name"] = t[2] }
                : new JObject { ["category"] = t[0], ["internal_name"] = t[1], ["name"] = t[2] }));
            return description;
        }

        private static JToken ClassOf(JObject profile, JToken asset)
        {
            return profile["classes"].First(c => (string)c["classid"] == (string)asset["classid"]);
        }

        /// <summary>
        /// At most count assets (5000 when not given) after start_assetid, with their descriptions.
        /// </summary>
        private static JObject NewEndpointPage(JObject profile, Uri uri)
        {
            string count = null, start = null;
            foreach (string pair in uri.Query.TrimStart('?').Split('&'))
            {
                string[] kv = pair.Split('=');
                if (kv[0] == "count") { count = kv[1]; }
                if (kv[0] == "start_assetid") { start = kv[1]; }
            }
            int size = count == null ? 5000 : int.Parse(count);

            JToken[] all = profile["assets"].ToArray();
            int first = start == null ? 0 : Array.FindIndex(all, a => (string)a["assetid"] == start) + 1;
            JToken[] page = all.Skip(first).Take(size).ToArray();

            JObject answer = new JObject
            {
                ["assets"] = new JArray(page.Select(a => new JObject
                {
                    ["appid"] = 753, ["contextid"] = "6", ["assetid"] = a["assetid"],
                    ["classid"] = a["classid"], ["instanceid"] = "0", ["amount"] = a["amount"]
                })),
                ["descriptions"] = new JArray(page.Select(a => ClassOf(profile, a)).Distinct().Select(c => Description(c, true))),
                ["total_inventory_count"] = all.Length,
                ["success"] = 1
            };
            if (first + page.Length < all.Length)
            {
                answer["more_items"] = 1;
                answer["last_assetid"] = page.Last()["assetid"];
            }
            return answer;
        }

        private static JObject OldEndpointPage(JObject profile)
        {
            JObject inventory = new JObject(), descriptions = new JObject();
            foreach (JToken asset in profile["assets"])
            {
                inventory[(string)asset["assetid"]] = new JObject
                {
                    ["id"] = asset["assetid"], ["classid"] = asset["classid"], ["instanceid"] = "0", ["amount"] = asset["amount"]
                };
                descriptions[asset["classid"] + "_0"] = Description(ClassOf(profile, asset), false);
            }
            // "more" is always false here, so the whole inventory comes back in one answer; the
            // real old endpoint could page with more and more_start.
            return new JObject { ["success"] = true, ["rgInventory"] = inventory, ["rgDescriptions"] = descriptions, ["more"] = false };
        }
    }
}
