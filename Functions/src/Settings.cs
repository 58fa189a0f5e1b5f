/*
 * Reads application settings from the config file's appSettings section on first use and caches
 * them in static fields. Each property re-reads the config while its cache is still empty (null or
 * "" for strings, 0 for ints), so a missing key is looked up again on every access. MailPort alone
 * swallows read errors and defaults to port 25. ProjectType and ProjectRights only define data and
 * do no lookups.
 */
using System;
using System.Configuration;

namespace Functions
{
    public static class Settings
    {
        /// <summary>
        /// Explicit values start at 1, so a default ProjectType of 0 matches no named tier.
        /// </summary>
        public enum ProjectType
        {
            Trial = 1,
            Starter = 2,
            Standard = 3,
            Enterprise = 4
        }

        private static string _app_name;
        public static string App_Name
        {
            get
            {
                // A missing key yields null from AppSettings, which leaves the cache empty; a
                // configured value is read once, and later changes to the config are not picked
                // up.
                if (string.IsNullOrEmpty(_app_name))
                {
                    _app_name = ConfigurationManager.AppSettings["app_name"];
                }
                return _app_name;
            }
        }

        private static string _encryptkey;
        public static string EncryptKey
        {
            get
            {
                if (string.IsNullOrEmpty(_encryptkey))
                {
                    _encryptkey = ConfigurationManager.AppSettings["encryptkey"];
                }
                return _encryptkey;
            }
        }

        private static string _encryptkeysuper;
        public static string EncryptKeySuper
        {
            get
            {
                if (string.IsNullOrEmpty(_encryptkeysuper))
                {
                    _encryptkeysuper = ConfigurationManager.AppSettings["encryptkeysuper"];
                }
                return _encryptkeysuper;
            }
        }
        private static int _logpermdura;

        public static int LogPermDura
        {
            get
            {
                // Zero doubles as "not loaded": Convert.ToInt32 turns a missing key (null) into 0,
                // so an absent or zero setting is re-read on each access, and a non-numeric value
                // throws FormatException from every get.
                if (_logpermdura == 0)
                {
                    _logpermdura = Convert.ToInt32(ConfigurationManager.AppSettings["logpermdura"]);
                }
                return Settings._logpermdura;
            }
        }

        private static int _logtempdura;

        public static int LogTempDura
        {
            get
            {
                if (_logtempdura == 0)
                {
                    // Follows the same zero-as-unloaded rule as LogPermDura.
                    _logtempdura = Convert.ToInt32(ConfigurationManager.AppSettings["logtempdura"]);
                }
                return Settings._logtempdura;
            }
        }

        private static string _app_url;
        public static string App_URL
        {
            get
            {
                if (string.IsNullOrEmpty(_app_url))
                {
                    _app_url = ConfigurationManager.AppSettings["appurl"];
                }
                return _app_url;
            }
        }
        private static string _youtube_api_url;
        /// <summary>
        /// Base address of the YouTube Data API v3, ending in a slash.
        /// </summary>
        public static string YouTube_API_URL
        {
            get
            {
                if (string.IsNullOrEmpty(_youtube_api_url))
                {
                    _youtube_api_url = ConfigurationManager.AppSettings["youtubeapiurl"];
                }
                return _youtube_api_url;
            }
        }

        private static string _nomailwebsite;
        public static string NomailWebsite
        {
            get
            {
                if (string.IsNullOrEmpty(_nomailwebsite))
                {
                    _nomailwebsite = ConfigurationManager.AppSettings["nomailwebsite"];
                }
                return _nomailwebsite;
            }
        }

        private static string _emailwebsite;
        /// <summary>
        /// Sender address for the short SendMail overload in Email, and therefore for SendError.
        /// </summary>
        public static string EmailWebsite
        {
            get
            {
                if (string.IsNullOrEmpty(_emailwebsite))
                {
                    _emailwebsite = ConfigurationManager.AppSettings["emailwebsite"];
                }
                return _emailwebsite;
            }
        }

        private static string _permusercookie;
        public static string Permusercookie
        {
            get
            {
                if (string.IsNullOrEmpty(_permusercookie))
                {
                    _permusercookie = ConfigurationManager.AppSettings["permusercookie"];
                }
                return _permusercookie;
            }
        }

        private static string _tempusercookie;
        public static string Tempusercookie
        {
            get
            {
                if (string.IsNullOrEmpty(_tempusercookie))
                {
                    _tempusercookie = ConfigurationManager.AppSettings["tempusercookie"];
                }
                return _tempusercookie;
            }
        }

        private static string _mailsmtp;
        public static string MailSMTP
        {
            get
            {
                if (string.IsNullOrEmpty(_mailsmtp))
                {
                    _mailsmtp = ConfigurationManager.AppSettings["mailsmtp"];
                }
                return _mailsmtp;
            }
        }

        private static string _maillogin;
        /// <summary>
        /// Paired with MailPass as the SMTP login credential in Email.SendMail.
        /// </summary>
        public static string MailLogin
        {
            get
            {
                if (string.IsNullOrEmpty(_maillogin))
                {
                    _maillogin = ConfigurationManager.AppSettings["maillogin"];
                }
                return _maillogin;
            }
        }

        private static string _mailpass;
        public static string MailPass
        {
            get
            {
                if (string.IsNullOrEmpty(_mailpass))
                {
                    _mailpass = ConfigurationManager.AppSettings["mailpass"];
                }
                return _mailpass;
            }
        }

        private static string _mailport;
        public static string MailPort
        {
            get
            {
                // Any exception raised while reading the configuration is swallowed, leaving the
                // fallback below to supply a value.
                try
                {
                    if (string.IsNullOrEmpty(_mailport))
                    {
                        _mailport = ConfigurationManager.AppSettings["mailport"];
                    }
                }
                catch
                {
                }
                // Port 25, the standard SMTP port, is the default and is cached like a configured
                // value; Email.SendMail converts this string to an int.
                if (string.IsNullOrEmpty(_mailport))
                {
                    _mailport = "25";
                }
                return _mailport;
            }
        }

        /// <summary>
        /// Holds per-tier limits as settable integers; nothing in this class fills or checks them.
        /// </summary>
        public class ProjectRights
        {
            public int DaysValid { get; set; }
            public int FeedCount { get; set; }
            public int IdentityCount { get; set; }
            public int KeywordCount { get; set; }
            public int RefreshLimit { get; set; }
            public int TeamCount { get; set; }
        }
    }
}
