/*
 * Two WinForms dialogs for the program. Splash runs licence entry in two clicks of the same
 * button: the first reads the clipboard, keeps only its hex digits and validates them with
 * Licence.ExtractLicence; the second copies the result into Licence's static activation fields and
 * sets newLicenceAdded. frmOptions keeps an integer bitmask of option flags and mirrors it in six
 * checkboxes. Each change to the mask is pushed to the opener through UpdateOptions. Its buttons
 * send FTP command strings to the opener or write into a debug text box.
 */
namespace Support_900
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    using System.Drawing;
    using System.IO;
    using System.Text;

    public class Splash : Form
    {        
        /// <summary>
        /// Holds the hex-only text from the most recent paste, whether or not it passed validation.
        /// </summary>
        public string encodedLicence;
        /// <summary>
        /// Chooses which stage btnPaste_Click runs: false means paste and validate, true means
        /// activate. Splash_Load resets it to false.
        /// </summary>
        private bool licenceVerified;
        /// <summary>
        /// Set to true only by the activation stage. OK closes the dialog either way, so callers
        /// read this to learn whether a licence was added.
        /// </summary>
        public bool newLicenceAdded=false;
        #region "Windows form designer generated code"
        private IContainer components = null;
        private Timer timer1;
        private Timer timer2;
        private Timer timer3;
        private Label labTitle;
        private TextBox txtLicence;
        private Button btnPaste;
        private Button btnOK;
        #endregion

        /// <summary>
        /// InitializeComponent runs first, so status and instructions replace the designer's
        /// default title and text.
        /// </summary>
        public Splash(string status,string instructions,bool replace)
        {
            InitializeComponent();
            this.labTitle.Text = status;
            this.txtLicence.Text = instructions;
        }


        private void Splash_Load(object sender, System.EventArgs e)
        {
            this.licenceVerified = false;
            // Clears the selection so the read-only text does not open highlighted.
            this.txtLicence.SelectionStart = 0;
            this.txtLicence.SelectionLength = 0;
        }

        /// <summary>
        /// Keeps only the characters 0-9, a-f and A-F, in their original order. For example, "AB-12
        /// cd\r\n" becomes "AB12cd". Input with no hex digits gives an empty string.
        /// </summary>
        private string licenceExtractHex(string l)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in l)
            {
                if (Uri.IsHexDigit(ch))
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// On the first successful click, the button's text and the form's text change to prompt
        /// for the second click.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            if (this.licenceVerified)
            {
                // Reached only after a successful validation, so the Licence fields shown here are
                // the ones ExtractLicence filled in.
                this.txtLicence.Text = "Your licence has been successfully activated. The details are as follows:-\r\n\r\n" + Licence.licenceName + "\r\n" + Licence.licenceOrganisation + "\r\n" + Licence.licenceEmail + "\r\n" + Licence.licenceContact + "\r\n" + Licence.licenceProduct + "\r\nValidity: " + Licence.licenceValidity;
                this.labTitle.Text = "Support-900 Licence Activated";
                // Stores the activation moment as an epoch value in string form.
                Licence.licenceActivatedEpoch = Epoch.EpochNow().ToString();
                Licence.licenceActivated = true;
                this.newLicenceAdded = true;
                // Disposing removes the button from the form, so activation cannot run twice.
                // Focus then moves to OK.
                this.btnPaste.Dispose();
                this.btnOK.Focus();
            }
            else
            {
                // Clipboard.GetText returns an empty string when the clipboard holds no text. That
                // produces an empty hex string, which then fails validation.
                string s = Clipboard.GetText();
                string o = licenceExtractHex(s);
                encodedLicence = o;
                // On failure, Licence.licenceErrorString supplies the reason shown in the message
                // box. licenceVerified stays false, so the user can paste again.
                if(false==Licence.ExtractLicence(o,false,Epoch.EpochNow().ToString()))
                {
                    // Prepares the next message box to appear centred over this form rather than
                    // the screen.
                    MessageBoxHelper.PrepToCenterMessageBoxOnForm(this);
                    System.Windows.Forms.MessageBox.Show("There is no valid licence on the clipboard. Please copy the licence from the Email you received and try again.\r\n\r\nError - " + Licence.licenceErrorString);
                }
                else
                {
                    this.licenceVerified = true;
                    // Shows the raw clipboard text, not the hex-stripped string that was
                    // validated.
                    this.txtLicence.Text = "Licence validated, press \"Start Licence\" to activate:-\r\n\r\n\"" + s + "\"";
                    this.btnPaste.Text = "Start Licence";
                    this.labTitle.Text = "Support-900 Licence Validated";
                }
            }
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with OK, whether or not activation
            // happened.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        #region "Windows Form Designer generated code"
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the three timers, because they were created
            // with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has no border or title bar, so the OK button is its own designed way to close.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.labTitle = new System.Windows.Forms.Label();
            this.txtLicence = new System.Windows.Forms.TextBox();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.labTitle.Location = new System.Drawing.Point(93, 38);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(427, 31);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "Support-900 Licence Not Found";
            // 
            // txtLicence
            // 
            this.txtLicence.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicence.Location = new System.Drawing.Point(31, 103);
            this.txtLicence.Multiline = true;
            this.txtLicence.Name = "txtLicence";
            this.txtLicence.ReadOnly = true;
            this.txtLicence.Size = new System.Drawing.Size(561, 256);
            this.txtLicence.TabIndex = 1;
            // 
            // btnPaste
            // 
            this.btnPaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaste.Location = new System.Drawing.Point(42, 376);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(99, 30);
            this.btnPaste.TabIndex = 2;
            this.btnPaste.Text = "Paste Licence";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(479, 376);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(99, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ClientSize = new System.Drawing.Size(626, 442);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPaste);
            this.Controls.Add(this.txtLicence);
            this.Controls.Add(this.labTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    public class frmOptions : Form
    {
        /// <summary>
        /// Receives option changes and FTP commands. When it is null, Rebuild and ftpCommand do
        /// nothing.
        /// </summary>
        private Parent mOpener = null;
        /// <summary>
        /// Bitmask of Constants.OPT_* flags. It starts as the value passed in and is changed only
        /// through option_adjust.
        /// </summary>
        private int options = 0;
        private IContainer components = null;

        public frmOptions(Parent opener,int opt)
        {
            mOpener = opener;
            options = opt;
            InitializeComponent();
        }

        /// <summary>
        /// Appends the text, then moves the caret to the end and scrolls there so the newest output
        /// stays visible.
        /// </summary>
        public void dp(String s)
        {
            txtDebug.Text += s;
            txtDebug.SelectionStart=txtDebug.TextLength;
            txtDebug.ScrollToCaret();
        }


        public void dpl(String s)
        {
            dp(s+System.Environment.NewLine);
        }

        /// <summary>
        /// Adds two line breaks, which leaves a blank line after the text.
        /// </summary>
        public void dpl2(String s)
        {
            dpl(s+System.Environment.NewLine);
        }



        /// <summary>
        /// Writes the working directory details and the program's data, settings and FTP paths to
        /// the debug box.
        /// </summary>
        private void btnTest_Click(System.Object sender, System.EventArgs e)
        {
            DirectoryInfo d = new DirectoryInfo(".");

            dpl("Directory name is ["+d.Name+"]");
            dpl("Root directory is ["+d.Root+"]");
            dpl("Parent directory is ["+d.Parent+"]");
            dpl("Full directory name is ["+d.FullName+"]");
            dpl("Application data directory is [" + Program_Data.programDataDirectory + "]");
            dpl("FTP outbox directory is [" + Program_Data.outboxDataDirectory + "]");
            dpl("Application settings directory is [" + Program_Data.settingsDataDirectory + "]");
            dpl("FTP pending files directory is [" + ftp.outboxDirectory + "]");
            dpl2("Application data file is [" + Program_Data.appDataFile + "]");
        }

        private void Rebuild()
        {
            if (mOpener != null)
            {
                mOpener.UpdateOptions(options);
            }
        }

        /// <summary>
        /// Sets or clears the bits in map. For example, options 0b0101 with map 0b0010 and setunset
        /// true gives 0b0111, a change, so Rebuild runs.
        /// </summary>
        private void option_adjust(bool setunset,int map)
        {
            int x = options;
 
            if (setunset)
            {
                options |= map;
            }
            else
            {
                options &= ~map;
            }


            // Skips Rebuild when nothing changed. This happens when frmOptions_Shown sets
            // checkboxes to states the mask already holds.
            if (x != options)
            { 
                Rebuild();
            }
        }

        private void chkSimpleConfiguration_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            option_adjust(chkSimpleConfiguration.Checked,Constants.OPT_SIMPLE);
        }

        private void chkBands_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            option_adjust(chkBands.Checked,Constants.OPT_BANDS);
        }

        private void chkAdvancedSetup_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            option_adjust(chkAdvancedSetup.Checked,Constants.OPT_ADVANCED);
        }

        private void chkEngineeringTools_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            option_adjust(chkEngineeringTools.Checked,Constants.OPT_ENGINEERING);
        }

        private void chkTimeDate_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            option_adjust(chkTimeDate.Checked,Constants.OPT_TIME);
        }

        private void chkFeatures_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            option_adjust(chkFeatures.Checked,Constants.OPT_FEATURES);
        }

        private void ftpCommand(string s)
        {
            if (mOpener != null)
                mOpener.start_ftp_process(s);
        }

        private void btnDir_Click(object sender, EventArgs e)
        {
            ftpCommand("DIR");
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            ftpCommand("PENDING");
        }

        /// <summary>
        /// The checkbox chooses between the two upload commands; the opener interprets the command
        /// string.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (this.chkDeleteAfterUpload.Checked)
            {
                ftpCommand("UPLOADDEL");
            }
            else
            { 
                ftpCommand("UPLOAD");
            }
        }




        private void btnClear_Click(object sender, EventArgs e)
        {
            txtDebug.Text="";
        }

        /// <summary>
        /// Checks the box only when every bit of cmap is set in o. For o 0b0110 and cmap 0b0010 the
        /// box is checked. A multi-bit cmap with only some bits set leaves it unchecked.
        /// </summary>
        private void setCheckbox(CheckBox c,int o,int cmap)
        {
            if ((o & cmap) == cmap)
            {
                c.Checked = true;
            } else
            {
                c.Checked = false;
            }
        }

        /// <summary>
        /// Setting Checked fires CheckedChanged, but the states match the mask, so option_adjust
        /// makes no change. The explicit Rebuild then sends the starting options to the opener
        /// once.
        /// </summary>
        private void frmOptions_Shown(System.Object sender, System.EventArgs e)
        {
            if (mOpener != null)
            {
                setCheckbox(chkSimpleConfiguration, options, Constants.OPT_SIMPLE);
                setCheckbox(chkBands, options, Constants.OPT_BANDS);
                setCheckbox(chkAdvancedSetup, options, Constants.OPT_ADVANCED);
                setCheckbox(chkEngineeringTools, options, Constants.OPT_ENGINEERING);
                setCheckbox(chkTimeDate, options, Constants.OPT_TIME);
                setCheckbox(chkFeatures, options, Constants.OPT_FEATURES);
                Rebuild();
            }
        }
        /// <summary>
        /// Unlike dp, appends without scrolling to the end.
        /// </summary>
        public void DebugOptionsText(string customText)
        {
            txtDebug.Text += customText;
        }

        #region Windows Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form starts minimized and has no control box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.chkSimpleConfiguration = new System.Windows.Forms.CheckBox();
            this.chkBands = new System.Windows.Forms.CheckBox();
            this.chkAdvancedSetup = new System.Windows.Forms.CheckBox();
            this.chkEngineeringTools = new System.Windows.Forms.CheckBox();
            this.chkTimeDate = new System.Windows.Forms.CheckBox();
            this.chkFeatures = new System.Windows.Forms.CheckBox();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnPending = new System.Windows.Forms.Button();
            this.btnDir = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.chkDeleteAfterUpload = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkSimpleConfiguration
            // 
            this.chkSimpleConfiguration.AutoSize = true;
            this.chkSimpleConfiguration.Location = new System.Drawing.Point(23, 27);
            this.chkSimpleConfiguration.Name = "chkSimpleConfiguration";
            this.chkSimpleConfiguration.Size = new System.Drawing.Size(122, 17);
            this.chkSimpleConfiguration.TabIndex = 0;
            this.chkSimpleConfiguration.Text = "Simple Configuration";
            this.chkSimpleConfiguration.UseVisualStyleBackColor = true;
            this.chkSimpleConfiguration.CheckedChanged += new System.EventHandler(this.chkSimpleConfiguration_CheckedChanged);
            // 
            // chkBands
            // 
            this.chkBands.AutoSize = true;
            this.chkBands.Location = new System.Drawing.Point(23, 50);
            this.chkBands.Name = "chkBands";
            this.chkBands.Size = new System.Drawing.Size(56, 17);
            this.chkBands.TabIndex = 1;
            this.chkBands.Text = "Bands";
            this.chkBands.UseVisualStyleBackColor = true;
            this.chkBands.CheckedChanged += new System.EventHandler(this.chkBands_CheckedChanged);
            // 
            // chkAdvancedSetup
            // 
            this.chkAdvancedSetup.AutoSize = true;
            this.chkAdvancedSetup.Location = new System.Drawing.Point(23, 73);
            this.chkAdvancedSetup.Name = "chkAdvancedSetup";
            this.chkAdvancedSetup.Size = new System.Drawing.Size(106, 17);
            this.chkAdvancedSetup.TabIndex = 2;
            this.chkAdvancedSetup.Text = "Advanced Setup";
            this.chkAdvancedSetup.UseVisualStyleBackColor = true;
            this.chkAdvancedSetup.CheckedChanged += new System.EventHandler(this.chkAdvancedSetup_CheckedChanged);
            // 
            // chkEngineeringTools
            // 
            this.chkEngineeringTools.AutoSize = true;
            this.chkEngineeringTools.Location = new System.Drawing.Point(23, 96);
            this.chkEngineeringTools.Name = "chkEngineeringTools";
            this.chkEngineeringTools.Size = new System.Drawing.Size(111, 17);
            this.chkEngineeringTools.TabIndex = 3;
            this.chkEngineeringTools.Text = "Engineering Tools";
            this.chkEngineeringTools.UseVisualStyleBackColor = true;
            this.chkEngineeringTools.CheckedChanged += new System.EventHandler(this.chkEngineeringTools_CheckedChanged);
            // 
            // chkTimeDate
            // 
            this.chkTimeDate.AutoSize = true;
            this.chkTimeDate.Location = new System.Drawing.Point(23, 119);
            this.chkTimeDate.Name = "chkTimeDate";
            this.chkTimeDate.Size = new System.Drawing.Size(77, 17);
            this.chkTimeDate.TabIndex = 4;
            this.chkTimeDate.Text = "Time/Date";
            this.chkTimeDate.UseVisualStyleBackColor = true;
            this.chkTimeDate.CheckedChanged += new System.EventHandler(this.chkTimeDate_CheckedChanged);
            // 
            // chkFeatures
            // 
            this.chkFeatures.AutoSize = true;
            this.chkFeatures.Location = new System.Drawing.Point(23, 142);
            this.chkFeatures.Name = "chkFeatures";
            this.chkFeatures.Size = new System.Drawing.Size(67, 17);
            this.chkFeatures.TabIndex = 5;
            this.chkFeatures.Text = "Features";
            this.chkFeatures.UseVisualStyleBackColor = true;
            this.chkFeatures.CheckedChanged += new System.EventHandler(this.chkFeatures_CheckedChanged);
            // 
            // txtDebug
            // 
            this.txtDebug.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDebug.Location = new System.Drawing.Point(24, 175);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDebug.Size = new System.Drawing.Size(652, 229);
            this.txtDebug.TabIndex = 6;
            this.txtDebug.WordWrap = false;
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(382, 12);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 7;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnPending
            // 
            this.btnPending.Location = new System.Drawing.Point(171, 123);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(113, 36);
            this.btnPending.TabIndex = 8;
            this.btnPending.Text = "Show Pending";
            this.btnPending.UseVisualStyleBackColor = true;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // btnDir
            // 
            this.btnDir.Location = new System.Drawing.Point(304, 123);
            this.btnDir.Name = "btnDir";
            this.btnDir.Size = new System.Drawing.Size(113, 36);
            this.btnDir.TabIndex = 9;
            this.btnDir.Text = "FTP Directory";
            this.btnDir.UseVisualStyleBackColor = true;
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(435, 123);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(113, 36);
            this.btnUpload.TabIndex = 10;
            this.btnUpload.Text = "FTP Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // chkDeleteAfterUpload
            // 
            this.chkDeleteAfterUpload.AutoSize = true;
            this.chkDeleteAfterUpload.Location = new System.Drawing.Point(436, 101);
            this.chkDeleteAfterUpload.Name = "chkDeleteAfterUpload";
            this.chkDeleteAfterUpload.Size = new System.Drawing.Size(116, 17);
            this.chkDeleteAfterUpload.TabIndex = 11;
            this.chkDeleteAfterUpload.Text = "Delete after upload";
            this.chkDeleteAfterUpload.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(563, 123);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(113, 36);
            this.btnClear.TabIndex = 12;
            this.btnClear.Text = "Clear Debug";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 416);
            this.ControlBox = false;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.chkDeleteAfterUpload);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnDir);
            this.Controls.Add(this.btnPending);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.txtDebug);
            this.Controls.Add(this.chkFeatures);
            this.Controls.Add(this.chkTimeDate);
            this.Controls.Add(this.chkEngineeringTools);
            this.Controls.Add(this.chkAdvancedSetup);
            this.Controls.Add(this.chkBands);
            this.Controls.Add(this.chkSimpleConfiguration);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.Text = "Options";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Shown += new System.EventHandler(this.frmOptions_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private CheckBox chkSimpleConfiguration;
        private CheckBox chkBands;
        private CheckBox chkAdvancedSetup;
        private CheckBox chkEngineeringTools;
        private CheckBox chkTimeDate;
        private CheckBox chkFeatures;
        private Button btnTest;
        private TextBox txtDebug;
        private Button btnPending;
        private Button btnDir;
        private Button btnUpload;
        private CheckBox chkDeleteAfterUpload;
        private Button btnClear;
        #endregion
    }
}
