using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Threading;
using System.Web.Security;

namespace Functions
{

    /// <summary>
    /// String helpers used as extension methods; most return the input unchanged for null or empty
    /// rather than throwing, but IsWhiteSpace, AppendSlash, the URL parameter helpers, Unescape,
    /// ParseToDate and ToHtmlParagraphs dereference their argument and throw on null.
    /// </summary>
    public static class Extensions
    {
        public const string CarriageReturnLineFeed = "\r\n";
        public const string Empty = "";
        public const char CarriageReturn = '\r';
        public const char LineFeed = '\n';
        public const char Tab = '\t';


        public static bool IsNullOrEmptyOrWhiteSpace(this string s)
        {
            if (String.IsNullOrEmpty(s)) return true;

            if (IsWhiteSpace(s)) return true;

            return false;
        }

        public static bool IsWhiteSpace(this string s)
        {
            if (s == null)
                throw new ArgumentNullException("s");

            // An empty string counts as not white space here, so IsNullOrEmptyOrWhiteSpace must
            // test for empty before calling this.
            if (s.Length == 0) return false;

            for (var index = 0; index < s.Length; index++)
            {
                if (!Char.IsWhiteSpace(s[index])) 
                    return false;
            }
            return true;
        }



        public static string MakeHTMLSafe(this string s)
        {
            return HTMLSanitize.Sanitize(s);
        }

        public static string SanitizeHTML(this string s)
        {
            return HTMLSanitize.Sanitize(s);
        }

        public static string StripHTML(this string htmlString)
        {
            if (!string.IsNullOrEmpty(htmlString))
            {
                // Tags become a space rather than nothing so words on either side of a tag stay
                // apart; the next step collapses the resulting runs, e.g. "a<br>b" gives "a b".
                htmlString = Regex.Replace(htmlString, @"<[^>]*>", " ");
                // Any run of two or more white-space characters, including newlines, becomes one
                // space; a single newline is left as it is.
                htmlString = Regex.Replace(htmlString, @"(\s{2,})", " ");
                return htmlString.Trim();
            }
            return string.Empty;
        }



        /// <summary>
        /// Truncates a string so that it does not exceed a maximum length.
        /// </summary>
        /// <param name="s">The string.</param>
        /// <param name="maximumLength">The maximum allowable length of the string.</param>
        /// <returns>Returns the original string if its length is less than or equal to the maximum allowable length.
        /// Otherwise, returns a truncated string whose length is equal to the maximum allowable length.</returns>
        public static string Truncate(this string s, int maximumLength)
        {
            return Truncate(s, maximumLength, "...");
        }

        /// <summary>
        /// Truncates a string so that it does not exceed a maximum length.
        /// </summary>
        /// <param name="s">The string.</param>
        /// <param name="maximumLength">The maximum allowable length of the string including the suffix appended at the end.</param>
        /// <param name="suffix">The string appended at the end of the main string if the string is truncated.</param>
        /// <returns>Returns the original string if its length is less than or equal to the maximum allowable length.
        /// Otherwise, returns a truncated string whose length is equal to the maximum allowable length.</returns>
        public static string Truncate(this string s, int maximumLength, string suffix)
        {

            if (suffix == null)
                throw new ArgumentNullException("suffix");

            if (maximumLength <= 0)
                throw new ArgumentException(
                  "Maximum length must be greater than zero.", "maximumLength");

            // Room left for the text itself once the suffix is counted, e.g. maximumLength 10 with
            // "..." leaves 7 characters.
            int mLength = maximumLength - suffix.Length;

            // The suffix must leave at least one character of text, so a suffix as long as
            // maximumLength is rejected even when s would fit untruncated.
            if (mLength <= 0)
                throw new ArgumentException("Length of suffix string is greater or equal to maximumLength");

            if ((s != null) && (s.Length > maximumLength))
            {
                // Trim runs after the cut, so the result can be shorter than maximumLength when
                // the cut lands beside spaces; "hello world" with 8 and "..." gives "hello..."
                // from "hello w".
                return s.Substring(0, mLength).Trim() + suffix;
            }
            else
            {
                return s;
            }
        }

        public static string GetWordInLimit(this string str, int count)
        {
            // White-space-only input is returned as is, even when longer than count.
            if (!IsNullOrEmptyOrWhiteSpace(str) && str.Length > count)
            {
                int pos = 0;
                str = str.Substring(0, count);
                // Cuts back to the last space so no word is split; "one two three" with 9 gives
                // "one two". Without a space the hard cut at count is kept.
                pos = str.LastIndexOf(" ");
                if (pos >= 0) str = str.Substring(0, pos);
                else str = str.Substring(0, count);
            }
            return str;
        }


