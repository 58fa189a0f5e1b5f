namespace NicheXploit {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Main window of the three-step wizard. Which of panelpart1, panelpart2 and panelpart3 is
    /// visible is the only record of the current step, and both Next and Back branch on it.
    /// </summary>
    public class Main : Form {
        
        private PictureBox leftimage;

        private PictureBox pictureBox1;

        private Label label1;

        public Button btnNext;

        private Button btnClose;

        private Label label2;

        private Label label12;

        public Panel panelpart1;

        public Panel panelpart2;

        public Panel panelpart3;

        private TextBox txtKeyword5;

        private TextBox txtKeyword4;

        private TextBox txtKeyword3;

        private TextBox txtKeyword2;

        private TextBox txtKeyword1;

        private Label label8;

        private Label label7;

        private Label label6;

        private Label label5;

        private Label label4;

        private Label label3;

        public Button btnBack;

        private TextBox txtViewPromoValue;

        private Label label9;

        private Label label16;

        private CheckBox chkAdvertisment;

        private CheckBox chkPromVideos;

        private Label lblCPM;

        private TextBox txtViewValue;

        private TextBox txtViewSaleValue;

        private CheckBox chkLeadGrabbing;

        private Label label15;

        private Label label11;

        private Label label14;

        private TextBox txtLeadGrabValue;

        private CheckBox chkSales;

        private Label label13;

        private ComboBox comboExpectedConversion;

        private ComboBox comboSaleExpectedConversion;

        private Label label17;

        private TextBox txtNicheName;

        private Label label18;

        private LinkLabel lblOpenFile;

        public string txtDefaultDecimalValue = "0.00";

        private TextBox txtBreakEvenValue;

        private Label label19;

        private Label label20;

        private TextBox txtInvestment;

        private Label lblError;

        private PictureBox picError;

        private PictureBox pictureBox2;

        private Label lblFinalDesc;

        private Button btnShowChannels;

        private Button btnReportAgain;

        private Button btnProxy;

        private PictureBox picCompany;

        public string reportFileName;

        private bool _reRun;

        private bool _exitConfirmed;

        private IContainer components;
        
        /// <summary>
        /// The designer code in InitializeComponent must run before any handler uses the controls.
        /// </summary>
        public Main() {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            // The user has to confirm before the window closes and the application exits.
            if ((MessageBox.Show("Do you really want to exit NicheXploit?", "Exit NicheXploit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)) {
                // Confirmed once here, so the closing handler does not ask again.
                this._exitConfirmed = true;
                this.Close();
                Application.Exit();
            }
        }

        private void Main_Load(object sender, EventArgs e) {
            this.Icon = Globals.Splash.Icon;
            // The window title is built from the assembly name, so renaming the assembly changes
            // the title.
            this.Text = (Assembly.GetExecutingAssembly().GetName().Name + " " 
                        + (Globals.SOFTWARE_VARIANT.PRO.ToString() + " By Valtevia"));
            Globals.Information = new Information();
            this.panelpart1.Visible = true;
            this.panelpart2.Visible = false;
            this.panelpart3.Visible = false;
            // Proxies are loaded once, when the form loads, into shared global state.
            Globals.Proxies = Manager.GetProxies();
            this.lblError.Text = "";
            this.LoadDefault();
        }
        
        /// <summary>
        /// Fills both conversion combos with "1" to "100". This matches the 1–100 range that Step3
        /// accepts for conversion percentages.
        /// </summary>
        public void LoadDefault() {
            int intIndex;
            for (intIndex = 1; (intIndex <= 100); intIndex = (intIndex + 1)) {
                this.comboExpectedConversion.Items.Add(intIndex.ToString());
                this.comboSaleExpectedConversion.Items.Add(intIndex.ToString());
            }            
        }

        /// <summary>
        /// Each Next click moves forward one step, chosen by which panel is visible. The early
        /// returns stop one click from skipping more than one step.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) {
            if (this.panelpart1.Visible) {
                this.Step2();
                return;
            }
            if (this.panelpart2.Visible) {
                this.Step3();
                return;
            }
            if (this.panelpart3.Visible) {
                this.NoError();
                return;
            }
        }
        
        public void Step2() {
            // This check runs before Globals.Information is replaced. A running worker may still
            // be reading that object, so swapping it mid-report is refused.
            if (((Globals.CheckerBackgroundWorker != null) 
                        && Globals.CheckerBackgroundWorker.IsBusy)) {
                this.SetError("NicheXploit is currently generating a report.\r\n" +
                              " Please try later.");
                return;
            }
            // A fresh Information object is created on every pass, so flags and values from an
            // earlier run do not carry over into this one; new keywords also mean a new search.
            Globals.Information = new Information();
            this._reRun = false;
            Globals.Information.NicheName = this.txtNicheName.Text;
            Globals.Information.Keyword1 = this.txtKeyword1.Text;
            Globals.Information.Keyword2 = this.txtKeyword2.Text;
            Globals.Information.Keyword3 = this.txtKeyword3.Text;
            Globals.Information.Keyword4 = this.txtKeyword4.Text;
            Globals.Information.Keyword5 = this.txtKeyword5.Text;
                        
            // Only trimmed text is checked, so a niche name of spaces alone counts as empty.
            if ((this.txtNicheName.Text.Trim().Length == 0)) {
                this.SetError("Please enter a niche name.");
                return;
            }

            if (this.txtNicheName.Text.Trim().Length > 100) {
                this.SetError("Niche name should be smaller than 250 characters in length");
                return;
            }

            // At least one of the five keywords must hold non-blank text. Which slots are filled
            // does not matter.
            if (((((this.txtKeyword1.Text.Trim().Length == 0) && (this.txtKeyword2.Text.Trim().Length == 0)) 
                        && (this.txtKeyword3.Text.Trim().Length == 0)) 
                        && ((this.txtKeyword4.Text.Trim().Length == 0) 
                        && (this.txtKeyword5.Text.Trim().Length == 0)))) {
                this.SetError("Please enter at least one keyword.");
                return;
            }

            if((this.txtKeyword1.Text.Trim().Length > 250) || (this.txtKeyword2.Text.Trim().Length > 250)
                || (this.txtKeyword3.Text.Trim().Length > 250)
                || (this.txtKeyword4.Text.Trim().Length > 250)
                || (this.txtKeyword5.Text.Trim().Length > 250)) {
                this.SetError("Keyword should be smaller than 250 characters in length");
                return;
            }

            this.NoError();
            this.btnBack.Visible = true;
            this.panelpart1.Visible = false;
            this.panelpart3.Visible = false;
            this.panelpart2.Visible = true;
        }        
                
        /// <summary>
        /// Validates the earning assumptions and then starts the report. Each failure shows an
        /// error and returns. Values parsed before a failure stay written to Globals.Information.
        /// </summary>
        public void Step3() {
            // The busy check runs again here, before any value is written, because a running
            // report still reads Globals.Information and might have started since Step2.
            if (((Globals.CheckerBackgroundWorker != null) && Globals.CheckerBackgroundWorker.IsBusy)) {
                this.SetError("NicheXploit is current generating a report.\r\n Please try later");
                return;
            }

            if (this.chkAdvertisment.Checked) {
                Globals.Information.Advertisment = true;
                // TryParse writes straight into the Information field. A zero value is rejected
                // along with text that does not parse.
                if ((!Decimal.TryParse(this.txtViewValue.Text, out Globals.Information.LeadAdvValue) || (Globals.Information.LeadAdvValue == decimal.Zero))) {
                    this.SetError("Please enter a value for each ad view.");
                    return;
                }

                if ((Globals.Information.LeadAdvValue > 0)) {
                    // The figure is entered per 1,000 views (CPM) and stored per single view. For
                    // example, 2.50 is stored as 0.0025.
                    Globals.Information.LeadAdvValue = (Globals.Information.LeadAdvValue / 1000);
                }
            }

            else {
                Globals.Information.Advertisment = false;
                // Unchecked methods are reset to zero, so the analysis can rely on the value being
                // zero whenever the flag is false.
                Globals.Information.LeadAdvValue = 0;
            }

            if (this.chkLeadGrabbing.Checked) {
                Globals.Information.LeadGrabbing = true;
                if ((!Decimal.TryParse(this.txtLeadGrabValue.Text, out Globals.Information.LeadGrabValue) || (Globals.Information.LeadGrabValue == decimal.Zero))) {
                    this.SetError("Please enter a value for each lead grabbed.");
                    return;
                }

                // A conversion percentage is accepted only in the range above 0 and up to 100.
                // Both the combo list and free typing are held to this rule.
                if ((!Decimal.TryParse(this.comboExpectedConversion.Text, out Globals.Information.LeadGrabExpectedConversion) || (Globals.Information.LeadGrabExpectedConversion <= decimal.Zero)) || (Globals.Information.LeadGrabExpectedConversion > 100)) {
                    this.SetError("Please enter estimated lead conversions percentage.");
                    return;
                }
            }

            else {
                Globals.Information.LeadGrabbing = false;
                Globals.Information.LeadGrabValue = decimal.Zero;
                Globals.Information.LeadGrabExpectedConversion = decimal.Zero;
            }

            if (this.chkPromVideos.Checked) {
                Globals.Information.PromotionalVideos = true;
                if ((!Decimal.TryParse(this.txtViewPromoValue.Text, out Globals.Information.LeadPromoValue) || (Globals.Information.LeadPromoValue == decimal.Zero))) {
                    this.SetError("Please enter the estimated value of each promotional view");
                    return;
                }

                if ((Globals.Information.LeadPromoValue > 0)) {
                    // Promotional value is also entered per 1,000 views, so it is divided down to
                    // a per-view figure. For example, 5 becomes 0.005.
                    Globals.Information.LeadPromoValue = (Globals.Information.LeadPromoValue / 1000);
                }
            }

            else {
                Globals.Information.PromotionalVideos = false;
                Globals.Information.LeadPromoValue = 0;
            }

            if (this.chkSales.Checked) {
                Globals.Information.Sales = true;
                if ((!Decimal.TryParse(this.txtViewSaleValue.Text, out Globals.Information.LeadSaleValue) || (Globals.Information.LeadSaleValue == decimal.Zero))) { 
                    this.SetError("Please enter the estimated value of each sale");
                    return;
                }

                if ((!Decimal.TryParse(this.comboSaleExpectedConversion.Text, out Globals.Information.LeadSaleExpectedConversion) || (Globals.Information.LeadSaleExpectedConversion <= decimal.Zero)) || (Globals.Information.LeadSaleExpectedConversion > 100)) {
                    this.SetError("Please enter estimated sale conversions");
                    return;
                }
            }

            else {
                Globals.Information.Sales = false;
                Globals.Information.LeadSaleValue = decimal.Zero;
                Globals.Information.LeadSaleExpectedConversion = decimal.Zero;
            }

            // BreakEven is set before parsing, so it is already true when the zero check fails
            // just after.
            Globals.Information.BreakEven = true;
            if ((!Decimal.TryParse(this.txtBreakEvenValue.Text, out Globals.Information.MonthlyBreakeven) || (Globals.Information.MonthlyBreakeven == decimal.Zero))) {
                this.SetError("Please enter your estimated monthly break even figure");
                return;
            }

            if (decimal.Compare(Globals.Information.MonthlyBreakeven, decimal.Zero) == 0) {
                Globals.Information.BreakEven = false;
                this.SetError("Please enter an estimated monthly break even value");
                return;
            }

            Globals.Information.Estimate = true;
            if ((!Decimal.TryParse(this.txtInvestment.Text, out Globals.Information.ExpensePerVideo) || (Globals.Information.ExpensePerVideo == decimal.Zero))) {
                this.SetError("Please enter your estimated expense per video");
                return;
            }

            if ((Globals.Information.ExpensePerVideo == decimal.Zero)) {
                this.SetError("Please enter your estimated expense per video");
                Globals.Information.Estimate = false;
                return;
            }

            // This check comes after all the parsing, so a form with no method selected is
            // reported here only if break-even and expense are valid.
            if (((!this.chkAdvertisment.Checked && !this.chkLeadGrabbing.Checked) 
                        && (!this.chkPromVideos.Checked && !this.chkSales.Checked))) {
                this.SetError("You must select at least one monetization method. " +
                              "Please select between advertisement, lead grabbing, promotional view or sales");
                return;
            }

            this.NoError();
            SaveFileDialog dialog1 = new SaveFileDialog();
            dialog1.Filter = "HTML Report (*.html)|";
            dialog1.FileName = (Globals.Information.NicheName.Trim() + ".html");
            DialogResult dialogResult1 = dialog1.ShowDialog();
            if (((dialogResult1 == DialogResult.OK) || (dialogResult1 == DialogResult.Yes))) {
                string text1 = dialog1.FileName;
                // The file filter has no pattern, so the extension is added here when the chosen
                // name lacks it.
                if (!text1.EndsWith(".html")) {
                    text1 = (text1 + ".html");
                }

                // Only one Status window exists at a time. The earlier one is closed before a new
                // one is created.
                if ((Globals.Status != null)) {
                    Globals.Status.Close();
                }

                Globals.Status = new Status();
                Globals.Status.Show(this);
                Globals.CheckerBackgroundWorker = new BackgroundWorker();
                Globals.CheckerBackgroundWorker.DoWork += new DoWorkEventHandler(this.CheckerBackgroundWorkerDoWork);
                Globals.CheckerBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CheckerBackgroundWorkerRunWorkerCompleted);
                // The chosen path is passed as the worker argument. CheckerBackgroundWorkerDoWork
                // reads it back from e.Argument.
                Globals.CheckerBackgroundWorker.RunWorkerAsync(text1);
            }
        }
                
        /// <summary>
        /// This may be called from the worker thread. In that case the call is marshalled to the UI
        /// thread with BeginInvoke, because WinForms controls may only be touched on the thread
        /// that created them.
        /// </summary>
        public void CompleteReport(string fileName, MethodInvoker threadSafeMethod) {
            if (this.InvokeRequired) {
                BeginInvoke(threadSafeMethod);
                return;
            }
            this.NoError();
            threadSafeMethod.Invoke();
            this.btnBack.Visible = false;
        }
        
        private void CheckerBackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // A report that failed in the worker closes the Status window and tells the user why.
            if (e.Error != null) {
                Globals.Status.CloseThreadSafe();
                this.SetError("The report could not be made: " + e.Error.Message);
            }
        }

        private void CheckerBackgroundWorkerDoWork(object sender, DoWorkEventArgs e) {
            string fileName = ((string)(e.Argument));
            // _reRun makes the worker reuse the channels already gathered instead of collecting
            // them again.
            if (this._reRun) {
                Checker.GetInformationAgain(fileName);
                return;
            }
            Checker.GetInformation(fileName);
        }
                
        /// <summary>
        /// Back moves exactly one step. From step 3 it returns to step 2, and from step 2 to step
        /// 1.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e) {
            if (this.panelpart2.Visible) {
                this.NoError();
                this.btnBack.Visible = false;
                this.btnNext.Visible = true;
                this.panelpart1.Visible = true;
                this.panelpart2.Visible = false;
                this.panelpart3.Visible = false;
            }

            if (this.panelpart3.Visible) {
                this.btnBack.Visible = true;
                this.btnNext.Visible = true;
                this.panelpart1.Visible = false;
                this.panelpart2.Visible = true;
                this.panelpart3.Visible = false;
            }
        }
        
        /// <summary>
        /// Checking a method enables its inputs and fills empty ones with "0.00". Step3 rejects
        /// zero, so the user still has to enter a real figure.
        /// </summary>
        private void chkAdvertisment_CheckedChanged(object sender, EventArgs e) {
            if (this.chkAdvertisment.Checked) {
                if ((this.txtViewValue.Text.Trim().Length == 0)) {
                    this.txtViewValue.Text = this.txtDefaultDecimalValue;
                }

                this.txtViewValue.Enabled = true;
                return;
            }
            this.txtViewValue.Enabled = false;
        }

        /// <summary>
        /// Lead grabbing has two inputs: the value of each lead and the conversion combo. Both are
        /// enabled or disabled together.
        /// </summary>
        private void chkLeadGrabbing_CheckedChanged(object sender, EventArgs e) {
            if (this.chkLeadGrabbing.Checked) {
                if ((this.txtLeadGrabValue.Text.Trim().Length == 0)) {
                    this.txtLeadGrabValue.Text = this.txtDefaultDecimalValue;
                }

                if ((this.comboExpectedConversion.Text.Trim().Length == 0)) {
                    this.comboExpectedConversion.Text = this.txtDefaultDecimalValue;
                }

                this.txtLeadGrabValue.Enabled = true;
                this.comboExpectedConversion.Enabled = true;
                return;
            }
            this.txtLeadGrabValue.Enabled = false;
            this.comboExpectedConversion.Enabled = false;
        }

        private void chkPromVideos_CheckedChanged(object sender, EventArgs e) {
            if (this.chkPromVideos.Checked) {
                if ((this.txtViewPromoValue.Text.Trim().Length == 0)) {
                    this.txtViewPromoValue.Text = this.txtDefaultDecimalValue;
                }

                this.txtViewPromoValue.Enabled = true;
                return;
            }
            this.txtViewPromoValue.Enabled = false;
        }
        
        private void chkSales_CheckedChanged(object sender, EventArgs e) {
            if (this.chkSales.Checked) {
                if ((this.txtViewSaleValue.Text.Trim().Length == 0)) {
                    this.txtViewSaleValue.Text = this.txtDefaultDecimalValue;
                }

                if ((this.comboSaleExpectedConversion.Text.Trim().Length == 0)) {
                    this.comboSaleExpectedConversion.Text = this.txtDefaultDecimalValue;
                }

                this.txtViewSaleValue.Enabled = true;
                this.comboSaleExpectedConversion.Enabled = true;
                return;
            }
            this.txtViewSaleValue.Enabled = false;
            this.comboSaleExpectedConversion.Enabled = false;
        }

        private void lblOpenFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if ((!string.IsNullOrEmpty(this.reportFileName)))
                try {
                    System.Diagnostics.Process.Start(this.reportFileName);
                } catch (Exception ex) {
                    MessageBox.Show("The report could not be opened: " + ex.Message);
                }
        }

        private void chkBreakeven_CheckedChanged(object sender, EventArgs e) {
            if ((this.txtBreakEvenValue.Text.Trim().Length == 0)) {
                this.txtBreakEvenValue.Text = this.txtDefaultDecimalValue;
            }
        }
        
        /// <summary>
        /// Errors are shown in one shared label. Each new error replaces the last, and NoError
        /// clears it.
        /// </summary>
        public void SetError(string text) {
            this.lblError.Text = text;
            this.picError.Visible = true;
        }
        
        public void NoError() {
            this.lblError.Text = "";
            this.picError.Visible = false;
        }

        private void chkEstimate_CheckedChanged(object sender, EventArgs e) {
            if ((this.txtInvestment.Text.Trim().Length == 0)) {
                this.txtInvestment.Text = this.txtDefaultDecimalValue;
            }
        }

        private void txtKeyword1_KeyDown(object sender, KeyEventArgs e) {
        }

        private void panelpart1_Paint(object sender, PaintEventArgs e) {
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e) {
            Application.Exit();
        }
        
        private void btnShowChannels_Click(object sender, EventArgs e) {
            Globals.ShowResult = new ShowResult();
            Globals.ShowResult.ShowDialog();
        }
        
        private void btnReportAgain_Click(object sender, EventArgs e) {
            // Analyzing again needs channels from an earlier run. Without them there is nothing to
            // analyze again.
            if ((!Checker.channels.Any<ChannelManager.Channel>())) {
                MessageBox.Show("There are no channels to analyze");
                return;
            }
            // Setting this before Step3 makes the next worker run call GetInformationAgain. Step3
            // also validates all inputs again first.
            this._reRun = true;
            this.Step3();
        }
        
        private void btnProxy_Click(object sender, EventArgs e) {
            Globals.ProxyWindow = new Proxies();
            Globals.ProxyWindow.ShowDialog();
        }
        
        private void picCompany_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://valtevia.com/");
        }
        
        private void Main_FormClosing(object sender, FormClosingEventArgs e) {
            if (!this._exitConfirmed && (MessageBox.Show("Do you really want to exit?", "Exit Program?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)) {
                e.Cancel = true;
            }
        }
        
        private void Main_Shown(object sender, EventArgs e) {
            // Takes the part of the executable path from the last directory separator onward,
            // including that separator. For example, "C:\apps\NX.exe" gives "\NX.exe".
            string updaterFileName = Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            // The update check runs on its own thread so that showing the window does not wait on
            // it, in the background so that a stalled check does not keep the program running.
            Thread updateCheckerThread = new Thread(new Updater(updaterFileName).CheckUpdate);
            updateCheckerThread.IsBackground = true;
            updateCheckerThread.Start();
        }

        protected override void Dispose(bool disposing) {
            if (((disposing && (this.components != null))))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            this.label1 = new Label();
            this.btnNext = new Button();
            this.btnClose = new Button();
            this.label2 = new Label();
            this.label12 = new Label();
            this.panelpart1 = new Panel();
            this.txtNicheName = new TextBox();
            this.label17 = new Label();
            this.txtKeyword5 = new TextBox();
            this.txtKeyword4 = new TextBox();
            this.txtKeyword3 = new TextBox();
            this.txtKeyword2 = new TextBox();
            this.txtKeyword1 = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.btnBack = new Button();
            this.panelpart2 = new Panel();
            this.txtInvestment = new TextBox();
            this.label20 = new Label();
            this.txtBreakEvenValue = new TextBox();
            this.label19 = new Label();
            this.comboSaleExpectedConversion = new ComboBox();
            this.txtViewPromoValue = new TextBox();
            this.label9 = new Label();
            this.label16 = new Label();
            this.chkAdvertisment = new CheckBox();
            this.chkPromVideos = new CheckBox();
            this.lblCPM = new Label();
            this.txtViewValue = new TextBox();
            this.txtViewSaleValue = new TextBox();
            this.chkLeadGrabbing = new CheckBox();
            this.label15 = new Label();
            this.label11 = new Label();
            this.label14 = new Label();
            this.txtLeadGrabValue = new TextBox();
            this.chkSales = new CheckBox();
            this.label13 = new Label();
            this.comboExpectedConversion = new ComboBox();
            this.panelpart3 = new Panel();
            this.btnReportAgain = new Button();
            this.btnShowChannels = new Button();
            this.pictureBox2 = new PictureBox();
            this.lblOpenFile = new LinkLabel();
            this.label18 = new Label();
            this.lblFinalDesc = new Label();
            this.lblError = new Label();
            this.picError = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.leftimage = new PictureBox();
            this.btnProxy = new Button();
            this.picCompany = new PictureBox();
            this.panelpart1.SuspendLayout();
            this.panelpart2.SuspendLayout();
            this.panelpart3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.picError)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.leftimage)).BeginInit();
            ((ISupportInitialize)(this.picCompany)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(281, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(428, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "Find profitable YouTube niches in minutes";
            this.btnNext.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new Point(366, 483);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(121, 52);
            this.btnNext.TabIndex = 112;
            this.btnNext.Text = "&Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnClose.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(908, 483);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(103, 52);
            this.btnClose.TabIndex = 119;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Location = new Point(217, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(800, 1);
            this.label2.TabIndex = 63;
            this.label2.Text = " ";
            this.label12.BorderStyle = BorderStyle.Fixed3D;
            this.label12.Location = new Point(218, 474);
            this.label12.Name = "label12";
            this.label12.Size = new Size(800, 1);
            this.label12.TabIndex = 64;
            this.label12.Text = " ";
            this.panelpart1.Controls.Add(this.txtNicheName);
            this.panelpart1.Controls.Add(this.label17);
            this.panelpart1.Controls.Add(this.txtKeyword5);
            this.panelpart1.Controls.Add(this.txtKeyword4);
            this.panelpart1.Controls.Add(this.txtKeyword3);
            this.panelpart1.Controls.Add(this.txtKeyword2);
            this.panelpart1.Controls.Add(this.txtKeyword1);
            this.panelpart1.Controls.Add(this.label8);
            this.panelpart1.Controls.Add(this.label7);
            this.panelpart1.Controls.Add(this.label6);
            this.panelpart1.Controls.Add(this.label5);
            this.panelpart1.Controls.Add(this.label4);
            this.panelpart1.Controls.Add(this.label3);
            this.panelpart1.Location = new Point(217, 57);
            this.panelpart1.Name = "panelpart1";
            this.panelpart1.Size = new Size(800, 414);
            this.panelpart1.TabIndex = 65;
            this.panelpart1.Visible = false;
            this.panelpart1.Paint += new PaintEventHandler(this.panelpart1_Paint);
            this.txtNicheName.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNicheName.Location = new Point(108, 13);
            this.txtNicheName.Margin = new Padding(2);
            this.txtNicheName.MaxLength = 99;
            this.txtNicheName.Name = "txtNicheName";
            this.txtNicheName.Size = new Size(485, 25);
            this.txtNicheName.TabIndex = 1;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(13, 17);
            this.label17.Margin = new Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(82, 17);
            this.label17.TabIndex = 85;
            this.label17.Text = "Niche N&ame";
            this.txtKeyword5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyword5.Location = new Point(108, 253);
            this.txtKeyword5.Margin = new Padding(2);
            this.txtKeyword5.Name = "txtKeyword5";
            this.txtKeyword5.Size = new Size(485, 25);
            this.txtKeyword5.TabIndex = 6;
            this.txtKeyword4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyword4.Location = new Point(108, 217);
            this.txtKeyword4.Margin = new Padding(2);
            this.txtKeyword4.Name = "txtKeyword4";
            this.txtKeyword4.Size = new Size(485, 25);
            this.txtKeyword4.TabIndex = 5;
            this.txtKeyword3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyword3.Location = new Point(108, 184);
            this.txtKeyword3.Margin = new Padding(2);
            this.txtKeyword3.Name = "txtKeyword3";
            this.txtKeyword3.Size = new Size(485, 25);
            this.txtKeyword3.TabIndex = 4;
            this.txtKeyword2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyword2.Location = new Point(108, 145);
            this.txtKeyword2.Margin = new Padding(2);
            this.txtKeyword2.Name = "txtKeyword2";
            this.txtKeyword2.Size = new Size(485, 25);
            this.txtKeyword2.TabIndex = 3;
            this.txtKeyword1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyword1.Location = new Point(108, 110);
            this.txtKeyword1.Margin = new Padding(2);
            this.txtKeyword1.Name = "txtKeyword1";
            this.txtKeyword1.Size = new Size(485, 25);
            this.txtKeyword1.TabIndex = 2;
            this.txtKeyword1.KeyDown += new KeyEventHandler(this.txtKeyword1_KeyDown);
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(12, 257);
            this.label8.Margin = new Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(77, 17);
            this.label8.TabIndex = 78;
            this.label8.Text = "Keyword 0&5";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(12, 221);
            this.label7.Margin = new Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 17);
            this.label7.TabIndex = 77;
            this.label7.Text = "Keyword 0&4";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(12, 188);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 17);
            this.label6.TabIndex = 76;
            this.label6.Text = "Keyword 0&3";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(12, 149);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 17);
            this.label5.TabIndex = 75;
            this.label5.Text = "Keyword 0&2";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 113);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 17);
            this.label4.TabIndex = 74;
            this.label4.Text = "Keyword 0&1";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(12, 72);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(316, 17);
            this.label3.TabIndex = 73;
            this.label3.Text = "Enter up to five popular keywords from your niche";
            this.btnBack.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new Point(236, 483);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(121, 52);
            this.btnBack.TabIndex = 111;
            this.btnBack.Text = "&Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.panelpart2.Controls.Add(this.txtInvestment);
            this.panelpart2.Controls.Add(this.label20);
            this.panelpart2.Controls.Add(this.txtBreakEvenValue);
            this.panelpart2.Controls.Add(this.label19);
            this.panelpart2.Controls.Add(this.comboSaleExpectedConversion);
            this.panelpart2.Controls.Add(this.txtViewPromoValue);
            this.panelpart2.Controls.Add(this.label9);
            this.panelpart2.Controls.Add(this.label16);
            this.panelpart2.Controls.Add(this.chkAdvertisment);
            this.panelpart2.Controls.Add(this.chkPromVideos);
            this.panelpart2.Controls.Add(this.lblCPM);
            this.panelpart2.Controls.Add(this.txtViewValue);
            this.panelpart2.Controls.Add(this.txtViewSaleValue);
            this.panelpart2.Controls.Add(this.chkLeadGrabbing);
            this.panelpart2.Controls.Add(this.label15);
            this.panelpart2.Controls.Add(this.label11);
            this.panelpart2.Controls.Add(this.label14);
            this.panelpart2.Controls.Add(this.txtLeadGrabValue);
            this.panelpart2.Controls.Add(this.chkSales);
            this.panelpart2.Controls.Add(this.label13);
            this.panelpart2.Controls.Add(this.comboExpectedConversion);
            this.panelpart2.Location = new Point(221, 57);
            this.panelpart2.Name = "panelpart2";
            this.panelpart2.Size = new Size(791, 414);
            this.panelpart2.TabIndex = 86;
            this.panelpart2.Visible = false;
            this.txtInvestment.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtInvestment.Location = new Point(550, 276);
            this.txtInvestment.Margin = new Padding(2);
            this.txtInvestment.Name = "txtInvestment";
            this.txtInvestment.Size = new Size(160, 25);
            this.txtInvestment.TabIndex = 98;
            this.label20.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(389, 276);
            this.label20.Margin = new Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(157, 42);
            this.label20.TabIndex = 97;
            this.label20.Text = "Estimated expense per video";
            this.txtBreakEvenValue.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBreakEvenValue.Location = new Point(550, 210);
            this.txtBreakEvenValue.Margin = new Padding(2);
            this.txtBreakEvenValue.Name = "txtBreakEvenValue";
            this.txtBreakEvenValue.Size = new Size(160, 25);
            this.txtBreakEvenValue.TabIndex = 95;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(389, 205);
            this.label19.Margin = new Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(157, 34);
            this.label19.TabIndex = 94;
            this.label19.Text = "Monthly earning required\r\nfor break even.";
            this.comboSaleExpectedConversion.Enabled = false;
            this.comboSaleExpectedConversion.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboSaleExpectedConversion.FormattingEnabled = true;
            this.comboSaleExpectedConversion.Location = new Point(550, 142);
            this.comboSaleExpectedConversion.Margin = new Padding(2);
            this.comboSaleExpectedConversion.MaxLength = 3;
            this.comboSaleExpectedConversion.Name = "comboSaleExpectedConversion";
            this.comboSaleExpectedConversion.Size = new Size(160, 25);
            this.comboSaleExpectedConversion.TabIndex = 10;
            this.txtViewPromoValue.Enabled = false;
            this.txtViewPromoValue.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtViewPromoValue.Location = new Point(175, 283);
            this.txtViewPromoValue.Margin = new Padding(2);
            this.txtViewPromoValue.Name = "txtViewPromoValue";
            this.txtViewPromoValue.Size = new Size(160, 25);
            this.txtViewPromoValue.TabIndex = 7;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(12, 20);
            this.label9.Margin = new Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(110, 17);
            this.label9.TabIndex = 77;
            this.label9.Text = "Earning Estimate";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(13, 286);
            this.label16.Margin = new Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(158, 17);
            this.label16.TabIndex = 92;
            this.label16.Text = "Value of each 1,000 Views";
            this.chkAdvertisment.AutoSize = true;
            this.chkAdvertisment.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkAdvertisment.Location = new Point(31, 68);
            this.chkAdvertisment.Margin = new Padding(2);
            this.chkAdvertisment.Name = "chkAdvertisment";
            this.chkAdvertisment.Size = new Size(132, 38);
            this.chkAdvertisment.TabIndex = 1;
            this.chkAdvertisment.Text = "Advertisments \r\n(Adsense/Others)";
            this.chkAdvertisment.UseVisualStyleBackColor = true;
            this.chkAdvertisment.CheckedChanged += new EventHandler(this.chkAdvertisment_CheckedChanged);
            this.chkPromVideos.AutoSize = true;
            this.chkPromVideos.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkPromVideos.Location = new Point(17, 254);
            this.chkPromVideos.Margin = new Padding(2);
            this.chkPromVideos.Name = "chkPromVideos";
            this.chkPromVideos.Size = new Size(146, 21);
            this.chkPromVideos.TabIndex = 6;
            this.chkPromVideos.Text = "Promotional Videos";
            this.chkPromVideos.UseVisualStyleBackColor = true;
            this.chkPromVideos.CheckedChanged += new EventHandler(this.chkPromVideos_CheckedChanged);
            this.lblCPM.AutoSize = true;
            this.lblCPM.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCPM.Location = new Point(48, 116);
            this.lblCPM.Margin = new Padding(2, 0, 2, 0);
            this.lblCPM.Name = "lblCPM";
            this.lblCPM.Size = new Size(107, 17);
            this.lblCPM.TabIndex = 79;
            this.lblCPM.Text = "Estimated CPM $";
            this.txtViewValue.Enabled = false;
            this.txtViewValue.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtViewValue.Location = new Point(175, 112);
            this.txtViewValue.Margin = new Padding(2);
            this.txtViewValue.Name = "txtViewValue";
            this.txtViewValue.Size = new Size(160, 25);
            this.txtViewValue.TabIndex = 2;
            this.txtViewSaleValue.Enabled = false;
            this.txtViewSaleValue.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtViewSaleValue.Location = new Point(550, 112);
            this.txtViewSaleValue.Margin = new Padding(2);
            this.txtViewSaleValue.Name = "txtViewSaleValue";
            this.txtViewSaleValue.Size = new Size(160, 25);
            this.txtViewSaleValue.TabIndex = 9;
            this.chkLeadGrabbing.AutoSize = true;
            this.chkLeadGrabbing.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkLeadGrabbing.Location = new Point(31, 147);
            this.chkLeadGrabbing.Margin = new Padding(2);
            this.chkLeadGrabbing.Name = "chkLeadGrabbing";
            this.chkLeadGrabbing.Size = new Size(115, 21);
            this.chkLeadGrabbing.TabIndex = 3;
            this.chkLeadGrabbing.Text = "Lead Grabbing";
            this.chkLeadGrabbing.UseVisualStyleBackColor = true;
            this.chkLeadGrabbing.CheckedChanged += new EventHandler(this.chkLeadGrabbing_CheckedChanged);
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(389, 146);
            this.label15.Margin = new Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(147, 17);
            this.label15.TabIndex = 88;
            this.label15.Text = "Expected Conversions%";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(48, 177);
            this.label11.Margin = new Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(115, 17);
            this.label11.TabIndex = 82;
            this.label11.Text = "Value of each lead";
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(423, 115);
            this.label14.Margin = new Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(113, 17);
            this.label14.TabIndex = 87;
            this.label14.Text = "Value of each sale";
            this.txtLeadGrabValue.Enabled = false;
            this.txtLeadGrabValue.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLeadGrabValue.Location = new Point(175, 173);
            this.txtLeadGrabValue.Margin = new Padding(2);
            this.txtLeadGrabValue.Name = "txtLeadGrabValue";
            this.txtLeadGrabValue.Size = new Size(160, 25);
            this.txtLeadGrabValue.TabIndex = 4;
            this.chkSales.AutoSize = true;
            this.chkSales.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkSales.Location = new Point(392, 68);
            this.chkSales.Margin = new Padding(2);
            this.chkSales.Name = "chkSales";
            this.chkSales.Size = new Size(57, 21);
            this.chkSales.TabIndex = 8;
            this.chkSales.Text = "Sales";
            this.chkSales.UseVisualStyleBackColor = true;
            this.chkSales.CheckedChanged += new EventHandler(this.chkSales_CheckedChanged);
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(16, 206);
            this.label13.Margin = new Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(147, 17);
            this.label13.TabIndex = 84;
            this.label13.Text = "Expected Conversions%";
            this.comboExpectedConversion.Enabled = false;
            this.comboExpectedConversion.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboExpectedConversion.FormattingEnabled = true;
            this.comboExpectedConversion.Location = new Point(175, 202);
            this.comboExpectedConversion.Margin = new Padding(2);
            this.comboExpectedConversion.MaxLength = 3;
            this.comboExpectedConversion.Name = "comboExpectedConversion";
            this.comboExpectedConversion.Size = new Size(160, 25);
            this.comboExpectedConversion.TabIndex = 5;
            this.panelpart3.Controls.Add(this.btnReportAgain);
            this.panelpart3.Controls.Add(this.btnShowChannels);
            this.panelpart3.Controls.Add(this.pictureBox2);
            this.panelpart3.Controls.Add(this.lblOpenFile);
            this.panelpart3.Controls.Add(this.label18);
            this.panelpart3.Controls.Add(this.lblFinalDesc);
            this.panelpart3.Location = new Point(217, 57);
            this.panelpart3.Name = "panelpart3";
            this.panelpart3.Size = new Size(794, 414);
            this.panelpart3.TabIndex = 87;
            this.panelpart3.Visible = false;
            this.btnReportAgain.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnReportAgain.Location = new Point(640, 342);
            this.btnReportAgain.Name = "btnReportAgain";
            this.btnReportAgain.Size = new Size(137, 52);
            this.btnReportAgain.TabIndex = 114;
            this.btnReportAgain.Text = "&Analyze Again";
            this.btnReportAgain.UseVisualStyleBackColor = true;
            this.btnReportAgain.Click += new EventHandler(this.btnReportAgain_Click);
            this.btnShowChannels.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnShowChannels.Location = new Point(456, 342);
            this.btnShowChannels.Name = "btnShowChannels";
            this.btnShowChannels.Size = new Size(178, 52);
            this.btnShowChannels.TabIndex = 113;
            this.btnShowChannels.Text = "&Show Channels Analyzed";
            this.btnShowChannels.UseVisualStyleBackColor = true;
            this.btnShowChannels.Click += new EventHandler(this.btnShowChannels_Click);
            this.pictureBox2.BackColor = Color.White;
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(23, 102);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(147, 136);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.lblOpenFile.AutoSize = true;
            this.lblOpenFile.Cursor = Cursors.Hand;
            this.lblOpenFile.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOpenFile.Location = new Point(178, 190);
            this.lblOpenFile.Name = "lblOpenFile";
            this.lblOpenFile.Size = new Size(402, 37);
            this.lblOpenFile.TabIndex = 1;
            this.lblOpenFile.TabStop = true;
            this.lblOpenFile.Text = "&Click Here to Open the Report";
            this.lblOpenFile.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblOpenFile_LinkClicked);
            this.label18.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(11, 12);
            this.label18.Name = "label18";
            this.label18.Size = new Size(274, 24);
            this.label18.TabIndex = 0;
            this.label18.Text = "Finished Generating Report.";
            this.label18.TextAlign = ContentAlignment.TopCenter;
            this.lblFinalDesc.AutoSize = true;
            this.lblFinalDesc.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFinalDesc.Location = new Point(179, 110);
            this.lblFinalDesc.Name = "lblFinalDesc";
            this.lblFinalDesc.Size = new Size(559, 63);
            this.lblFinalDesc.TabIndex = 3;
            this.lblFinalDesc.Text = "Your niche analysis report is generated. Please click on the link below to open it." +
                "\r\n\r\nIt is in HTML format and will open in your default web browser.";
            this.lblError.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblError.Location = new Point(524, 490);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(251, 59);
            this.lblError.TabIndex = 120;
            this.lblError.Text = "Error Placeholder";
            this.picError.ErrorImage = null;
            this.picError.Image = NicheXploit.Properties.Resources.sign_error;
            this.picError.InitialImage = NicheXploit.Properties.Resources.sign_error;
            this.picError.Location = new Point(502, 494);
            this.picError.Name = "picError";
            this.picError.Size = new Size(16, 16);
            this.picError.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picError.TabIndex = 121;
            this.picError.TabStop = false;
            this.picError.Visible = false;
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(220, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(55, 50);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.leftimage.BackColor = Color.DarkOrange;
            this.leftimage.ErrorImage = null;
            this.leftimage.InitialImage = null;
            this.leftimage.Location = new Point(-1, 0);
            this.leftimage.Name = "leftimage";
            this.leftimage.Size = new Size(218, 499);
            this.leftimage.TabIndex = 0;
            this.leftimage.TabStop = false;
            this.btnProxy.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnProxy.Location = new Point(781, 483);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.Size = new Size(121, 52);
            this.btnProxy.TabIndex = 122;
            this.btnProxy.Text = "&Proxies";
            this.btnProxy.UseVisualStyleBackColor = true;
            this.btnProxy.Click += new EventHandler(this.btnProxy_Click);
            this.picCompany.BackColor = Color.White;
            this.picCompany.Cursor = Cursors.Hand;
            this.picCompany.ErrorImage = null;
            this.picCompany.Image = ((Image)(resources.GetObject("picCompany.Image")));
            this.picCompany.InitialImage = null;
            this.picCompany.Location = new Point(12, 505);
            this.picCompany.Name = "picCompany";
            this.picCompany.Size = new Size(185, 25);
            this.picCompany.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picCompany.TabIndex = 123;
            this.picCompany.TabStop = false;
            this.picCompany.Click += new EventHandler(this.picCompany_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1019, 542);
            this.Controls.Add(this.picCompany);
            this.Controls.Add(this.btnProxy);
            this.Controls.Add(this.picError);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.leftimage);
            this.Controls.Add(this.panelpart2);
            this.Controls.Add(this.panelpart1);
            this.Controls.Add(this.panelpart3);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1035, 581);
            this.MinimumSize = new Size(1035, 581);
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NicheXploit by Valtevia";
            this.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new EventHandler(this.Main_Load);
            this.Shown += new EventHandler(this.Main_Shown);
            this.panelpart1.ResumeLayout(false);
            this.panelpart1.PerformLayout();
            this.panelpart2.ResumeLayout(false);
            this.panelpart2.PerformLayout();
            this.panelpart3.ResumeLayout(false);
            this.panelpart3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.picError)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.leftimage)).EndInit();
            ((ISupportInitialize)(this.picCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
