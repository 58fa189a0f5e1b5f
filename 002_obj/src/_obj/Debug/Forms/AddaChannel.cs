using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace NicheXploit
{
	using Channel = ChannelManager.Channel;

	/// <summary>
	/// ShowResult's "Add Channel": fetches the channel whose ID or URL the user enters and puts it
	/// at the top of ShowResult's list.
	/// </summary>
	public class AddaChannel : Form
	{
		private IContainer components;

		private Label lblChannel;

		private TextBox txtChannel;

		private Button btnAdd;

		private Button btnClose;

		public AddaChannel()
		{
			base.Load += new EventHandler(this.AddaChannel_Load);
			this.InitializeComponent();
		}

		private void AddaChannel_Load(object sender, EventArgs e)
		{
			base.Icon = Globals.Splash.Icon;
		}

		/// <summary>
		/// The channels for a channel ID or a channel URL (".../channel/ID"). Tells the user, and
		/// gives none, when the text is blank or no channel is found.
		/// </summary>
		public static List<Channel> FindChannels(string text)
		{
			string channelID = text.Trim();
			int pos = channelID.IndexOf("/channel/", StringComparison.OrdinalIgnoreCase);
			if (pos >= 0)
			{
				channelID = channelID.Substring(pos + "/channel/".Length).Split('/', '?', '#')[0];
			}
			if (channelID.Length == 0)
			{
				MessageBox.Show("Please enter a channel ID or channel URL.", "Channel Required", MessageBoxButtons.OK);
				return new List<Channel>();
			}
			List<Channel> found = ChannelManager.GetChannels(channelID);
			if (found.Count == 0)
			{
				MessageBox.Show("No channel was found for " + channelID + ".", "Channel Not Found", MessageBoxButtons.OK);
			}
			return found;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			List<Channel> found = AddaChannel.FindChannels(this.txtChannel.Text);
			if (found.Count == 0)
			{
				return;
			}
			if (!Globals.ShowResult.UpdateChannelList(found[0]))
			{
				MessageBox.Show("This channel is already listed.", "Channel Already Listed", MessageBoxButtons.OK);
				return;
			}
			base.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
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
			this.lblChannel = new Label();
			this.txtChannel = new TextBox();
			this.btnAdd = new Button();
			this.btnClose = new Button();
			base.SuspendLayout();
			this.lblChannel.AutoSize = true;
			this.lblChannel.Location = new System.Drawing.Point(12, 15);
			this.lblChannel.Name = "lblChannel";
			this.lblChannel.Text = "Channel ID or channel URL:";
			this.txtChannel.Location = new System.Drawing.Point(12, 35);
			this.txtChannel.Name = "txtChannel";
			this.txtChannel.Size = new System.Drawing.Size(436, 20);
			this.txtChannel.TabIndex = 0;
			this.btnAdd.Location = new System.Drawing.Point(292, 70);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 27);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "&Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnClose.Location = new System.Drawing.Point(373, 70);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 27);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "&Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			base.AcceptButton = this.btnAdd;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(460, 110);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnAdd);
			base.Controls.Add(this.txtChannel);
			base.Controls.Add(this.lblChannel);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AddaChannel";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add a Channel";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
