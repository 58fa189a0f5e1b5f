using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using IxtenexLic;

namespace NicheXploit
{
	public class Splash : Form
	{
		private IContainer components;

		public Splash()
		{
			base.Load += new EventHandler(this.Splash_Load);
			base.Shown += new EventHandler(this.Splash_Shown);
			this.InitializeComponent();
		}

		private void Splash_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Copies the file from the executable's folder into the app data folder only when it is
		/// missing there. An existing copy is never overwritten.
		/// </summary>
		private void CopyTmpFile(string filetemp)
		{
			string text = Globals.GetAppDataPath() + "\\" + filetemp;
			if (!File.Exists(text))
			{
				string directoryName = Path.GetDirectoryName(text);
				if (!Directory.Exists(directoryName))
				{
					Directory.CreateDirectory(directoryName);
				}
				File.Copy(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + filetemp, text);
			}
		}

		private void Splash_Shown(object sender, EventArgs e)
		{
			// Lets the splash paint before authentication blocks the UI thread.
			Application.DoEvents();
            try
            {

                PublicSys p = new PublicSys();
                string PRODUCT_NAME = "NicheXploit PRO";
                string DB_PREFIX = "nichexploitpro";
                if (p.Authenticate("YOUR_PRODUCT_ID", PRODUCT_NAME,DB_PREFIX, "Teknikforce"))
				{
                    // The database must be in place before Main is created.
                    CopyTmpFile("nichexploit.db");
					Globals.MainWindow = new Main();
					Globals.MainWindow.Show();
					base.Hide();
				}
				else
				{
					// A failed check or any exception ends the application without opening Main.
					Application.Exit();
				}
			}
			catch (Exception ex)
			{
				Exception ex2 = ex;
				MessageBox.Show("There was an error: " + ex2.Message, "An error occured", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Application.Exit();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(549, 451);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "Splash";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Splash";
			this.ResumeLayout(false);
		}
	}
}
