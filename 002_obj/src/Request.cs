using System.IO;
using System.Net;

namespace NicheXploit
{
    /// <summary>
    /// Fetches pages through a saved proxy.
    /// </summary>
    public class Request
    {
        public WebProxy ProxDbToWebProxy(Manager.ProxyInfo proxyInfo)
        {
            WebProxy proxy = string.IsNullOrEmpty(proxyInfo.Port) ? new WebProxy(proxyInfo.Address) : new WebProxy(proxyInfo.Address, int.Parse(proxyInfo.Port));
            if (!string.IsNullOrEmpty(proxyInfo.UserID) || !string.IsNullOrEmpty(proxyInfo.Password))
            {
                proxy.Credentials = new NetworkCredential(proxyInfo.UserID ?? "", proxyInfo.Password);
            }
            return proxy;
        }

        /// <summary>
        /// The page text; a failed request or a timeout, in milliseconds, throws WebException.
        /// </summary>
        public string GetWebPageData(string url, WebProxy proxy, int timeout)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Proxy = proxy;
            request.Timeout = timeout;
            request.UserAgent = global::Functions.Functions.USER_AGENT_MOZ;
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