        public static string GetChars(this string str, int count)
        {
            if (!string.IsNullOrEmpty(str) && str.Length > count)
            {

                str = str.Substring(0, count);
            }
            return str;
        }

        public static string AppendSlash(this string txt)
        {
            if (!txt.EndsWith("/"))
                return txt + "/";
            else return txt;
        }

        public static string GetRelativeTime(this DateTime time, DateTime refTime)
        {
            // Positive when time lies before refTime; a time in the future gives a negative delta
            // and falls into the first branch.
            TimeSpan t = new TimeSpan(refTime.Ticks - time.Ticks);
            double delta = t.TotalSeconds;
            string RelativeTime = string.Empty;

            if (delta < 60)
            {
                RelativeTime = "< a minute ago";
            }
            else if (delta < 2 * 60)
            {
                RelativeTime = "a minute ago";
            }
            else if (delta < 45 * 60)
            {
                RelativeTime = t.Minutes + " minutes ago";
            }
            else if (delta < 90 * 60)
            {
                RelativeTime = "1 hour ago";
            }
            else if (delta < 24 * 60 * 60)
            {
                RelativeTime = t.Hours + " hours ago";
            }
            else if (delta < 48 * 60 * 60)
            {
                RelativeTime = "1 day ago";
            }
            else if (t.Days <= 6)
            {
                RelativeTime = t.Days + " days ago";
            }
            else
                RelativeTime = "on " + time.ToString("dd-MMM-yy hh:mm tt");

            return RelativeTime;
        }

        public static string URLEncode(this string str)
        {
            return HttpUtility.UrlEncode(str);
        }

        public static string ToURLTxt(this string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                // Spaces, dots and URL-reserved punctuation all become hyphens before encoding, so
                // only other characters, such as non-ASCII letters, get percent-encoded.
                str = Regex.Replace(str, @"[\s\.\.\+\*\(\)\|!';:@&=\$,/\?%#\[\]]", "-");
                // Collapses the hyphen runs left when several replaced characters were adjacent,
                // e.g. "a, b" becomes "a-b".
                str = Regex.Replace(str, @"-{2,}", "-");
                return HttpUtility.UrlEncode(str);
            }
            return str;
        }

        public static string HtmlEncode(this string str)
        {
            return HttpUtility.HtmlEncode(str);
        }

        public static string HtmlDecode(this string str)
        {
            return HttpUtility.HtmlDecode(str);
        }
        public static string URLDecode(this string str)
        {
            return HttpUtility.UrlDecode(str);
        }

