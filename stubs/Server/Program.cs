// Stand-in for the service's server and for the quote server the client names
// (hq.sinajs.cn, reached through http_proxy). The real ones can't be had here. It answers:
//   login?username=&password=  "1,<AES(session key)>" for a pair in data/users.txt, else "0"
//   list=s_<code>              var hq_str_s_<code>="name,last,change,change%,volume,turnover";
//                              computed from data/quotes.txt (code,name,prevclose,last,volume,turnover)
//   version                    the newest client version, data/version.txt
//   data?date=yyyyMMdd         the day's after-hours data file, made from data/quotes.txt
// Start: mono StubServer.exe [port [data folder]]   (default 18080, the port of AppShell.cfg's
// server address, and the data folder beside the exe)
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using CommunalAttribute;

namespace StubServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? int.Parse(args[0]) : 18080,
                args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            Console.WriteLine("stub server ready");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Listens on every address at the port and answers from the files in dataDir.
        /// </summary>
        public static HttpListener Start(int port, string dataDir)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            listener.BeginGetContext(OnContext, new object[] { listener, dataDir });
            return listener;
        }

        private static void OnContext(IAsyncResult result)
        {
            object[] state = (object[])result.AsyncState;
            HttpListener listener = (HttpListener)state[0];
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnContext, state);
            }
            catch (Exception)
            {
                return;
            }
            Uri uri = new Uri(new Uri("http://localhost/"), context.Request.RawUrl);
            string body = Answer(uri.AbsolutePath.TrimStart('/'), uri, (string)state[1]);
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "not found");
            context.Response.StatusCode = body == null ? 404 : 200;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Answer(string path, Uri uri, string dataDir)
        {
            if (path == "login")
            {
                string pair = Query(uri, "username") + "," + Query(uri, "password");
                return File.ReadAllLines(Path.Combine(dataDir, "users.txt")).Contains(pair)
                    ? "1," + AES.Encrypt(Guid.NewGuid().ToString("N"))
                    : "0";
            }
            if (path.StartsWith("list=s_"))
            {
                string code = path.Substring("list=s_".Length);
                string[] quote = Quotes(dataDir).FirstOrDefault(q => q[0] == code);
                return quote == null ? null : "var hq_str_s_" + code + "=\"" + string.Join(",", quote.Skip(1)) + "\";\n";
            }
            if (path == "version")
            {
                return File.ReadAllText(Path.Combine(dataDir, "version.txt")).Trim();
            }
            if (path == "data")
            {
                StringBuilder data = new StringBuilder("date,code,name,last,change,change%,volume,turnover\n");
                foreach (string[] quote in Quotes(dataDir))
                {
                    data.Append(Query(uri, "date") + "," + string.Join(",", quote) + "\n");
                }
                return data.ToString();
            }
            return null;
        }

        /// <summary>
        /// code, name, last, change, change %, volume, turnover of each line of quotes.txt.
        /// </summary>
        private static string[][] Quotes(string dataDir)
        {
            return File.ReadAllLines(Path.Combine(dataDir, "quotes.txt")).Select(line =>
            {
                string[] f = line.Split(',');
                decimal prevClose = decimal.Parse(f[2], CultureInfo.InvariantCulture);
                decimal last = decimal.Parse(f[3], CultureInfo.InvariantCulture);
                decimal change = last - prevClose;
                return new[] { f[0], f[1], last.ToString("0.00", CultureInfo.InvariantCulture),
                    change.ToString("0.00", CultureInfo.InvariantCulture),
                    (change * 100 / prevClose).ToString("0.00", CultureInfo.InvariantCulture), f[4], f[5] };
            }).ToArray();
        }

        private static string Query(Uri uri, string name)
        {
            foreach (string part in uri.Query.TrimStart('?').Split('&'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i) == name)
                {
                    return Uri.UnescapeDataString(part.Substring(i + 1).Replace('+', ' '));
                }
            }
            return "";
        }
    }
}
