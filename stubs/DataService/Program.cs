// Stand-in for the vendor's web services (FastFetch, DFSnapshot, TickHistory, NewsFetch, the
// one-time-password sign-in, the new-version note and the sidebar mappings list). It is a local
// HTTP proxy on 127.0.0.1: CONNECT is answered by terminating TLS with the certificate made by
// make-certificates.sh, and a plain "GET http://..." is answered directly. Answers are computed
// from each request in the formats the library's parsers read.
//
// Usage: mono DataService.exe PORT PFX PASSWORD MAILBOX   (PORT 0 picks a free port; the port is
// printed as "listening on PORT"; passcodes for the sign-in are written to MAILBOX/NETID.txt)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace DataService
{
    class Request
    {
        public string Method, Host, Path;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Params = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string Get(string name, string fallback = "")
        {
            return Params.TryGetValue(name, out string v) ? v : fallback;
        }
    }

    class Response
    {
        public int Status = 200;
        public string Body = "";
        public string ContentType = "text/plain";
    }

    static class Program
    {
        static X509Certificate2 certificate;
        static string mailbox;
        static string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        static readonly Dictionary<string, string> passcodes = new Dictionary<string, string>();
        static readonly Dictionary<string, string> otpKeys = new Dictionary<string, string>();
        static readonly Dictionary<string, List<string[]>> ofdbs = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string[]> ofdbColumns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        static void Main(string[] args)
        {
            certificate = new X509Certificate2(args[1], args[2]);
            mailbox = args[3];
            Directory.CreateDirectory(mailbox);
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on " + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    Request request = ReadRequest(stream, null);
                    if (request == null)
                        return;
                    if (request.Method == "CONNECT")
                    {
                        string host = request.Path.Split(':')[0];
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        var tls = new SslStream(stream);
                        tls.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                        stream = tls;
                        request = ReadRequest(stream, host);
                        if (request == null)
                            return;
                    }
                    Response response = Answer(request);
                    byte[] body = Encoding.UTF8.GetBytes(response.Body);
                    Write(stream, "HTTP/1.1 " + response.Status + " " + ((HttpStatusCode)response.Status) + "\r\nContent-Type: " + response.ContentType
                        + "; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(body, 0, body.Length);
                    stream.Flush();
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("DataService: " + e.Message);
            }
        }

        static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Reads the request line, the headers and a Content-Length body; query and form
        /// parameters land together in Params. host is set inside a CONNECT tunnel.
        /// </summary>
        static Request ReadRequest(Stream stream, string host)
        {
            var head = new List<byte>();
            while (head.Count < 4 || !(head[head.Count - 4] == '\r' && head[head.Count - 3] == '\n' && head[head.Count - 2] == '\r' && head[head.Count - 1] == '\n'))
            {
                int b = stream.ReadByte();
                if (b < 0)
                    return null;
                head.Add((byte)b);
            }
            string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] first = lines[0].Split(' ');
            var request = new Request { Method = first[0], Host = host };
            foreach (string line in lines.Skip(1))
            {
                int colon = line.IndexOf(':');
                request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            if (request.Method == "CONNECT")
            {
                request.Path = first[1];
                return request;
            }
            string target = first[1];
            if (target.StartsWith("http://"))
            {
                var uri = new Uri(target);
                request.Host = uri.Host;
                target = uri.PathAndQuery;
            }
            int q = target.IndexOf('?');
            request.Path = q < 0 ? target : target.Substring(0, q);
            if (q >= 0)
                AddParameters(request, target.Substring(q + 1));
            if (request.Headers.TryGetValue("Content-Length", out string length))
            {
                byte[] body = new byte[int.Parse(length)];
                int read = 0;
                while (read < body.Length)
                {
                    int n = stream.Read(body, read, body.Length - read);
                    if (n <= 0)
                        break;
                    read += n;
                }
                AddParameters(request, Encoding.UTF8.GetString(body, 0, read));
            }
            return request;
        }

        static void AddParameters(Request request, string encoded)
        {
            var values = HttpUtility.ParseQueryString(encoded);
            foreach (string key in values.AllKeys.Where(k => k != null))
                request.Params[key] = values[key];
        }

        static Response Answer(Request request)
        {
            Console.WriteLine(request.Method + " " + request.Host + request.Path);
            if (request.Params.ContainsKey("delay"))
                Thread.Sleep((int)(double.Parse(request.Get("delay"), CultureInfo.InvariantCulture) * 1000));
            if (request.Path.Contains("NewVersionAvailable"))
                return new Response { Body = File.ReadAllText(Path.Combine(dataFolder, "NewVersionAvailable.txt")) };
            if (request.Path.Contains("SideBarMappings"))
                return new Response { Body = File.ReadAllText(Path.Combine(dataFolder, "SideBarMappings.txt")) };
            if (request.Path.EndsWith("/services/OTP"))
                return OneTimePassword(request);
            if (!request.Path.StartsWith("/services/"))
                return new Response { Status = 404, Body = "Not found" };
            if (!SignedIn(request))
                return new Response { Status = 401, Body = "Sign-in refused" };
            switch (request.Path.Substring("/services/".Length))
            {
                case "FastFetch": return FastFetch(request);
                case "DFSnapshot": return DFSnapshot(request);
                case "TickHistory": return TickHistory(request);
                case "NewsFetch": return NewsFetch(request);
                default: return new Response { Status = 404, Body = "Not found" };
            }
        }

        // ---- sign-in ----

        /// <summary>
        /// Basic credentials with a user and a password; a user who holds a one-time-password key
        /// must send the current code made from it.
        /// </summary>
        static bool SignedIn(Request request)
        {
            if (!request.Headers.TryGetValue("Authorization", out string auth) || !auth.StartsWith("Basic "))
                return false;
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2);
            if (pair.Length < 2 || pair[0] == "" || pair[1] == "")
                return false;
            string key;
            lock (otpKeys)
                if (!otpKeys.TryGetValue(pair[0], out key))
                    return true;
            long step = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
            return new[] { step - 1, step, step + 1 }.Any(s => Code(key, s) == pair[1]);
        }

        static string Code(string hexKey, long step)
        {
            byte[] counter = BitConverter.GetBytes(step);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(counter);
            byte[] key = Enumerable.Range(0, hexKey.Length / 2).Select(i => Convert.ToByte(hexKey.Substring(i * 2, 2), 16)).ToArray();
            byte[] hash = new HMACSHA1(key).ComputeHash(counter);
            int offset = hash[hash.Length - 1] & 0x0f;
            int binary = ((hash[offset] & 0x7f) << 24) | (hash[offset + 1] << 16) | (hash[offset + 2] << 8) | hash[offset + 3];
            return (binary % 1000000).ToString("D6");
        }

        static Response OneTimePassword(Request request)
        {
            string netId = request.Get("netid");
            if (netId == "")
                return new Response { Status = 400, Body = "No net id" };
            var random = new RNGCryptoServiceProvider();
            lock (otpKeys)
            {
                if (request.Get("request") == "passcode")
                {
                    byte[] bytes = new byte[4];
                    random.GetBytes(bytes);
                    string passcode = (BitConverter.ToUInt32(bytes, 0) % 1000000).ToString("D6");
                    passcodes[netId] = passcode;
                    File.WriteAllText(Path.Combine(mailbox, netId + ".txt"), passcode);
                    return new Response { Body = "Passcode sent" };
                }
                if (request.Get("request") == "key")
                {
                    if (!passcodes.TryGetValue(netId, out string expected) || expected != request.Get("passcode"))
                        return new Response { Status = 403, Body = "Wrong passcode" };
                    passcodes.Remove(netId);
                    byte[] key = new byte[20];
                    random.GetBytes(key);
                    otpKeys[netId] = string.Concat(key.Select(b => b.ToString("x2")));
                    return new Response { Body = otpKeys[netId] };
                }
            }
            return new Response { Status = 400, Body = "Unknown request" };
        }

        // ---- computed data ----

        static List<string> SplitList(string text)
        {
            return text.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }

        static bool ValidId(string id) { return Regex.IsMatch(id, @"^[A-Za-z0-9._\-]+$"); }

        static bool ValidItem(string item) { return Regex.IsMatch(item, @"^[A-Za-z_][A-Za-z0-9_]*(\([^()]*\))?$"); }

        /// <summary>
        /// A value that depends only on its inputs, from 1.00 to 1000.99.
        /// </summary>
        static string Value(params string[] parts)
        {
            uint hash = 2166136261;
            foreach (char c in string.Join("|", parts))
                hash = (hash ^ c) * 16777619;
            return (1 + hash % 1000 + (hash / 1000 % 100) / 100.0).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// yyyyMMdd dates, or day offsets from today, given as a list "a,b", or a range
        /// "start:end[:D|W|M]" (at most 60 dates). Empty gives today.
        /// </summary>
        static List<string> Dates(string text)
        {
            if (text.Trim() == "")
                return new List<string> { DateTime.Today.ToString("yyyyMMdd") };
            string[] range = text.Split(':');
            if (range.Length == 1)
                return SplitList(text).Select(d => ToDate(d).ToString("yyyyMMdd")).ToList();
            DateTime start = ToDate(range[0]), end = ToDate(range[1]);
            if (start > end)
            {
                DateTime swap = start; start = end; end = swap;
            }
            string freq = range.Length > 2 ? range[2].ToUpper() : "D";
            var dates = new List<string>();
            for (DateTime d = start; d <= end && dates.Count < 60; d = freq == "M" ? d.AddMonths(1) : d.AddDays(freq == "W" ? 7 : 1))
                dates.Add(d.ToString("yyyyMMdd"));
            return dates;
        }

        static DateTime ToDate(string text)
        {
            text = text.Trim();
            if (text.Length == 8 && DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                return date;
            if (int.TryParse(text, out int offset))
                return DateTime.Today.AddDays(offset);
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            throw new FormatException("Invalid date: " + text);
        }

        static Response QueryError(string message)
        {
            return new Response { Body = "CyveLiaOnDemandQueryError|" + message + "|\n" };
        }

        /// <summary>
        /// A pipe table: a title line, a row-count line, the types line, the names line, then rows.
        /// </summary>
        static Response Table(string title, string[] types, string[] names, List<string[]> rows)
        {
            var text = new StringBuilder();
            text.Append(title + "\nRows|" + rows.Count + "\n" + string.Join("|", types) + "\n" + string.Join("|", names) + "\n");
            foreach (string[] row in rows)
                text.Append(string.Join("|", row) + "\n");
            return new Response { Body = text.ToString() };
        }

        static Response FastFetch(Request request)
        {
            string factlet = request.Get("factlet");
            try
            {
                switch (factlet)
                {
                    case "CheckStatus":
                        return Table("CheckStatus", new[] { "String", "Integer", "Integer" }, new[] { "Status", "Ids", "Items" },
                            new List<string[]> { new[] { "OK", request.Get("NumberOfIds", "0"), request.Get("NumerOfItems", "0") } });
                    case "FormulaDescription":
                        return Table("FormulaDescription", new[] { "String", "String" }, new[] { "Item", "Description" },
                            SplitList(request.Get("items")).Select(i => new[] { i, "Description of " + i }).ToList());
                    case "UploadToOFDB":
                        return Upload(request);
                    case "ExtractOFDBItem":
                    case "ExtractOFDBUniverse":
                        return ReadOfdb(request, factlet);
                }
                var ids = SplitList(request.Get("ids"));
                if (factlet == "FXRate")
                    ids = new List<string> { request.Get("sourceCurr") + request.Get("targetCurr") };
                else if (factlet == "ExtractScreenUniverse")
                    ids = Enumerable.Range(1, 3).Select(i => request.Get("screen") + "_" + i).ToList();
                else if (ids.Count == 0 && !request.Params.ContainsKey("ids"))
                    ids.Add(request.Get("security", "ALL"));
                if (ids.Count == 0)
                    return QueryError("No identifiers given");
                string bad = ids.FirstOrDefault(i => !ValidId(i));
                if (bad != null)
                    return QueryError("Unknown identifier: " + bad);
                var items = SplitList(request.Get("items"));
                if (items.Count == 0)
                    items.Add(factlet.StartsWith("CorporateActions") ? factlet.Substring("CorporateActions".Length).ToUpper() : factlet == "FXRate" ? "FX_RATE" : "VALUE");
                bad = items.FirstOrDefault(i => !ValidItem(i));
                if (bad != null)
                    return QueryError("Unknown formula: " + bad);
                string dateText = new[] { "dates", "backtestdate", "date" }.Select(n => request.Get(n)).FirstOrDefault(d => d != "")
                    ?? (request.Get("start", request.Get("start_Date")) + (request.Get("end") != "" ? ":" + request.Get("end") : ""));
                var dates = Dates(dateText);
                var rows = new List<string[]>();
                foreach (string id in ids)
                    foreach (string date in dates)
                        rows.Add(new[] { id, date }.Concat(items.Select(item => Value(factlet, id, item, date))).ToArray());
                return Table(factlet, new[] { "Entity", "Date" }.Concat(items.Select(i => "Double")).ToArray(),
                    new[] { "Id", "Date" }.Concat(items).ToArray(), rows);
            }
            catch (FormatException e)
            {
                return QueryError(e.Message);
            }
        }

        /// <summary>
        /// Keeps the uploaded rows in memory per OFDB; ExtractOFDBItem and ExtractOFDBUniverse read
        /// them back.
        /// </summary>
        static Response Upload(Request request)
        {
            string[] names = request.Get("ColumnNames").Split(',');
            var rows = request.Get("Data").Split('\n').Where(l => l.Length > 0).Select(l => l.Split('|')).ToList();
            if (rows.Any(r => r.Length != names.Length))
                return QueryError("Each row must have " + names.Length + " values");
            lock (ofdbs)
            {
                string ofdb = request.Get("OFDB");
                ofdbColumns[ofdb] = names;
                if (!ofdbs.ContainsKey(ofdb))
                    ofdbs[ofdb] = new List<string[]>();
                ofdbs[ofdb].RemoveAll(old => rows.Any(r => r[0] == old[0] && r[1] == old[1]));
                ofdbs[ofdb].AddRange(rows);
            }
            return new Response { Body = "Uploaded " + rows.Count + " rows\n" };
        }

        static Response ReadOfdb(Request request, string factlet)
        {
            lock (ofdbs)
            {
                string ofdb = request.Get("ofdb");
                if (!ofdbs.ContainsKey(ofdb))
                    return QueryError("Unknown OFDB: " + ofdb);
                var stored = ofdbs[ofdb];
                if (factlet == "ExtractOFDBUniverse")
                    return Table(factlet, new[] { "Entity" }, new[] { "Id" },
                        stored.Select(r => r[0]).Distinct().Select(id => new[] { id }).ToList());
                string[] columns = ofdbColumns[ofdb];
                var items = SplitList(request.Get("items"));
                var ids = SplitList(request.Get("ids"));
                var rows = stored.Where(r => ids.Count == 0 || ids.Contains(r[0]))
                    .Select(r => new[] { r[0], r[1] }.Concat(items.Select(i => Array.IndexOf(columns, i) < 0 ? "NA" : r[Array.IndexOf(columns, i)])).ToArray()).ToList();
                return Table(factlet, new[] { "Entity", "Date" }.Concat(items.Select(i => "Double")).ToArray(), new[] { "Id", "Date" }.Concat(items).ToArray(), rows);
            }
        }

        /// <summary>
        /// The last snapshot of each id as CSV; an unknown id gives an Error_Code table.
        /// </summary>
        static Response DFSnapshot(Request request)
        {
            var ids = SplitList(request.Get("ids"));
            string bad = ids.FirstOrDefault(i => !ValidId(i));
            if (ids.Count == 0 || bad != null)
                return new Response { Body = "Error_Code,Error_Message\n400,Unknown identifier: " + (bad ?? "(none)") + "\n" };
            var items = SplitList(request.Get("items", "PRICE,VOLUME"));
            string date = Dates(request.Get("date"))[0];
            var text = new StringBuilder("Id,Date," + string.Join(",", items) + "\n");
            foreach (string id in ids)
                text.Append(id + "," + date + "," + string.Join(",", items.Select(i => Value("DFSnapshot", id, i, date))) + "\n");
            return new Response { Body = text.ToString() };
        }

        /// <summary>
        /// One CSV row per interval (minutes) from sd st to ed et, at most 500 rows.
        /// </summary>
        static Response TickHistory(Request request)
        {
            string id = request.Get("id");
            DateTime start, end;
            int interval;
            if (!ValidId(id) || !int.TryParse(request.Get("interval"), out interval) || interval <= 0
                || !DateTime.TryParseExact(request.Get("sd") + request.Get("st"), "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                || !DateTime.TryParseExact(request.Get("ed") + request.Get("et"), "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
                return new Response { Status = 400, Body = "Give id, sd and ed (yyyyMMdd), st and et (HHmm) and interval (minutes)" };
            var text = new StringBuilder("Id,Date,Time,Price,Volume\n");
            int rows = 0;
            for (DateTime t = start; t <= end && rows < 500; t = t.AddMinutes(interval), rows++)
                text.Append(id + "," + t.ToString("yyyyMMdd") + "," + t.ToString("HHmm") + "," + Value("Tick", id, t.ToString("s")) + "," + (int)double.Parse(Value("Volume", id, t.ToString("s")), CultureInfo.InvariantCulture) * 100 + "\n");
            return new Response { Body = text.ToString() };
        }

        static readonly string[] categories = { "Earnings", "Mergers and Acquisitions", "Dividends", "Management Changes" };
        static readonly string[] sources = { "Newswire", "Regulatory Filings", "Press Releases" };

        /// <summary>
        /// The five document reports as XML with an Error element (code 200 when served).
        /// </summary>
        static Response NewsFetch(Request request)
        {
            var root = new XElement("NewsFetch");
            var ids = SplitList(request.Get("ids", "ALL"));
            int limit = int.TryParse(request.Get("limit"), out int l) ? l : 2;
            switch (request.Get("report"))
            {
                case "search":
                    foreach (string id in ids)
                        for (int k = 1; k <= limit; k++)
                            root.Add(new XElement("Document", new XAttribute("id", id + "-" + k),
                                new XElement("Headline", "Story " + k + " about " + id),
                                new XElement("StoryDate", DateTime.Today.AddDays(-k).ToString("yyyy-MM-dd")),
                                new XElement("Source", sources[(id.Length + k) % sources.Length])));
                    break;
                case "count":
                    foreach (string id in ids)
                        root.Add(new XElement("Count", new XAttribute("id", id), (int)double.Parse(Value("Count", id), CultureInfo.InvariantCulture)));
                    break;
                case "timezones":
                    foreach (string id in ids)
                        root.Add(new XElement("Timezone", new XAttribute("id", id), "America/New_York"));
                    break;
                case "categories":
                    for (int i = 0; i < categories.Length; i++)
                        root.Add(new XElement("Category", new XAttribute("id", "C" + (i + 1)), categories[i]));
                    break;
                case "sources":
                    for (int i = 0; i < sources.Length; i++)
                        root.Add(new XElement("Source", new XAttribute("id", "S" + (i + 1)), sources[i]));
                    break;
                default:
                    root.Add(new XElement("Error", new XAttribute("code", "400"), new XAttribute("description", "Unknown report: " + request.Get("report"))));
                    return new Response { Body = root.ToString(), ContentType = "text/xml" };
            }
            root.AddFirst(new XElement("Error", new XAttribute("code", "200"), new XAttribute("description", "OK")));
            return new Response { Body = root.ToString(), ContentType = "text/xml" };
        }
    }
}
