namespace Functions
{
    /// <summary>
    /// Cleans HTML through the HtmlSanitizer package: scripts, event attributes and other unsafe
    /// markup go, safe markup stays. Null or empty text comes back unchanged.
    /// </summary>
    public static class HTMLSanitize
    {
        public static string Sanitize(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return html;
            }
            return new Ganss.Xss.HtmlSanitizer().Sanitize(html);
        }
    }
}