        public static string GetMD5Hash(this string str)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider x = new
                System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(str);
            bs = x.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                // Two lowercase hex digits per byte, giving a 32-character string for the 16-byte
                // MD5 digest.
                s.Append(b.ToString("x2").ToLower());
            }
            return s.ToString();
        }


        public static string ToProperCase(this string item)
        {
            if (!string.IsNullOrEmpty(item))
            {
                // Lower-casing first makes all-caps words title-case too, since ToTitleCase leaves
                // fully upper-case words unchanged.
                return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(item.ToLower());
            }
            return item;
        }
        


        public static string GetSHA1Hash(this string str)
        {

            return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "sha1");
        }

        public static string AddParameterToURL(this string url, string paramname, string paramval)
        {
            // Plain substring test, so a parameter whose name ends in paramname, such as "xid="
            // for "id", also sends the call to the rewrite branch.
            if (!url.Contains("?") || !url.Contains(paramname + "="))
            {
                if (url.Contains("?"))
                {
                    url = url + "&" + paramname + "=" + HttpUtility.UrlEncode(paramval);
                }
                else
                {
                    url = url + "?" + paramname + "=" + HttpUtility.UrlEncode(paramval);
                }
                return url;
            }
            else
            {
                // Only reached with a '?' in the URL; what follows it is parsed as the query.
                NameValueCollection target = HttpUtility.ParseQueryString(url.Substring(url.IndexOf('?') + 1));
                target.Set(paramname, paramval);
                // Anything after the query, such as a fragment, ends up inside the parsed values
                // rather than being kept after them.
                url = url.Substring(0, url.IndexOf('?'));
                // The collection is re-serialised, so existing values come back URL-encoded and
                // keep their original order, with the set parameter in its old place.
                return url + "?" + target.ToString();
            }

        }


        public static string RemoveParameterFromURL(this string url, string paramname)
        {
            if (!url.Contains("?") || !url.Contains(paramname + "="))
            {
                return url;
            }
            else
            {
                NameValueCollection target = HttpUtility.ParseQueryString(url.Substring(url.IndexOf('?') + 1));
                target.Remove(paramname);
                url = url.Substring(0, url.IndexOf('?'));
                // Drops the '?' entirely when the removed parameter was the only one.
                if (target.ToString().Length > 0)
                {
                    return url + "?" + target.ToString();
                }
                return url;
            }

        }
        /// <summary>
        /// Matches abbreviated month names in the current culture's format; returns 0 when nothing
        /// matches.
        /// </summary>
        public static int GetMonthNumFromName(string monthname)
        {
            int mi=0;
            for (int i = 1; i <= 12;i++ )
            {
                // The year only has to be valid; just the month name is read.
                DateTime dt = new DateTime(2011, i, 1);
                if (dt.ToString("MMM").Equals(monthname, StringComparison.OrdinalIgnoreCase))
                {
                    mi = i;
                    break;
                }
            }
            return mi;
        }

        public static DateTime ParseToDate(this string dt)
        {
            // Text with "PST" becomes a numeric offset for TryParse; on failure the current local
            // time is returned rather than an error.
            dt = dt.Replace("PST", "-8.00");
            DateTime dtime = new DateTime();
            if (DateTime.TryParse(dt, out dtime))
            {
                return dtime;
            }
            else
                return DateTime.Now;
        }

        public static DateTime ParseToDate(this string dt,string format)
        {
            DateTime dtime;
            System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.CurrentCulture;
            
            // The TryParseExact call only decides which branch runs; its result is overwritten. A
            // successful match is parsed again with the same culture, otherwise a free-form Parse
            // runs, which throws on bad input.
            if (DateTime.TryParseExact(dt, format, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat,System.Globalization.DateTimeStyles.AdjustToUniversal, out dtime))
            {
                dtime = DateTime.ParseExact(dt, format, provider);
            }
            else
            {
                dtime = DateTime.Parse(dt);
            }
            return dtime;
        }

        /// <summary>
        /// Shifts by the given offset and then by the server's own UTC offset taken at the present
        /// moment, not at dt.
        /// </summary>
        public static DateTime AdjustTimezone(this DateTime dt, int gmtdiffInMinutes)
        {
            dt = dt.AddMinutes(gmtdiffInMinutes);

            TimeSpan ts = (System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now));
            return dt.Add(ts);

        }

        public static string Unescape(this string esc)
        {
            // Order matters: escaped backslashes are set aside first, so the letter after one is
            // not read as an escape, and put back last; "\\r\\n" is handled before "\\n" so a CR LF
            // pair becomes one newline instead of leaving a stray "\r".
            esc=esc.Replace(@"\\", "\0")
                  .Replace("\\\'", "\'")
                  .Replace("\\r\\n", Environment.NewLine)
                  .Replace("\\n", Environment.NewLine)
                  .Replace("\\\"", "\"")
                  .Replace("\0", @"\");
            return esc;
        }


        public static Dictionary<string, object> ToDictionary(this NameValueCollection coll)
        {
            var jsonData = new Dictionary<string, object>();
            foreach (string key in coll.AllKeys)
            {
                // Add throws on a duplicate key; NameValueCollection joins repeated values with
                // commas, so each key arrives once. An item without an equals sign has a null key,
                // which a dictionary can't hold, so it is left out.
                if (key == null) continue;
                jsonData.Add(key, coll[key]);
            }
            return jsonData;

        }


        /// <summary>
        /// Turns single-newline delimited text lines into double-newline delimited HTML.
        /// </summary>
        /// <param name="text">Single-newlined text to convert</param>
        /// <returns>Returns converted text.</returns>
        public static string ToHtmlParagraphs(this string text)
        {
            // Splits on a blank line; single newlines inside a paragraph become line breaks below.
            string[] paragraphs = text.Split(new string[] { Environment.NewLine + Environment.NewLine }, StringSplitOptions.None);

            StringBuilder sb = new StringBuilder();
            foreach (string paragraph in paragraphs)
            {
                sb.Append("<p>" + paragraph.Replace(Environment.NewLine, "<br />" + Environment.NewLine) + "</p>" + Environment.NewLine + Environment.NewLine);
            }

            return sb.ToString();
        }

    }
}
