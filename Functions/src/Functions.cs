/*
 * Fetches web content with HttpWebRequest, and formats numbers, relative ages and joined URLs. The
 * GetWebPageData overloads fall into two groups: those taking a Method return the open
 * HttpWebResponse, which the caller reads (HttpWebResponseToString does so) and disposes, while
 * those taking only strings issue a GET, read the whole body and return it trimmed. The
 * query-argument overload appends its pairs to the URL and hands off to the header overload.
 * GetRelativeTime measures against the current UTC clock using the second-based constants declared
 * at the top.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;

namespace Functions
{
    public static class Functions
    {
        /// <summary>
        /// Durations in seconds for the GetRelativeTime thresholds; MONTH treats every month as 30
        /// days, so MONTH is 2,592,000 and 12 * MONTH is 360 days rather than a full year.
        /// </summary>
        private const int SECOND = 1;
        private const int MINUTE = 60 * SECOND;
        private const int HOUR = 60 * MINUTE;
        private const int DAY = 24 * HOUR;
        private const int MONTH = 30 * DAY;

        /// <summary>
        /// Named browser user-agent strings; the first entry can refer to USER_AGENT_MOZ although
        /// that is declared further down, because a const is fixed at compile time and needs no
        /// initialization order.
        /// </summary>
        public static readonly Dictionary<string, string> USERAGENTS = new Dictionary<string,string>() 
        {
            { "FIREFOX16", USER_AGENT_MOZ}, 
            { "FIREFOX14.0.1", "Mozilla/5.0 (X11; Ubuntu; Linux x86_64; rv:14.0) Gecko/20100101 Firefox/14.0.1" },
            { "IE10", "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.1; WOW64; Trident/6.0)" },
            { "IE9", "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; WOW64; Trident/5.0; SLCC2; Media Center PC 6.0; InfoPath.3; MS-RTC LM 8; Zune 4.7" },
            { "IE8", "Mozilla/5.0 (compatible; MSIE 8.0; Windows NT 5.1; Trident/4.0; SLCC1; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; .NET CLR 1.1.4322)" },
            { "CHROME20.0.1090.0", "Mozilla/5.0 (Windows NT 6.2) AppleWebKit/536.6 (KHTML, like Gecko) Chrome/20.0.1090.0 Safari/536.6" },
            { "CHROME18.0.1025.142", "Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/535.19 (KHTML, like Gecko) Ubuntu/11.10 Chromium/18.0.1025.142 Chrome/18.0.1025.142 Safari/535.19" },
        };

        /// <summary>
        /// Member names become the HTTP verb through ToString().ToUpper(), so a new member must be
        /// spelled as the verb it sends.
        /// </summary>
        public enum Method
        {
            GET,
            POST,
            DELETE
        }
        public const string USER_AGENT_MOZ="Mozilla/5.0 (Windows NT 6.1; WOW64; rv:16.0) Gecko/20100101 Firefox/16.0";


        public static HttpWebResponse GetWebPageData(string strURL, Method method, Dictionary<string, string> headers = null)
        {
            // WebRequest.Create returns an HttpWebRequest only for http and https addresses;
            // another scheme makes this cast throw.
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(strURL);
            httpWReq.Method = method.ToString().ToUpper();
            if (headers != null && headers.Count>0)
            {
                foreach (KeyValuePair<string, string> entry in headers)
                {
                    // Headers.Add rejects restricted headers such as User-Agent or Content-Type
                    // with an ArgumentException; those have to be set through the request's own
                    // properties.
                    httpWReq.Headers.Add(entry.Key, entry.Value);
                }
            }
            // GetResponse throws a WebException for error status codes instead of returning them;
            // the returned response stays open, and the caller owns and must dispose it.
            return (HttpWebResponse)httpWReq.GetResponse();
        }

        /// <summary>
        /// A positional call with one dictionary binds to the overload above, since that one needs
        /// no default filled in; this overload is reached by passing both dictionaries or by naming
        /// queryArgs.
        /// </summary>
        public static HttpWebResponse GetWebPageData(string strURL, Method method, Dictionary<string, string> queryArgs = null, Dictionary<string, string> headers = null)
        {
            if (queryArgs != null)
            {
                bool qmarkappended = false;
                if (strURL.Contains("?")) qmarkappended = true;
                foreach (KeyValuePair<string, string> entry in queryArgs)
                {
                    // Keys and values are concatenated as given, without URL-encoding, so callers
                    // pass them already encoded.
                    string toappend = entry.Key + "=" + entry.Value;

                    if (qmarkappended) toappend = "&" + toappend;
                    else
                    {
                        toappend = "?" + toappend;
                        qmarkappended = true;
                    }
                    strURL += toappend;

                }
            }
            // Three positional arguments resolve to the header overload, not back to this one, so
            // there is no recursion.
            return GetWebPageData(strURL, method, headers);
        }

        public static string HttpWebResponseToString(HttpWebResponse response)
        {
            // Disposing the reader closes the response stream; the whole body is read into memory,
            // then leading and trailing whitespace is trimmed.
            using (StreamReader rdr = new StreamReader(response.GetResponseStream()))
            {
                return rdr.ReadToEnd().Trim();
            }
        }
        /// <summary>
        /// Gets the source of the web page using the GET Method.
        /// </summary>
        /// <param name="strURL">URL of the web page.</param>
        /// <returns>
        /// The string source of the web page.
        /// </returns>
        public static string GetWebPageData(string strURL)
        {
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(strURL);
            httpWReq.Method = "GET";
            // Only this string overload sets a user agent; the proxy overloads send none.
            httpWReq.UserAgent = USER_AGENT_MOZ;
            using (StreamReader rdr = new StreamReader(((HttpWebResponse)httpWReq.GetResponse()).GetResponseStream()))
            {
                return rdr.ReadToEnd().Trim();
            }
        }
        /// <summary>
        /// Execute HTTP request via Proxy and using the GET Method.
        /// </summary>
        /// <param name="strURL">URL of the web page.</param>
        /// <param name="proxy">The proxy server</param>
        /// <returns>The string source of the web page.</returns>
        public static string GetWebPageData(string strURL, string proxy)
        {
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(strURL);
            httpWReq.Method = "GET";
            httpWReq.Proxy = new WebProxy(proxy);
            using (StreamReader rdr = new StreamReader(((HttpWebResponse)httpWReq.GetResponse()).GetResponseStream()))
            {
                return rdr.ReadToEnd().Trim();
            }
        }
        /// <summary>
        /// Execute HTTP request via authenticated Proxy server and using the GET Method.
        /// </summary>
        /// <param name="strURL">URL of the web page.</param>
        /// <param name="proxy">The proxyserver</param>
        /// <param name="proxypass">The proxyserver Password</param>
        /// <returns>The string source of the web page.</returns>
        public static string GetWebPageData(string strURL, string proxy, string proxypass)
        {
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(strURL);
            httpWReq.Method = "GET";
            httpWReq.Proxy = new WebProxy(proxy);
            // An empty user name is sent with the password to the proxy.
            httpWReq.Proxy.Credentials = new NetworkCredential("", proxypass);
            using (StreamReader rdr = new StreamReader(((HttpWebResponse)httpWReq.GetResponse()).GetResponseStream()))
            {
                return rdr.ReadToEnd().Trim();
            }
        }
        /// <summary>
        /// Execute HTTP request via authenticated Proxy server and using the GET Method.
        /// </summary>
        /// <param name="strURL">URL of the web page.</param>
        /// <param name="proxy">The proxyserver</param>
        /// <param name="proxypass">The proxyserver Password</param>
        /// <param name="username">The proxyserver Username</param>
        /// <returns>The string source of the web page.</returns>
        public static string GetWebPageData(string strURL, string proxy, string proxypass,string username)
        {
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(strURL);
            httpWReq.Method = "GET";
            httpWReq.Proxy = new WebProxy(proxy);
            // Unlike the overload above, the given user name is sent along with the password.
            httpWReq.Proxy.Credentials = new NetworkCredential(username, proxypass);
            using (StreamReader rdr = new StreamReader(((HttpWebResponse)httpWReq.GetResponse()).GetResponseStream()))
            {
                return rdr.ReadToEnd().Trim();
            }
        }

        public static string FormatNum(int number)
        {
            // The n0 format uses the current culture's group separator and no decimals, e.g.
            // 1234567 becomes "1,234,567" under an English culture.
            return string.Format("{0:n0}", number);
        }

        public static string GetRelativeTime(DateTime dt)
        {
            // The age is measured against UTC, so dt is expected in UTC; a local time would be off
            // by the machine's UTC offset.
            DateTime utcTime = DateTime.UtcNow;
            TimeSpan ts = new TimeSpan(utcTime.Ticks - dt.Ticks);
            double delta = ts.TotalSeconds;
            // A timestamp in the future gives a negative delta.
            if (delta < 0)
            {
                return "Not yet";
            }
            // Below each threshold the TimeSpan component equals the whole count, e.g. 50 seconds
            // gives ts.Seconds of 50; an age under one second prints "0 seconds ago".
            if (delta < 1 * MINUTE)
            {
                if (ts.Seconds == 1)
                {
                    return "One second ago";
                }
                else
                {
                    return ts.Seconds + " seconds ago";
                }

            }
            if (delta < 2 * MINUTE)
            {
                return "A minute ago";
            }
            if (delta < 45 * MINUTE)
            {
                return ts.Minutes + " minutes ago";
            }
            // Ages from 45 to 89 minutes all round to one hour, e.g. 3000 seconds (50 minutes)
            // gives "An hour ago".
            if (delta < 90 * MINUTE)
            {
                return "An hour ago";
            }
            if (delta < 24 * HOUR)
            {
                return ts.Hours + " hours ago";
            }
            if (delta < 48 * HOUR)
            {
                return "Yesterday";
            }
            if (delta < 30 * DAY)
            {
                return ts.Days + " days ago";
            }

            // Months are whole 30-day blocks: 45 days gives 1 and "One month ago", 70 days gives 2
            // and "2 months ago"; this branch covers 30 to 359 days.
            if (delta < 12 * MONTH)
            {
                int months = Convert.ToInt32(Math.Floor((double)ts.Days / 30));
                if (months > 1)
                {
                    return months + " months ago";
                }
                else
                {
                    return "One month ago";
                }

            }
            else
            {
                // Whole 365-day years: from 360 to 729 days this floors to 0 or 1, both shown as
                // "One year ago", while 800 days gives "2 years ago".
                int years = Convert.ToInt32(Math.Floor((double)ts.Days / 365));
                if (years > 1)
                {
                    return years + " years ago";
                }
                else
                {
                    return "One year ago";
                }

            }
        }

        public static string CombineUrl(this string uri1, string uri2)
        {
            // TrimEnd and TrimStart remove every repeated slash at the seam, so "a//" joined with
            // "/b" gives "a/b"; an empty uri2 leaves a trailing slash, "a/".
            uri1 = uri1.TrimEnd('/');
            uri2 = uri2.TrimStart('/');
            return string.Format("{0}/{1}", uri1, uri2);
        }

    }
}
