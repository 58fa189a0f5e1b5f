using Functions;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NicheXploit
{
	public class Status : Form
	{
		private const int NOTIFY_BALLOON_TIME = 1500;

		public bool isClosed;

		private bool letClose;

		private IContainer components;

		public Button btnHide;

		public ProgressBar prog;

		public PictureBox pictureBox1;

		public Label lblStatusTxt;

		public Label lblProgress1;

		public PictureBox lblPicture1;

		public PictureBox lblPicture2;

		public Label lblProgress2;

		public PictureBox lblPicture3;

		public Label lblProgress3;

		public PictureBox lblPicture4;

		public Label lblProgress4;

		public PictureBox lblPicture5;

		public Label lblProgress5;

		public PictureBox lblPicture6;

		public Label lblProgress6;

		public PictureBox lblPicture7;

		public Label lblProgress7;

		public PictureBox lblPicture8;

		public Label lblProgress8;

		public PictureBox lblPicture9;

		public Label lblProgress9;

		public Label lblCheckLeft;

		private NotifyIcon notifyIcon1;

		private ContextMenuStrip sysmenu;

		private ToolStripMenuItem cntexit;

		public Status()
		{
			this.InitializeComponent();
		}

		private void btnHide_Click(object sender, EventArgs e)
		{
			// Setting letClose turns the Close below into a hide to the tray, not a real close.
			this.letClose = true;
			this.Close();
		}

		private void Status_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.letClose = false;
			// Once closed, the helpers stop queuing work, since BeginInvoke needs a live window
			// handle.
			this.isClosed = true;
		}

		public void SetText(string text)
		{
			if (!this.isClosed)
			{
				this.BeginInvoke(new MethodInvoker(delegate
				{
					this.lblStatusTxt.Text = Extensions.GetWordInLimit(text, 55);
				}));
			}
		}

		public void SetSmallTextDescription(string text)
		{
			if (!this.isClosed)
			{
				this.BeginInvoke(new MethodInvoker(delegate
				{
					this.lblCheckLeft.Text = Extensions.GetWordInLimit(text, 55);
				}));
			}
		}

		private void Status_Load(object sender, EventArgs e)
		{
			base.Icon = Globals.Splash.Icon;
		}

		public void CloseThreadSafe()
		{
			if (!this.isClosed)
			{
				this.BeginInvoke(new MethodInvoker(delegate
				{
					// Cleared so this close is a real one even if the window was hidden before.
					this.letClose = false;
					this.Close();
				}));
			}
		}

		private void cntxExit_Click(object sender, EventArgs e)
		{
			this.letClose = false;
			this.Close();
		}

		public void ExecuteAction(MethodInvoker action)
		{
			if (!this.isClosed)
			{
				this.BeginInvoke(action);
			}
		}

		private void Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When letClose is set, the close is cancelled and the window drops to the tray
			// instead; any close with it cleared really ends the form.
			if (this.letClose)
			{
				e.Cancel = true;
				this.notifyIcon1.Visible = true;
				this.notifyIcon1.BalloonTipText = "NicheXploit will be minimized to the system tray so that it can stay active and update your keywords. You can exit the software by right clicking on the NicheXpoit icon and clicking 'Exit'.";
				this.notifyIcon1.BalloonTipTitle = "Minimizing to tray";
				this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
				this.notifyIcon1.ShowBalloonTip(1500);
				// The Exit menu is attached only here, so it appears after the first hide.
				this.notifyIcon1.ContextMenuStrip = this.sysmenu;
				base.WindowState = FormWindowState.Minimized;
				base.ShowInTaskbar = false;
			}
		}

		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// The taskbar entry comes back before the window is restored, undoing the hide.
			base.ShowInTaskbar = true;
			base.WindowState = FormWindowState.Normal;
			base.Show();
			base.Activate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Status));
			this.btnHide = new Button();
			this.prog = new ProgressBar();
			this.lblStatusTxt = new Label();
			this.lblProgress1 = new Label();
			this.lblProgress2 = new Label();
			this.lblProgress3 = new Label();
			this.lblProgress4 = new Label();
			this.lblProgress5 = new Label();
			this.lblProgress6 = new Label();
			this.lblProgress7 = new Label();
			this.lblProgress8 = new Label();
			this.lblProgress9 = new Label();
			this.lblPicture9 = new PictureBox();
			this.lblPicture8 = new PictureBox();
			this.lblPicture7 = new PictureBox();
			this.lblPicture6 = new PictureBox();
			this.lblPicture5 = new PictureBox();
			this.lblPicture4 = new PictureBox();
			this.lblPicture3 = new PictureBox();
			this.lblPicture2 = new PictureBox();
			this.lblPicture1 = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.lblCheckLeft = new Label();
			this.notifyIcon1 = new NotifyIcon(this.components);
			this.sysmenu = new ContextMenuStrip(this.components);
			this.cntexit = new ToolStripMenuItem();
			((ISupportInitialize)this.lblPicture9).BeginInit();
			((ISupportInitialize)this.lblPicture8).BeginInit();
			((ISupportInitialize)this.lblPicture7).BeginInit();
			((ISupportInitialize)this.lblPicture6).BeginInit();
			((ISupportInitialize)this.lblPicture5).BeginInit();
			((ISupportInitialize)this.lblPicture4).BeginInit();
			((ISupportInitialize)this.lblPicture3).BeginInit();
			((ISupportInitialize)this.lblPicture2).BeginInit();
			((ISupportInitialize)this.lblPicture1).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.sysmenu.SuspendLayout();
			base.SuspendLayout();
			this.btnHide.Location = new System.Drawing.Point(443, 99);
			this.btnHide.Name = "btnHide";
			this.btnHide.Size = new System.Drawing.Size(109, 47);
			this.btnHide.TabIndex = 11;
			this.btnHide.Text = "&Hide";
			this.btnHide.UseVisualStyleBackColor = true;
			this.btnHide.Click += new EventHandler(this.btnHide_Click);
			this.prog.Location = new System.Drawing.Point(76, 45);
			this.prog.MarqueeAnimationSpeed = 30;
			this.prog.Name = "prog";
			this.prog.Size = new System.Drawing.Size(476, 31);
			this.prog.Style = ProgressBarStyle.Marquee;
			this.prog.TabIndex = 8;
			this.lblStatusTxt.AutoSize = true;
			this.lblStatusTxt.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblStatusTxt.Location = new System.Drawing.Point(76, 10);
			this.lblStatusTxt.Name = "lblStatusTxt";
			this.lblStatusTxt.Size = new System.Drawing.Size(199, 21);
			this.lblStatusTxt.TabIndex = 6;
			this.lblStatusTxt.Text = "Please wait... Calculating";
			this.lblProgress1.AutoSize = true;
			this.lblProgress1.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress1.Location = new System.Drawing.Point(36, 181);
			this.lblProgress1.Name = "lblProgress1";
			this.lblProgress1.Size = new System.Drawing.Size(206, 17);
			this.lblProgress1.TabIndex = 12;
			this.lblProgress1.Text = "Getting channels for the keywords";
			this.lblProgress2.AutoSize = true;
			this.lblProgress2.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress2.Location = new System.Drawing.Point(36, 212);
			this.lblProgress2.Name = "lblProgress2";
			this.lblProgress2.Size = new System.Drawing.Size(271, 17);
			this.lblProgress2.TabIndex = 14;
			this.lblProgress2.Text = "Calculating earning potential for the channels";
			this.lblProgress3.AutoSize = true;
			this.lblProgress3.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress3.Location = new System.Drawing.Point(36, 243);
			this.lblProgress3.Name = "lblProgress3";
			this.lblProgress3.Size = new System.Drawing.Size(258, 17);
			this.lblProgress3.TabIndex = 16;
			this.lblProgress3.Text = "Calculating which channels are earning well";
			this.lblProgress4.AutoSize = true;
			this.lblProgress4.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress4.Location = new System.Drawing.Point(36, 274);
			this.lblProgress4.Name = "lblProgress4";
			this.lblProgress4.Size = new System.Drawing.Size(318, 17);
			this.lblProgress4.TabIndex = 18;
			this.lblProgress4.Text = "Calculating how much time is needed to make money";
			this.lblProgress5.AutoSize = true;
			this.lblProgress5.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress5.Location = new System.Drawing.Point(36, 304);
			this.lblProgress5.Name = "lblProgress5";
			this.lblProgress5.Size = new System.Drawing.Size(166, 17);
			this.lblProgress5.TabIndex = 20;
			this.lblProgress5.Text = "Finding channels that failed";
			this.lblProgress6.AutoSize = true;
			this.lblProgress6.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress6.Location = new System.Drawing.Point(36, 332);
			this.lblProgress6.Name = "lblProgress6";
			this.lblProgress6.Size = new System.Drawing.Size(236, 17);
			this.lblProgress6.TabIndex = 22;
			this.lblProgress6.Text = "Calculating average earnings per video";
			this.lblProgress7.AutoSize = true;
			this.lblProgress7.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress7.Location = new System.Drawing.Point(36, 361);
			this.lblProgress7.Name = "lblProgress7";
			this.lblProgress7.Size = new System.Drawing.Size(274, 17);
			this.lblProgress7.TabIndex = 24;
			this.lblProgress7.Text = "Calculating minimum time needed for success";
			this.lblProgress8.AutoSize = true;
			this.lblProgress8.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress8.Location = new System.Drawing.Point(36, 391);
			this.lblProgress8.Name = "lblProgress8";
			this.lblProgress8.Size = new System.Drawing.Size(241, 17);
			this.lblProgress8.TabIndex = 26;
			this.lblProgress8.Text = "Calculating best interval between videos";
			this.lblProgress9.AutoSize = true;
			this.lblProgress9.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblProgress9.Location = new System.Drawing.Point(36, 421);
			this.lblProgress9.Name = "lblProgress9";
			this.lblProgress9.Size = new System.Drawing.Size(315, 17);
			this.lblProgress9.TabIndex = 28;
			this.lblProgress9.Text = "Calculating minimum investment required to succeed";
			this.lblPicture9.Image = Properties.Resources.black_bullet;
			this.lblPicture9.Location = new System.Drawing.Point(12, 421);
			this.lblPicture9.Name = "lblPicture9";
			this.lblPicture9.Size = new System.Drawing.Size(16, 16);
			this.lblPicture9.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture9.TabIndex = 29;
			this.lblPicture9.TabStop = false;
			this.lblPicture8.Image = Properties.Resources.black_bullet;
			this.lblPicture8.Location = new System.Drawing.Point(12, 391);
			this.lblPicture8.Name = "lblPicture8";
			this.lblPicture8.Size = new System.Drawing.Size(16, 16);
			this.lblPicture8.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture8.TabIndex = 27;
			this.lblPicture8.TabStop = false;
			this.lblPicture7.Image = Properties.Resources.black_bullet;
			this.lblPicture7.Location = new System.Drawing.Point(12, 361);
			this.lblPicture7.Name = "lblPicture7";
			this.lblPicture7.Size = new System.Drawing.Size(16, 16);
			this.lblPicture7.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture7.TabIndex = 25;
			this.lblPicture7.TabStop = false;
			this.lblPicture6.Image = Properties.Resources.black_bullet;
			this.lblPicture6.Location = new System.Drawing.Point(12, 332);
			this.lblPicture6.Name = "lblPicture6";
			this.lblPicture6.Size = new System.Drawing.Size(16, 16);
			this.lblPicture6.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture6.TabIndex = 23;
			this.lblPicture6.TabStop = false;
			this.lblPicture5.Image = Properties.Resources.black_bullet;
			this.lblPicture5.Location = new System.Drawing.Point(12, 304);
			this.lblPicture5.Name = "lblPicture5";
			this.lblPicture5.Size = new System.Drawing.Size(16, 16);
			this.lblPicture5.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture5.TabIndex = 21;
			this.lblPicture5.TabStop = false;
			this.lblPicture4.Image = Properties.Resources.black_bullet;
			this.lblPicture4.Location = new System.Drawing.Point(12, 274);
			this.lblPicture4.Name = "lblPicture4";
			this.lblPicture4.Size = new System.Drawing.Size(16, 16);
			this.lblPicture4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture4.TabIndex = 19;
			this.lblPicture4.TabStop = false;
			this.lblPicture3.Image = Properties.Resources.black_bullet;
			this.lblPicture3.Location = new System.Drawing.Point(12, 243);
			this.lblPicture3.Name = "lblPicture3";
			this.lblPicture3.Size = new System.Drawing.Size(16, 16);
			this.lblPicture3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture3.TabIndex = 17;
			this.lblPicture3.TabStop = false;
			this.lblPicture2.Image = Properties.Resources.black_bullet;
			this.lblPicture2.Location = new System.Drawing.Point(12, 212);
			this.lblPicture2.Name = "lblPicture2";
			this.lblPicture2.Size = new System.Drawing.Size(16, 16);
			this.lblPicture2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture2.TabIndex = 15;
			this.lblPicture2.TabStop = false;
			this.lblPicture1.Image = Properties.Resources.black_bullet;
			this.lblPicture1.Location = new System.Drawing.Point(12, 181);
			this.lblPicture1.Name = "lblPicture1";
			this.lblPicture1.Size = new System.Drawing.Size(16, 16);
			this.lblPicture1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.lblPicture1.TabIndex = 13;
			this.lblPicture1.TabStop = false;
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(7, 13);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(63, 72);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			this.lblCheckLeft.Location = new System.Drawing.Point(77, 79);
			this.lblCheckLeft.Name = "lblCheckLeft";
			this.lblCheckLeft.Size = new System.Drawing.Size(474, 18);
			this.lblCheckLeft.TabIndex = 9;
			this.notifyIcon1.Icon = (Icon)componentResourceManager.GetObject("notifyIcon1.Icon");
			this.notifyIcon1.Text = "NicheXploit";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.MouseDoubleClick += new MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
			this.sysmenu.Items.AddRange(new ToolStripItem[]
			{
				this.cntexit
			});
			this.sysmenu.Name = "sysmenu";
			this.sysmenu.RenderMode = ToolStripRenderMode.System;
			this.sysmenu.Size = new System.Drawing.Size(93, 26);
			this.cntexit.Name = "cntexit";
			this.cntexit.Size = new System.Drawing.Size(92, 22);
			this.cntexit.Text = "Exit";
			this.cntexit.Click += new EventHandler(this.cntxExit_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(558, 460);
			base.Controls.Add(this.lblPicture9);
			base.Controls.Add(this.lblProgress9);
			base.Controls.Add(this.lblPicture8);
			base.Controls.Add(this.lblProgress8);
			base.Controls.Add(this.lblPicture7);
			base.Controls.Add(this.lblProgress7);
			base.Controls.Add(this.lblPicture6);
			base.Controls.Add(this.lblProgress6);
			base.Controls.Add(this.lblPicture5);
			base.Controls.Add(this.lblProgress5);
			base.Controls.Add(this.lblPicture4);
			base.Controls.Add(this.lblProgress4);
			base.Controls.Add(this.lblPicture3);
			base.Controls.Add(this.lblProgress3);
			base.Controls.Add(this.lblPicture2);
			base.Controls.Add(this.lblProgress2);
			base.Controls.Add(this.lblPicture1);
			base.Controls.Add(this.lblProgress1);
			base.Controls.Add(this.btnHide);
			base.Controls.Add(this.lblCheckLeft);
			base.Controls.Add(this.prog);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.lblStatusTxt);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Status";
			this.Text = "Calculating... Please wait";
			base.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
			base.FormClosed += new FormClosedEventHandler(this.Status_FormClosed);
			base.Load += new EventHandler(this.Status_Load);
			((ISupportInitialize)this.lblPicture9).EndInit();
			((ISupportInitialize)this.lblPicture8).EndInit();
			((ISupportInitialize)this.lblPicture7).EndInit();
			((ISupportInitialize)this.lblPicture6).EndInit();
			((ISupportInitialize)this.lblPicture5).EndInit();
			((ISupportInitialize)this.lblPicture4).EndInit();
			((ISupportInitialize)this.lblPicture3).EndInit();
			((ISupportInitialize)this.lblPicture2).EndInit();
			((ISupportInitialize)this.lblPicture1).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.sysmenu.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
