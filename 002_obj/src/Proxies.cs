using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;  

namespace NicheXploit
{
    public partial class Proxies : Form
    {
        /// <summary>
        /// Both delegates are subscribed each time a test runs, but the test loop calls
        /// Proxychecked directly, so ProxyCheckedEvent only acts as a non-null check.
        /// </summary>
        private delegate void ProxyChecked(string proxy, bool result);
        private ProxyChecked ProxyCheckedEvent;

        private delegate void ProxyFinished();
        private ProxyFinished ProxyFinishedEvent;

        private string[] proxies;

        public Proxies()
        {
            InitializeComponent();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Proxies_Load(object sender, EventArgs e)
        {
            this.Icon = Globals.Splash.Icon;

            LoadProxies();
        }

        private void LoadProxies()
        {
            List<Manager.ProxyInfo> mylist = Manager.GetProxies();
            string proxies_text = "";

            foreach (Manager.ProxyInfo obj in mylist)
            {
                string prox = obj.Address;
                if (!String.IsNullOrEmpty(obj.Port))
                {
                    prox = prox + ":" + obj.Port;
                }

                if (!String.IsNullOrEmpty(obj.UserID) || !String.IsNullOrEmpty(obj.Password))
                {
                    prox = prox + "(";
                }

                if (!String.IsNullOrEmpty(obj.UserID))
                {
                    prox = prox + obj.UserID + ":";
                }

                if (!String.IsNullOrEmpty(obj.Password))
                {
                    prox = prox + obj.Password;
                }

                if (!String.IsNullOrEmpty(obj.UserID) || !String.IsNullOrEmpty(obj.Password))
                {
                    prox = prox + ")";
                }

                proxies_text += prox + Environment.NewLine;
            }

            this.txtProxies.Text = proxies_text.Trim();
        }

        private void picTestProxies_Click(object sender, EventArgs e)
        {
            // Lines starting with "//" are status or failure notes and are not counted as proxies.
            proxies = (from x in txtProxies.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) where !x.StartsWith("//") select x).ToArray();
            if (proxies.Count() == 0)
            {
                MessageBox.Show("Please enter Proxy URL", "Proxy Required", MessageBoxButtons.OK);
                return;
            }

            // Removes the trailer left by an earlier test before the list is read again, so the
            // list is only what the user typed.
            txtProxies.Text = txtProxies.Text.Replace("//Finished testing", "");
            proxies = (from x in txtProxies.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) where !x.StartsWith("//") select x).ToArray();

            // The box is disabled during the test so its text and the proxies array stay in step
            // while the worker thread rewrites them.
            txtProxies.Text = "//Testing Proxies, please wait..." + Environment.NewLine + Environment.NewLine + txtProxies.Text;
            txtProxies.Enabled = false;
            Cursor = Cursors.WaitCursor;

            Thread thread = new Thread(new ThreadStart(this.TestProxies));
            thread.Start();
        }
        /// <summary>
        /// Runs on a worker thread and tests each proxy in turn by fetching a page through it, with
        /// a 20000 timeout per proxy, so a long list can take minutes.
        /// </summary>
        private void TestProxies()
        {
            Request request = new Request();
            ProxyCheckedEvent += new ProxyChecked(Proxychecked);
            ProxyFinishedEvent += new ProxyFinished(ProxyFinishedMethod);
            foreach (string prox in proxies)
            {
                if (!prox.StartsWith("//"))
                {
                    bool result;
                    try
                    {
                        System.Net.WebProxy webprox = request.ProxDbToWebProxy(Manager.GetProxyInfo(prox));
                        string urlToCheck = "http://alexa.com";

                        string res = request.GetWebPageData(urlToCheck, webprox, 20000);
                        // An empty page counts as a failure, the same as an exception.
                        if (String.IsNullOrEmpty(res))
                        {
                            result = false;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    catch (Exception)
                    {
                        result = false;
                    }

                    if (ProxyCheckedEvent != null)
                    {
                        Proxychecked(prox, result);
                    }
                }
            }

            if (ProxyFinishedEvent != null)
            {
                ProxyFinishedEvent();
            }
        }

        private void ProxyFinishedMethod()
        {
            // Called from the worker thread, so it re-runs itself on the UI thread before touching
            // the text box.
            if (this.InvokeRequired)
            {
                this.Invoke(new ProxyFinished(ProxyFinishedMethod));
                return;
            }

            string newtxt = "";
            foreach (string prox in proxies)
            {
                newtxt = newtxt + prox + Environment.NewLine;
            }
            newtxt = newtxt.Trim();
            if (newtxt.Length == 0)
            {
                txtProxies.Text = "//Finished testing";
            }
            else
            {
                txtProxies.Text = newtxt + Environment.NewLine + Environment.NewLine + "//Finished testing";
            }
            Cursor = Cursors.Default;
            txtProxies.Enabled = true;
        }

        /// <summary>
        /// Marks a failed proxy by commenting it out and adding " - not working", so later tests
        /// and saves skip it. Working proxies are left as they are.
        /// </summary>
        private void Proxychecked(string proxy, bool result)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProxyChecked(Proxychecked), new object[] { proxy, result });
                return;
            }

            for (int i = 0; i <= proxies.Count() - 1; i++)
            {
                // The match uses EndsWith, so one failure marks every line that ends with the same
                // text.
                if (proxies[i].EndsWith(proxy) && result == false)
                {
                    proxies[i] = "//" + proxies[i] + " - not working";
                }
            }

            string newtxt = "";
            foreach (string prox in proxies)
            {
                newtxt = newtxt + prox + Environment.NewLine;
            }
            newtxt = newtxt.Trim();

            txtProxies.Text = "//Testing Proxies, please wait..." + Environment.NewLine + Environment.NewLine + newtxt;
        }

        /// <summary>
        /// Only lines not starting with "//" are saved, so proxies marked as failing are dropped.
        /// The stored list is deleted first and replaced in full.
        /// </summary>
        private void picBtnSave_Click(object sender, EventArgs e)
        {
            proxies = (from x in txtProxies.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) where !x.StartsWith("//") select x).ToArray();
            if (proxies.Count() == 0)
            {
                MessageBox.Show("Please enter Proxy URL", "Proxy Required", MessageBoxButtons.OK);
                return;
            }

            Manager.DeleteProxies();

            List<string> prox = new List<string>();
            foreach (string proxy in proxies)
            {
                if (!proxy.StartsWith("//"))
                {
                    prox.Add(proxy);
                }
            }
            Manager.AddProxies(prox);

            MessageBox.Show("The proxies list has been saved.", "Proxies saved", MessageBoxButtons.OK);
            // Reloads the shared list so other parts of the program use the saved proxies.
            Globals.Proxies = Manager.GetProxies();
        }

        private void txtProxies_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
