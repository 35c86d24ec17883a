// Stand-in for the web API (Form1.pokeAPIlink) and the sprite host, which can't be reached here.
// It serves a small made-up data set (data.json) over HTTP on loopback, with blank placeholder
// sprites. Start it as `mono webapi.exe PORT`; the program is then pointed at it with
// POKEAPI_LINK=http://127.0.0.1:PORT/api/v2/ and SPRITE_LINK=http://127.0.0.1:PORT/sprites/.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace webapi
{
    public static class stubServer
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Serving on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port)
        {
            string address = "http://127.0.0.1:" + port + "/";
            string text;
            using (StreamReader reader = new StreamReader(typeof(stubServer).Assembly.GetManifestResourceStream("data.json")))
            {
                text = reader.ReadToEnd();
            }
            // Every URL in the answers is built on the address served on, so the program's next
            // requests come back here.
            text = text.Replace("{api}", address + "api/v2/").Replace("{sprites}", address + "sprites/");
            JsonElement data = JsonDocument.Parse(text).RootElement;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            Thread thread = new Thread(() => Serve(listener, address, data, text)) { IsBackground = true };
            thread.Start();
            return listener;
        }

        static void Serve(HttpListener listener, string address, JsonElement data, string text)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string path = context.Request.Url.AbsolutePath;
                byte[] body = null;
                if (path.StartsWith("/sprites/") && text.Contains("\"" + address + path.Substring(1) + "\""))
                {
                    context.Response.ContentType = "image/png";
                    // Every sprite URL found in the data gets the same blank 96 by 96 PNG, unlike
                    // the real sprite host, which serves each creature's own picture.
                    body = BlankPng();
                }
                else if (path.StartsWith("/api/v2/"))
                {
                    string json = Answer(data, address + "api/v2/", path.Substring(8).Trim('/').Split('/'), context.Request.QueryString["limit"], context.Request.QueryString["offset"]);
                    if (json != null)
                    {
                        context.Response.ContentType = "application/json";
                        body = Encoding.UTF8.GetBytes(json);
                    }
                }
                if (body == null)
                {
                    context.Response.StatusCode = 404;
                    body = Encoding.UTF8.GetBytes("Not Found");
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        // pokemon?limit=L&offset=O gives a page of the index; {kind}/{id or name} gives one entry.
        static string Answer(JsonElement data, string api, string[] parts, string limit, string offset)
        {
            // Only the pokemon index can be listed, and its page carries just count and results,
            // unlike the real API, which lists every resource kind and adds next and previous
            // links.
            if (parts.Length == 1 && parts[0] == "pokemon")
            {
                JsonElement[] all = data.GetProperty("pokemon").EnumerateArray().ToArray();
                var results = all.Skip(int.Parse(offset ?? "0")).Take(int.Parse(limit ?? "20"))
                    .Select(p => new { name = p.GetProperty("name").GetString(), url = api + "pokemon/" + p.GetProperty("id").GetInt32() + "/" });
                return JsonSerializer.Serialize(new { count = all.Length, results = results.ToArray() });
            }
            if (parts.Length == 2 && data.TryGetProperty(parts[0], out JsonElement entries))
            {
                foreach (JsonElement entry in entries.EnumerateArray())
                {
                    if (entry.GetProperty("id").GetInt32().ToString() == parts[1] || entry.GetProperty("name").GetString() == parts[1])
                    {
                        return entry.GetRawText();
                    }
                }
            }
            return null;
        }

        static byte[] BlankPng()
        {
            using (Bitmap bitmap = new Bitmap(96, 96))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
