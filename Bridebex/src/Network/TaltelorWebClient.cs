using System;
using System.Net;
using Bridebex.Interfaces;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bridebex.Network
{

	
	/*Use this instead of web client, since the getWebRequest method is protected
	*We need to access it in order to set the userAgent
	*/

	public class TaltelorWebClient : WebClient
	{
		/// <summary>
		/// Both constructors set up the same cookie, proxy and keep-alive state. This one leaves
		/// the logger null, so connection counts are not logged.
		/// </summary>
		public TaltelorWebClient(IConfigManager config)
		{
			// Either completion clears the reservation and stops the timeout timer.
			this.DownloadDataCompleted += disposeTimerEventDownloadData;
			this.UploadValuesCompleted += disposeTimerEventUploadValues;
			reserved = false;
			log = null;

			CookieContainer = new CookieContainer();

			if (config.getConfigBool(ConfigOptions.UseManualProxy))
			{
				string proxyServer = config.getConfigString(ConfigOptions.ProxyServer);
				string proxyUsername = config.getConfigString(ConfigOptions.ProxyUserName);
				string proxyPassword = config.getConfigString(ConfigOptions.ProxyPassword);
				string proxyPort = config.getConfigString(ConfigOptions.ProxyPort);
				//proxy server must carry the http:// scheme
				var httpScheme = "http://";
				if (proxyServer.Length >= httpScheme.Length && proxyServer.Substring(0, httpScheme.Length) == httpScheme)
				{
				// the given http url contains "http://": OK
				}
				else {
					proxyServer = httpScheme + proxyServer; // a bare IP address
				}

				
				var proxyCredentials = new NetworkCredential { UserName = proxyUsername, Password = proxyPassword };
				var proxyWeb = new WebProxy { Credentials = proxyCredentials, Address = new Uri(proxyServer + ":" + proxyPort) };
				this.Proxy = proxyWeb;
				useIeProxy = false;
			}
			else
			{
				useIeProxy = true;
			}
			// The keep-alive values are read here but applied to each request's ServicePoint in
			// GetWebRequest.
			this.TcpKeepAliveTime = config.getConfigInt(ConfigOptions.TcpKeepAliveTime);
			this.TcpKeepAliveInterval = config.getConfigInt(ConfigOptions.TcpKeepAliveInterval);
		}

		public TaltelorWebClient(IConfigManager config, IEventLogger log)
		{


			this.DownloadDataCompleted += disposeTimerEventDownloadData;
			this.UploadValuesCompleted += disposeTimerEventUploadValues;
			reserved = false;
			this.log = log;

			CookieContainer = new CookieContainer();

			if (config.getConfigBool(ConfigOptions.UseManualProxy))
			{
				string proxyServer = config.getConfigString(ConfigOptions.ProxyServer);
				string proxyUsername = config.getConfigString(ConfigOptions.ProxyUserName);
				string proxyPassword = config.getConfigString(ConfigOptions.ProxyPassword);
				string proxyPort = config.getConfigString(ConfigOptions.ProxyPort);

				//proxy server must carry the http:// scheme
				var httpScheme = "http://";
				if (proxyServer.Length >= httpScheme.Length && proxyServer.Substring(0, httpScheme.Length) == httpScheme)
				{
					// the given http url contains "http://": OK
				}
				else {
					proxyServer = httpScheme + proxyServer; // a bare IP address
				}

				var proxyCredentials = new NetworkCredential { UserName = proxyUsername, Password = proxyPassword };
				var proxyWeb = new WebProxy { Credentials = proxyCredentials, Address = new Uri(proxyServer + ":" + proxyPort) };
				this.Proxy = proxyWeb;
				useIeProxy = false;
			}
			else
			{
				useIeProxy = true;
			}

			this.TcpKeepAliveTime = config.getConfigInt(ConfigOptions.TcpKeepAliveTime);
			this.TcpKeepAliveInterval = config.getConfigInt(ConfigOptions.TcpKeepAliveInterval);
		}

		public CookieContainer CookieContainer { get; set; }

		

		/// <summary>
		/// A reservation lasts until a download or upload completes or the client is disposed.
		/// </summary>
		public void reserve()
		{
			reserved = true;
		}

		public bool isReserved()
		{
			return reserved;
		}

		public void setTimeout(int timeout)
		{

			// This is a one-shot timer: it fires once after timeout milliseconds, and the infinite
			// period stops repeats. Each call replaces the previous timer without disposing it.
			timeoutTimer = new Timer(onTimer,
 null,
 timeout,
 Timeout.Infinite);
		}

		private void onTimer(Object state)
		{
			// The timer cancels only a request still running. If the request has already finished,
			// it does nothing.
			if (this.IsBusy)
			{
				this.CancelAsync();
			}
		}
		public void setUserAgent(string userAgent)
		{
			this.userAgent = userAgent;
		}
		
		
		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest request = base.GetWebRequest(address);

			if (request is HttpWebRequest) {
				HttpWebRequest httpWebReq = (HttpWebRequest)request;
				// Requests are sent as HTTP/1.0 while KeepAlive is still requested below.
				httpWebReq.ProtocolVersion = HttpVersion.Version10;
				httpWebReq.UserAgent = userAgent;
				//Use our own container
				httpWebReq.CookieContainer = this.CookieContainer;
				
				//Use compression to decrease bandwidth
				httpWebReq.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
				
				httpWebReq.KeepAlive = true;

				
				httpWebReq.ServicePoint.SetTcpKeepAlive(true, this.TcpKeepAliveTime, this.TcpKeepAliveInterval);

				
				//This is a hack to enable connection pooling even without keep alive set
				//Now it will use a fresh connection if it's the first time hitting the URL in a while and will reuse the existing connection otherwise
				//Turns out all we need to do is ignore the RFC2616 ServicePoint defaults instead of trying to hack keep alive

				ServicePoint sp = httpWebReq.ServicePoint;
				// This sets a non-public ServicePoint member through reflection; a framework
				// without it (Mono) skips the set.
				PropertyInfo prop = sp.GetType().GetProperty("HttpBehaviour", BindingFlags.Instance | BindingFlags.NonPublic);
				if (prop != null)
					prop.SetValue(sp, (byte)0, null);

				if (log != null)
				{
					log.addEvent("Max Conn: " + httpWebReq.ServicePoint.ConnectionLimit);
					log.addEvent("Current Conn: " + httpWebReq.ServicePoint.CurrentConnections);
				}

				// The system proxy is looked up again on every request, and the logged-on user's
				// credentials are applied to it.
				if (useIeProxy){
					httpWebReq.Proxy = WebRequest.GetSystemWebProxy();
					httpWebReq.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
				}
				else {
					httpWebReq.Proxy = this.Proxy;
				}
			}

			return request;
			
		}

		protected void disposeTimerEventUploadValues(object sender, UploadValuesCompletedEventArgs e)
		{
			disposeTimer();
		}

		protected void disposeTimerEventDownloadData(object sender, DownloadDataCompletedEventArgs e)
		{
			disposeTimer();
		}
		protected void disposeTimer()
		{
			// This clears the reservation even when no timer was set.
			reserved = false;
			if (timeoutTimer != null)
			{
				timeoutTimer.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			disposeTimer();
			base.Dispose(disposing);
		}

		protected override WebResponse GetWebResponse(WebRequest request)
		{
			var response = base.GetWebResponse(request);

			if (response is HttpWebResponse)
			{
				var httpWebResponse = (HttpWebResponse)response;
				// Cookies are taken both from the parsed collection and from a manual parse of the
				// Set-Cookie header. A failure in the manual parse is ignored, and the request
				// still returns its response.
				CookieContainer.Add(httpWebResponse.Cookies);

				string strRespCookie = response.Headers[HttpResponseHeader.SetCookie];
				if (strRespCookie != null)
				{
					try
					{
						CookieContainer.Add(parseCookieHeader(strRespCookie));
					}
					catch (Exception)
					{
						//Do nothing
					}
						
				}
			}

			return response;
		}

		/// <summary>
		/// This expects one cookie with Expires, Path and Domain attributes. If any is missing,
		/// First throws, and GetWebResponse catches that.
		/// </summary>
		private System.Net.Cookie parseCookieHeader(string cookieHeader)
		{
			//split the cookie header to get its components
			List<string> parts = cookieHeader.Split(';').ToList();

			//get the expiration component of the cookie header
			string expires = parts.Where(c => c.Trim().StartsWith("Expires")).First();

			//We have to parse the Expires date manually becuase the parser fails with unfamiliar locales
			//Likely cause is the fact that Thursday is Jue (Junio) in Spanish
			//The dates are English on every server, so the invariant culture reads them.

			string[] expiresFormats = { "ddd, dd MMM yyyy HH:mm:ss", "ddd, dd-MMM-yyyy HH:mm:ss" };
			// The expiry must match one of the cookie date patterns above once " GMT" is removed.
			// Day and month names are English whatever the thread's culture, and the time is UTC.
			string expiresValue = expires.Substring(expires.IndexOf('=') + 1).Replace(" GMT", "");

			DateTime expiresDate = default(DateTime);
			//parse the expiration date and time
			try
			{
				expiresDate = DateTime.ParseExact(expiresValue, expiresFormats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal);
			} catch (Exception er) {
				throw er;
			}

			

			//parse the cookie name
			string name = parts[0].Substring(0, parts[0].IndexOf('='));

			//parse the first cookie value
			string value = parts[0].Substring(parts[0].IndexOf('=') + 1);

			//parse the cookie path		
			string path = parts.Where(c => c.Trim().StartsWith("Path")).First();
			// Only the text after the first '=' is kept, so surrounding spaces in the header
			// remain.
			path = path.Substring(path.IndexOf('=') + 1);

			//parse the cookie domain
			string domain = parts.Where(c => c.Trim().StartsWith("Domain")).First();
			domain = domain.Substring(domain.IndexOf('=') + 1);

			//create a new cookie
			return new Cookie()
			{
				Name = name,
				Value = value,
				Domain = domain,
				Expires = expiresDate,
				HttpOnly = true,
				Secure = true,
				Path = path
			};
		}

		private bool reserved;
		private bool useIeProxy;
		private IEventLogger log;
		private string userAgent;
		private Timer timeoutTimer;

		private int TcpKeepAliveTime;
		private int TcpKeepAliveInterval;
	}
}
