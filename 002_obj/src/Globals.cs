using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace NicheXploit
{
    /// <summary>
    /// The windows, the user's input, the report worker and the proxies that the forms share.
    /// </summary>
    public static class Globals
    {
        public enum SOFTWARE_VARIANT
        {
            PRO
        }

        public static Splash Splash;
        public static Main MainWindow;
        public static Information Information;
        public static Status Status;
        public static ShowResult ShowResult;
        public static NicheXploit.Proxies ProxyWindow;
        public static AddaChannel AddChannel;
        public static AddaBlackListChannel AddBlackListChannel;
        public static BackgroundWorker CheckerBackgroundWorker;
        public static List<Manager.ProxyInfo> Proxies;

        /// <summary>
        /// The per-user folder that holds the program's copy of nichexploit.db.
        /// </summary>
        public static string GetAppDataPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NicheXploit");
        }
    }
}
