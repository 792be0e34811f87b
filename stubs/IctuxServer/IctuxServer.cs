// Stand-in for the iCT upload server (not available): takes 011's GET chunks (GUID, fv, seq=k_n, data),
// joins them in seq order, checks the SHA-256 sent with the hash request and stores the payload as <store>/<GUID>.dat.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Stubs.IctuxServer
{
    public class IctuxServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string storeDirectory;
        // GUID -> (k -> data) and GUID -> n
        private readonly Dictionary<string, SortedDictionary<int, string>> parts = new Dictionary<string, SortedDictionary<int, string>>();
        private readonly Dictionary<string, int> counts = new Dictionary<string, int>();

        public IctuxServer(int port, string storeDirectory)
        {
            this.storeDirectory = storeDirectory;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            Directory.CreateDirectory(storeDirectory);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                context.Response.StatusCode = Answer(context.Request.QueryString);
                context.Response.Close();
            }
        }

        private int Answer(NameValueCollection query)
        {
            string guid = query["GUID"];
            if (!Guid.TryParse(guid, out _) || query["fv"] != "1")
            {
                return 400;
            }
            if (query["hash"] != null)
            {
                return Finish(guid, query["hash"]);
            }

            string[] seq = (query["seq"] ?? string.Empty).Split('_');
            if (seq.Length != 2 || !int.TryParse(seq[0], out int k) || !int.TryParse(seq[1], out int n)
                || k < 1 || k > n || string.IsNullOrEmpty(query["data"]))
            {
                return 400;
            }
            lock (parts)
            {
                if (!parts.ContainsKey(guid) || counts[guid] != n)
                {
                    parts[guid] = new SortedDictionary<int, string>();
                    counts[guid] = n;
                }
                parts[guid][k] = query["data"];
            }
            return 200;
        }

        private int Finish(string guid, string hash)
        {
            var joined = new StringBuilder();
            lock (parts)
            {
                if (!parts.TryGetValue(guid, out var received) || received.Count != counts[guid])
                {
                    Console.WriteLine("{0}: chunks missing", guid);
                    return 400;
                }
                foreach (var part in received.Values)
                {
                    joined.Append(part);
                }
                parts.Remove(guid);
                counts.Remove(guid);
            }

            byte[] payload;
            try
            {
                payload = Convert.FromBase64String(joined.ToString());
            }
            catch (FormatException)
            {
                return 400;
            }
            using (var sha256 = SHA256.Create())
            {
                if (Convert.ToBase64String(sha256.ComputeHash(payload)) != hash)
                {
                    Console.WriteLine("{0}: hash mismatch", guid);
                    return 400;
                }
            }
            string file = Path.Combine(storeDirectory, guid + ".dat");
            File.WriteAllBytes(file, payload);
            Console.WriteLine("{0}: {1} bytes, hash ok -> {2}", guid, payload.Length, file);
            return 200;
        }

        // IctuxServer.exe <port> [store directory]
        public static void Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.WriteLine("usage: IctuxServer.exe <port> [store directory]");
                return;
            }
            var server = new IctuxServer(port, args.Length > 1 ? args[1] : "received");
            server.Start();
            Console.WriteLine("listening on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
