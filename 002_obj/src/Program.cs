using System;
using System.Windows.Forms;

namespace NicheXploit
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The splash form is stored globally before Run, because other forms, such as Proxies,
            // take their icon from it.
            Globals.Splash = new Splash();
            Application.Run(Globals.Splash);

        }
    }
}
