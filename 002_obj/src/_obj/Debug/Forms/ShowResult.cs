using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace NicheXploit
{
	using Channel = ChannelManager.Channel;

	public class ShowResult : Form
	{
		private static List<Channel> _channels;

		private IContainer components;

		private Panel panelTop;

		private Panel panel2;

		private ListView lvChannels;

		private ColumnHeader srNo;

		private ColumnHeader srChannel;

		private ColumnHeader srColumnSubs;

		private ColumnHeader srColumnViews;

		private ColumnHeader srColumnComments;

		private ColumnHeader srColumnTotVideos;

		private Button btnAddChannels;

		private Label lblChannel;

		private Button btnAddblacList;

		private Button btnDelete;

		private Label label1;

		public ShowResult()
		{
			base.Load += new EventHandler(this.ShowResult_Load);
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs before the form is shown. It binds _channels to the same list object as
		/// Checker.channels, so later additions through UpdateChannelList also appear in
		/// Checker.channels.
		/// </summary>
		private void ShowResult_Load(object sender, EventArgs e)
		{
			this.lvChannels.Items.Clear();
			ShowResult._channels = Checker.channels;
			this.FillChannels();
			// Overrides the designer width of 630 for the Channel column after the rows are
			// filled.
			this.lvChannels.Columns[1].Width = 614;
		}

		/// <summary>
		/// Numbers the rows from 1. The Tag holds the Channel that the remove, delete and blacklist
		/// handlers read back. The context menu is attached even when there are no channels.
		/// </summary>
		public void FillChannels()
		{
			if (Checker.channels != null)
			{
				if (Checker.channels.Count > 0)
				{
					int num = checked(Checker.channels.Count - 1);
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						int num2 = checked(i + 1);
						Channel channel = Checker.channels[i];
						ListViewItem listViewItem = this.lvChannels.Items.Add(num2.ToString());
						listViewItem.Tag = channel;
						listViewItem.SubItems.Add(channel.Title);
						listViewItem.SubItems.Add(channel.Subscribers.ToString("N0"));
						listViewItem.SubItems.Add(channel.Views.ToString("N0"));
						listViewItem.SubItems.Add(channel.date.ToString());
						listViewItem.SubItems.Add(channel.TotalVideos.ToString("N0"));
					}
				}
			}
			this.SetContextMenu();
		}

		/// <summary>
		/// Depends on Load having set _channels first. Returns false and adds nothing when a
		/// channel with the same URL is already listed.
		/// </summary>
		public bool UpdateChannelList(Channel channel)
		{
			if (ShowResult._channels.Exists((Channel x) => x.URL == channel.URL))
			{
				bool result = false;
				return result;
			}
			ShowResult._channels.Add(channel);
			// Starts with an empty number because SetIndex renumbers every row after the insert at
			// the top.
			ListViewItem listViewItem = new ListViewItem("");
			listViewItem.Tag = channel;
			listViewItem.SubItems.Add(channel.Title);
			listViewItem.SubItems.Add(channel.Subscribers.ToString("N0"));
			listViewItem.SubItems.Add(channel.Views.ToString("N0"));
			listViewItem.SubItems.Add(channel.date.ToString());
			listViewItem.SubItems.Add(channel.TotalVideos.ToString("N0"));
			this.lvChannels.Items.Insert(0, listViewItem);
			this.SetIndex();
			return true;
		}

		public void SetContextMenu()
		{
			ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
			contextMenuStrip.Items.Add("&Blaclist This Channel Parmanently...", null, new EventHandler(this.tsBlacklistThisChannels));
			contextMenuStrip.Items.Add("&Remove This Channel From Current Report", null, new EventHandler(this.tsRemoveFromCurrentReport));
			this.lvChannels.ContextMenuStrip = contextMenuStrip;
		}

		private void tsRemoveFromCurrentReport(object sender, EventArgs e)
		{
			List<Channel> removedChannels = new List<Channel>();
			foreach (ListViewItem listViewItem in this.lvChannels.SelectedItems)
			{
				Channel channel = (Channel)listViewItem.Tag;
				this.lvChannels.Items.Remove(listViewItem);
				removedChannels.Add(channel);
			}
			// Hands the removed channels to Checker as one batch. Blacklisting instead stores each
			// channel through ChannelManager.
			Checker.AddRemovedChannel(removedChannels);
			this.SetIndex();
		}

		private void tsBlacklistThisChannels(object sender, EventArgs e)
		{
			foreach (ListViewItem listViewItem in this.lvChannels.SelectedItems)
			{
				ChannelManager.InsertBlackList((Channel)listViewItem.Tag);
				this.lvChannels.Items.Remove(listViewItem);
			}
			this.SetIndex();
		}

		private void btnAddChannels_Click(object sender, EventArgs e)
		{
			Globals.AddChannel = new AddaChannel();
			Globals.AddChannel.ShowDialog();
		}

		private void btnAddblacList_Click(object sender, EventArgs e)
		{
			Globals.AddBlackListChannel = new AddaBlackListChannel();
			Globals.AddBlackListChannel.ShowDialog();
		}

		/// <summary>
		/// Rewrites the numbers so they stay 1..n after rows are inserted or removed. With no rows,
		/// num is -1 and the loop does nothing.
		/// </summary>
		private void SetIndex()
		{
			int num = checked(this.lvChannels.Items.Count - 1);
			for (int i = 0; i <= num; i = checked(i + 1))
			{
				this.lvChannels.Items[i].Text = checked(i + 1).ToString();
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			List<Channel> removedChannels = new List<Channel>();
			foreach (ListViewItem listViewItem in this.lvChannels.SelectedItems)
			{
				Channel channel = (Channel)listViewItem.Tag;
				this.lvChannels.Items.Remove(listViewItem);
				removedChannels.Add(channel);
			}
			Checker.AddRemovedChannel(removedChannels);
			this.SetIndex();
		}

		private void lvChannels_KeyDown(object sender, KeyEventArgs e)
		{
			// On Ctrl+A, turns MultiSelect on first, because otherwise only one row could stay
			// selected.
			if ((e.KeyCode & Keys.KeyCode) == Keys.A & e.Control)
			{
				this.lvChannels.MultiSelect = true;
				foreach (object obj in this.lvChannels.Items)
				{
					((ListViewItem)obj).Selected = true;
				}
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowResult));
			this.panelTop = new Panel();
			this.label1 = new Label();
			this.btnDelete = new Button();
			this.btnAddblacList = new Button();
			this.lblChannel = new Label();
			this.btnAddChannels = new Button();
			this.panel2 = new Panel();
			this.lvChannels = new ListView();
			this.srNo = new ColumnHeader();
			this.srChannel = new ColumnHeader();
			this.srColumnSubs = new ColumnHeader();
			this.srColumnViews = new ColumnHeader();
			this.srColumnComments = new ColumnHeader();
			this.srColumnTotVideos = new ColumnHeader();
			this.panelTop.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.panelTop.Controls.Add(this.label1);
			this.panelTop.Controls.Add(this.btnDelete);
			this.panelTop.Controls.Add(this.btnAddblacList);
			this.panelTop.Controls.Add(this.lblChannel);
			this.panelTop.Controls.Add(this.btnAddChannels);
			this.panelTop.Dock = DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(1156, 128);
			this.panelTop.TabIndex = 0;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(12, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(630, 72);
			this.label1.TabIndex = 119;
			this.label1.Text = resources.GetString("label1.Text");
			this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnDelete.Location = new System.Drawing.Point(837, 12);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(145, 52);
			this.btnDelete.TabIndex = 118;
			this.btnDelete.Text = "&Delete Channel";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			this.btnAddblacList.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnAddblacList.Location = new System.Drawing.Point(988, 12);
			this.btnAddblacList.Name = "btnAddblacList";
			this.btnAddblacList.Size = new System.Drawing.Size(145, 52);
			this.btnAddblacList.TabIndex = 117;
			this.btnAddblacList.Text = "&Blacklist Channel";
			this.btnAddblacList.UseVisualStyleBackColor = true;
			this.btnAddblacList.Click += new EventHandler(this.btnAddblacList_Click);
			this.lblChannel.AutoSize = true;
			this.lblChannel.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblChannel.Location = new System.Drawing.Point(12, 9);
			this.lblChannel.Name = "lblChannel";
			this.lblChannel.Size = new System.Drawing.Size(205, 21);
			this.lblChannel.TabIndex = 116;
			this.lblChannel.Text = "List of Channels Analyzed";
			this.btnAddChannels.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnAddChannels.Location = new System.Drawing.Point(660, 12);
			this.btnAddChannels.Name = "btnAddChannels";
			this.btnAddChannels.Size = new System.Drawing.Size(156, 52);
			this.btnAddChannels.TabIndex = 0;
			this.btnAddChannels.Text = "&Add Channel";
			this.btnAddChannels.UseVisualStyleBackColor = true;
			this.btnAddChannels.Click += new EventHandler(this.btnAddChannels_Click);
			this.panel2.Controls.Add(this.lvChannels);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 128);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1156, 557);
			this.panel2.TabIndex = 1;
			this.lvChannels.Columns.AddRange(new ColumnHeader[]
			{
				this.srNo,
				this.srChannel,
				this.srColumnSubs,
				this.srColumnViews,
				this.srColumnComments,
				this.srColumnTotVideos
			});
			this.lvChannels.Dock = DockStyle.Fill;
			this.lvChannels.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lvChannels.FullRowSelect = true;
			this.lvChannels.HideSelection = false;
			this.lvChannels.Location = new System.Drawing.Point(0, 0);
			this.lvChannels.Name = "lvChannels";
			this.lvChannels.Size = new System.Drawing.Size(1156, 557);
			this.lvChannels.TabIndex = 5;
			this.lvChannels.UseCompatibleStateImageBehavior = false;
			this.lvChannels.View = View.Details;
			this.lvChannels.KeyDown += new KeyEventHandler(this.lvChannels_KeyDown);
			this.srNo.Text = "#";
			this.srNo.Width = 40;
			this.srChannel.Text = "Channel";
			this.srChannel.Width = 630;
			this.srColumnSubs.Text = "Subscribers";
			this.srColumnSubs.TextAlign = HorizontalAlignment.Center;
			this.srColumnSubs.Width = 120;
			this.srColumnViews.Text = "Views";
			this.srColumnViews.TextAlign = HorizontalAlignment.Center;
			this.srColumnViews.Width = 120;
			this.srColumnComments.Text = "Published On";
			this.srColumnComments.Width = 120;
			this.srColumnTotVideos.Text = "Total Videos";
			this.srColumnTotVideos.TextAlign = HorizontalAlignment.Center;
			this.srColumnTotVideos.Width = 120;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1156, 685);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panelTop);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ShowResult";
			this.Text = "List of Channels Analyzed";
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panel2.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
