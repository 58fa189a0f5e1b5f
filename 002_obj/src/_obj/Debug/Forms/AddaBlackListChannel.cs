using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace NicheXploit
{
	using Channel = ChannelManager.Channel;

	/// <summary>
	/// ShowResult's "Blacklist Channel": lists the blacklisted channels, adds one by ID or URL and
	/// removes the selected ones. Blacklisted channels are left out of every report.
	/// </summary>
	public class AddaBlackListChannel : Form
	{
		private IContainer components;

		private Label lblChannel;

		private TextBox txtChannel;

		private Button btnAdd;

		private ListView lvBlackList;

		private ColumnHeader colTitle;

		private ColumnHeader colChannelID;

		private Button btnRemove;

		private Button btnClose;

		public AddaBlackListChannel()
		{
			base.Load += new EventHandler(this.AddaBlackListChannel_Load);
			this.InitializeComponent();
		}

		private void AddaBlackListChannel_Load(object sender, EventArgs e)
		{
			base.Icon = Globals.Splash.Icon;
			this.FillBlackList();
		}

		private void FillBlackList()
		{
			this.lvBlackList.Items.Clear();
			foreach (Channel channel in ChannelManager.GetBlackListedChannels())
			{
				ListViewItem listViewItem = this.lvBlackList.Items.Add(channel.Title);
				listViewItem.Tag = channel;
				listViewItem.SubItems.Add(channel.URL);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			List<Channel> found = AddaChannel.FindChannels(this.txtChannel.Text);
			if (found.Count == 0)
			{
				return;
			}
			foreach (Channel channel in found)
			{
				ChannelManager.InsertBlackList(channel);
			}
			this.txtChannel.Text = "";
			this.FillBlackList();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			List<Channel> removedChannels = new List<Channel>();
			foreach (ListViewItem listViewItem in this.lvBlackList.SelectedItems)
			{
				removedChannels.Add((Channel)listViewItem.Tag);
			}
			if (removedChannels.Count == 0)
			{
				MessageBox.Show("Please select the channels to remove from the blacklist.", "No Channel Selected", MessageBoxButtons.OK);
				return;
			}
			ChannelManager.DeleteFromBlackList(removedChannels);
			this.FillBlackList();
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
			this.lvBlackList = new ListView();
			this.colTitle = new ColumnHeader();
			this.colChannelID = new ColumnHeader();
			this.btnRemove = new Button();
			this.btnClose = new Button();
			base.SuspendLayout();
			this.lblChannel.AutoSize = true;
			this.lblChannel.Location = new System.Drawing.Point(12, 12);
			this.lblChannel.Name = "lblChannel";
			this.lblChannel.Text = "Channel ID or channel URL to blacklist:";
			this.txtChannel.Location = new System.Drawing.Point(12, 32);
			this.txtChannel.Name = "txtChannel";
			this.txtChannel.Size = new System.Drawing.Size(455, 20);
			this.txtChannel.TabIndex = 0;
			this.btnAdd.Location = new System.Drawing.Point(473, 29);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 25);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "&Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.lvBlackList.Columns.AddRange(new ColumnHeader[]
			{
				this.colTitle,
				this.colChannelID
			});
			this.lvBlackList.FullRowSelect = true;
			this.lvBlackList.HideSelection = false;
			this.lvBlackList.Location = new System.Drawing.Point(12, 65);
			this.lvBlackList.Name = "lvBlackList";
			this.lvBlackList.Size = new System.Drawing.Size(536, 290);
			this.lvBlackList.TabIndex = 2;
			this.lvBlackList.UseCompatibleStateImageBehavior = false;
			this.lvBlackList.View = View.Details;
			this.colTitle.Text = "Channel";
			this.colTitle.Width = 280;
			this.colChannelID.Text = "Channel ID";
			this.colChannelID.Width = 230;
			this.btnRemove.Location = new System.Drawing.Point(12, 363);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(150, 27);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "&Remove Selected";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			this.btnClose.Location = new System.Drawing.Point(473, 363);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 27);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "&Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(560, 400);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnRemove);
			base.Controls.Add(this.lvBlackList);
			base.Controls.Add(this.btnAdd);
			base.Controls.Add(this.txtChannel);
			base.Controls.Add(this.lblChannel);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AddaBlackListChannel";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Blacklisted Channels";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
