using System;
using System.Windows.Forms;
using Functions;

namespace NicheXploit
{
    /// <summary>
    /// Asks the update server at Settings.App_URL for the newest version of the program and tells
    /// the user when it is newer than the one running. A failed check says nothing, so the program
    /// works without a network.
    /// </summary>
    public class Updater
    {
        private string _fileName;

        public Updater(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Runs on a thread of its own; the message is shown on Main's UI thread.
        /// </summary>
        public void CheckUpdate()
        {
            Version newest;
            try
            {
                newest = new Version(global::Functions.Functions.GetWebPageData(Settings.App_URL));
            }
            catch (Exception)
            {
                return;
            }
            Version running = typeof(Updater).Assembly.GetName().Version;
            if (newest > running)
            {
                string text = "A new version of " + _fileName.TrimStart('\\', '/') + " is available: " + newest + ". You are running " + running + ".";
                Globals.MainWindow.BeginInvoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(Globals.MainWindow, text, "Update available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
            }
        }
    }
}
