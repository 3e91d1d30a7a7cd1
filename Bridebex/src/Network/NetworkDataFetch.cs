/*
 * Builds each request URL from the calling thread's base URL and parameters plus the request's
 * own, then sends it on a pooled web client and reports the outcome to the receiver passed in.
 * Clients are reserved under the clients lock, and their completion events route through
 * completed. That method separates user cancels, failures that retry or give up, and successful
 * bodies. CancelAllRequests marks busy clients so that their completion is reported as a user
 * cancel rather than as an error.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Bridebex.CustomEncoder;
using Bridebex.Interfaces;
using Bridebex.OTP;

namespace Bridebex.Network
{
    /// <summary>
    /// Sends data requests to one service through a pool of TaltelorWebClients. The URL parameters
    /// (client, version, factlet) go in the query string; the request's own parameters go in a
    /// form POST, or in the query string too for the services read with GET. Failures are retried
    /// up to HTTPSRetries times through the receiver. One instance serves several threads: the URL
    /// and parameters given by setUrlParameters are the calling thread's own, and a retry goes to
    /// the URL of its first try.
    /// </summary>
    public class NetworkDataFetch : IDataFetch
    {
        /// <summary>
        /// Each thread starts with the constructor's URL until it calls setUrlParameters.
        /// </summary>
        private ThreadLocal<string> baseUrl;
        private IEventLogger log;
        private string format;
        private bool useGet;
        private IConfigManager config;
        private OTPGenerator otpGenerator;
        private ThreadLocal<Dictionary<string, string>> urlParameters = new ThreadLocal<Dictionary<string, string>>(() => new Dictionary<string, string>());
        /// <summary>
        /// Remembers the URL of a receiver's first try. Keys are held weakly, so an entry goes away
        /// with its receiver.
        /// </summary>
        private ConditionalWeakTable<IDataFetchReceiver, string> requestUrls = new ConditionalWeakTable<IDataFetchReceiver, string>();
        private List<TaltelorWebClient> clients = new List<TaltelorWebClient>();
        private HashSet<TaltelorWebClient> cancelledClients = new HashSet<TaltelorWebClient>();

        /// <summary>
        /// Request parameters are posted as a form.
        /// </summary>
        public NetworkDataFetch(string baseUrl, IEventLogger log, string format, IConfigManager config, OTPGenerator otpGenerator)
            : this(baseUrl, log, format, false, config, otpGenerator) { }

        /// <param name="useGet">True: every parameter goes in the query string of a GET.</param>
        public NetworkDataFetch(string baseUrl, IEventLogger log, string format, bool useGet, IConfigManager config, OTPGenerator otpGenerator)
        {
            this.baseUrl = new ThreadLocal<string>(() => baseUrl);
            this.log = log;
            this.format = format;
            this.useGet = useGet;
            this.config = config;
            this.otpGenerator = otpGenerator;
        }

        public void setUrlParameters(Dictionary<string, string> parameters, string url)
        {
            // Copies the dictionary, so later changes made by the caller do not reach this
            // thread's requests.
            urlParameters.Value = new Dictionary<string, string>(parameters);
            baseUrl.Value = url;
        }

        public void fetch(Dictionary<string, string> parameters, IDataFetchReceiver receiver)
        {
            var query = new Dictionary<string, string>();
            var form = new NameValueCollection();
            foreach (var p in urlParameters.Value)
                query[p.Key] = p.Value;
            TaltelorWebClient client;
            lock (clients)
                client = reserveClient();
            foreach (var p in parameters)
            {
                if (useGet)
                    query[p.Key] = p.Value;
                else
                    form[p.Key] = p.Value;
            }
            // A format given with the request wins; otherwise the instance's format is added to
            // the query.
            if (format != null && !parameters.ContainsKey("format"))
                query["format"] = format;

            string firstUrl = baseUrl.Value + string.Join("&", query.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            // A first try discards any stored URL, so GetValue stores this new one. A retry gets
            // the stored URL back and ignores firstUrl.
            if (receiver.GetNumberOfTries() <= 1)
                requestUrls.Remove(receiver);
            string url = requestUrls.GetValue(receiver, r => firstUrl);
            try
            {
                // Parses the configured name, "Tls12" by default, into a SecurityProtocolType;
                // this setting applies to the whole process.
                ServicePointManager.SecurityProtocol = (SecurityProtocolType)Enum.Parse(typeof(SecurityProtocolType), config.getConfigString(ConfigOptions.SecurityProtocol));
                client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(signIn()));
                // Timeout is kept in seconds: the default 930 becomes 930000 milliseconds.
                client.setTimeout(config.getConfigInt(ConfigOptions.Timeout) * 1000);
                log.addVerboseEvent("Fetching " + url);
                // The receiver goes along as the user state and comes back to completed as
                // e.UserState.
                if (useGet)
                    client.DownloadDataAsync(new Uri(url), receiver);
                else
                    client.UploadValuesAsync(new Uri(url), "POST", form, receiver);
            }
            catch (Exception e)
            {
                // A failure before sending, such as an unknown protocol name, an unconfigured
                // option or a bad URI, is reported to the receiver at once, with no retry.
                client.Dispose();
                receiver.ErrorOnFetch(e);
            }
        }

        /// <summary>
        /// "user:password": the net id and the current one-time code, or the data-service account.
        /// </summary>
        private string signIn()
        {
            if (config.getConfigBool(ConfigOptions.UseOTPCredentials))
                return config.getConfigString(ConfigOptions.CyveLiaNetId) + ":" + otpGenerator.getCurrentCode();
            return config.getConfigString(ConfigOptions.DataDirectUserName) + ":" + config.getConfigString(ConfigOptions.DataDirectPassword);
        }

        private TaltelorWebClient reserveClient()
        {
            // Called only under the clients lock, which keeps two fetches from taking the same
            // idle client.
            TaltelorWebClient client = clients.FirstOrDefault(c => !c.isReserved() && !c.IsBusy);
            if (client == null)
            {
                client = new TaltelorWebClient(config, log);
                client.setUserAgent("CyveLiaOnDemand");
                // Result is read through a delegate because the event args throw when Result is
                // read after an error or a cancel; completed calls it only on success.
                client.DownloadDataCompleted += (s, e) => completed((TaltelorWebClient)s, e, () => e.Result);
                client.UploadValuesCompleted += (s, e) => completed((TaltelorWebClient)s, e, () => e.Result);
                clients.Add(client);
            }
            client.reserve();
            return client;
        }

        private void completed(TaltelorWebClient client, System.ComponentModel.AsyncCompletedEventArgs e, Func<byte[]> result)
        {
            var receiver = (IDataFetchReceiver)e.UserState;
            bool cancelledByUser;
            lock (clients)
                cancelledByUser = cancelledClients.Remove(client);

            if (cancelledByUser)
            {
                receiver.ReceiveData(null, true);
                return;
            }
            // A cancel that CancelAllRequests did not ask for is reported as a timeout.
            Exception error = e.Cancelled ? new WebException("Request timed out", WebExceptionStatus.Timeout) : e.Error;
            if (error != null)
            {
                log.addEvent("Request failed (try " + receiver.GetNumberOfTries() + "): " + error.Message);
                // With HTTPSRetries set to 1, a failure on try 1 retries and a failure on try 2
                // goes to ErrorOnFetch.
                if (receiver.GetNumberOfTries() <= config.getConfigInt(ConfigOptions.HTTPSRetries))
                    receiver.Retry(this);
                else
                    receiver.ErrorOnFetch(error);
                return;
            }
            // Bytes that are not valid UTF-8 are handed to ANSIFallbackDecoder.
            Encoding decoder = Encoding.GetEncoding("utf-8", EncoderFallback.ReplacementFallback, new ANSIFallbackDecoder());
            byte[] data = result();
            // ReceiveData runs on its own thread, so the completion handler returns without
            // waiting for the receiver.
            new Thread(() => receiver.ReceiveData(decoder.GetString(data), false)).Start();
        }

        /// <summary>
        /// Every request still running ends with ReceiveData(null, true).
        /// </summary>
        public void CancelAllRequests(object sender, EventArgs e)
        {
            lock (clients)
            {
                foreach (TaltelorWebClient client in clients.Where(c => c.IsBusy))
                {
                    cancelledClients.Add(client);
                    client.CancelAsync();
                }
            }
        }
    }
}
