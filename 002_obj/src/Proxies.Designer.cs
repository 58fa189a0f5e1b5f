namespace NicheXploit
{
    partial class Proxies
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Proxies));
            this.txtProxies = new System.Windows.Forms.TextBox();
            this.picSide = new System.Windows.Forms.PictureBox();
            this.lblProxies = new System.Windows.Forms.Label();
            this.lblProxyTxt = new System.Windows.Forms.Label();
            this.lblProxyformathead = new System.Windows.Forms.Label();
            this.proxyFmt = new System.Windows.Forms.Label();
            this.lblProxyEx = new System.Windows.Forms.Label();
            this.lblProxyline = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnTestProxies = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picSide)).BeginInit();
            this.SuspendLayout();
            // 
            // txtProxies
            // 
            this.txtProxies.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProxies.Location = new System.Drawing.Point(211, 138);
            this.txtProxies.Multiline = true;
            this.txtProxies.Name = "txtProxies";
            this.txtProxies.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProxies.Size = new System.Drawing.Size(730, 351);
            this.txtProxies.TabIndex = 0;
            this.txtProxies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProxies_KeyDown);
            // 
            // picSide
            // 
            this.picSide.BackColor = System.Drawing.Color.DarkOrange;
            this.picSide.Location = new System.Drawing.Point(0, 0);
            this.picSide.Name = "picSide";
            this.picSide.Size = new System.Drawing.Size(201, 559);
            this.picSide.TabIndex = 6;
            this.picSide.TabStop = false;
            // 
            // lblProxies
            // 
            this.lblProxies.AutoSize = true;
            this.lblProxies.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProxies.Location = new System.Drawing.Point(214, 13);
            this.lblProxies.Name = "lblProxies";
            this.lblProxies.Size = new System.Drawing.Size(66, 21);
            this.lblProxies.TabIndex = 7;
            this.lblProxies.Text = "Proxies";
            // 
            // lblProxyTxt
            // 
            this.lblProxyTxt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProxyTxt.Location = new System.Drawing.Point(215, 34);
            this.lblProxyTxt.Name = "lblProxyTxt";
            this.lblProxyTxt.Size = new System.Drawing.Size(392, 56);
            this.lblProxyTxt.TabIndex = 8;
            this.lblProxyTxt.Text = "You'll need proxies if you want to check a lot of websites or links. You can get paid Proxies or even free ones.";
            // 
            // lblProxyformathead
            // 
            this.lblProxyformathead.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProxyformathead.Location = new System.Drawing.Point(649, 13);
            this.lblProxyformathead.Name = "lblProxyformathead";
            this.lblProxyformathead.Size = new System.Drawing.Size(144, 40);
            this.lblProxyformathead.TabIndex = 21;
            this.lblProxyformathead.Text = "Proxy Format :";
            // 
            // proxyFmt
            // 
            this.proxyFmt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.proxyFmt.ForeColor = System.Drawing.Color.Gray;
            this.proxyFmt.Location = new System.Drawing.Point(649, 32);
            this.proxyFmt.Name = "proxyFmt";
            this.proxyFmt.Size = new System.Drawing.Size(207, 24);
            this.proxyFmt.TabIndex = 22;
            this.proxyFmt.Text = "Address:Port (userid:password)";
            // 
            // lblProxyEx
            // 
            this.lblProxyEx.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProxyEx.ForeColor = System.Drawing.Color.Gray;
            this.lblProxyEx.Location = new System.Drawing.Point(649, 58);
            this.lblProxyEx.Name = "lblProxyEx";
            this.lblProxyEx.Size = new System.Drawing.Size(207, 77);
            this.lblProxyEx.TabIndex = 23;
            this.lblProxyEx.Text = "Ex. 127.0.0.1:80 (myuser:mypass)\r\n      127.0.0.1:80(mypass)\r\n      127.0.0.1:80\r\n      127.0.0.1";
            // 
            // lblProxyline
            // 
            this.lblProxyline.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProxyline.Location = new System.Drawing.Point(215, 492);
            this.lblProxyline.Name = "lblProxyline";
            this.lblProxyline.Size = new System.Drawing.Size(173, 59);
            this.lblProxyline.TabIndex = 24;
            this.lblProxyline.Text = "Put each proxy on one line.\r\nIf you don't want to use \r\nproxies, just empty this list.";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(812, 499);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(121, 52);
            this.btnClose.TabIndex = 119;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSettings.Location = new System.Drawing.Point(549, 499);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(121, 52);
            this.btnSaveSettings.TabIndex = 120;
            this.btnSaveSettings.Text = "&Save Settings";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.picBtnSave_Click);
            // 
            // btnTestProxies
            // 
            this.btnTestProxies.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestProxies.Location = new System.Drawing.Point(685, 499);
            this.btnTestProxies.Name = "btnTestProxies";
            this.btnTestProxies.Size = new System.Drawing.Size(121, 52);
            this.btnTestProxies.TabIndex = 121;
            this.btnTestProxies.Text = "&Test Proxies";
            this.btnTestProxies.UseVisualStyleBackColor = true;
            this.btnTestProxies.Click += new System.EventHandler(this.picTestProxies_Click);
            // 
            // Proxies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(945, 559);
            this.Controls.Add(this.btnTestProxies);
            this.Controls.Add(this.btnSaveSettings);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblProxyline);
            this.Controls.Add(this.lblProxyEx);
            this.Controls.Add(this.proxyFmt);
            this.Controls.Add(this.lblProxyformathead);
            this.Controls.Add(this.lblProxyTxt);
            this.Controls.Add(this.lblProxies);
            this.Controls.Add(this.picSide);
            this.Controls.Add(this.txtProxies);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Proxies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NicheXploit Settings";
            this.Load += new System.EventHandler(this.Proxies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtProxies;
        private System.Windows.Forms.PictureBox picSide;
        private System.Windows.Forms.Label lblProxies;
        private System.Windows.Forms.Label lblProxyTxt;
        private System.Windows.Forms.Label lblProxyformathead;
        private System.Windows.Forms.Label proxyFmt;
        private System.Windows.Forms.Label lblProxyEx;
        private System.Windows.Forms.Label lblProxyline;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveSettings;
        private System.Windows.Forms.Button btnTestProxies;
    }
}
