/*
 * Shows the about screen (title, license owner or remaining trial days) and runs the online
 * version check and self-update. OnLoad and HandleApplicationLicensed re-read the license into
 * _registered and _licUser, and InitViewControls then arranges the controls for that state. A
 * version check sends an asynchronous request. Its completion handler switches, on the main form's
 * thread, between the check button, the download button and the status text. After a positive
 * reply the user can start a download. When that finishes, the received bytes are written to the
 * app data directory, a helper process is started and the application closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SytaVik
{
    public class AboutPanel : UserControl
    {
        const string DOT = ".";
        /// <summary>
        /// Set to true only by MakeExternalVersionCheckRequest and to false by the check button;
        /// read when a reply reports a version, to decide whether the dialog also opens.
        /// </summary>
        bool _showNewVersionForm = false;
        bool _registered = false;
        /// <summary>
        /// Filled together with _registered by LUtils.CheckForLicense.
        /// </summary>
        string _licUser;
        NumberFormatInfo _numberFormat;
        private IContainer components;
        private Label lblProgress;
        private ProgressBar pbProgress;
        private PNGButton btnRegisterNow;
        private PNGButton btnOkayUpdateDialog;
        private PNGButton btnCheckForUpdates;
        private PNGButton btnDownloadAndUpdate;
        private PictureBox pbAppLogo;
        private Label lblAppTitle;
        private Label lblAppVersion;
        private Label lblLicenseOwner;
        private PNGButton btnTrialInfo;
        private Label lblCompany;
        private Label lblLicenseFor;
        private Label lblTrialNotRegistered;
        private LinkLabel linkBase;

        public AboutPanel()
        {
            _licUser = string.Empty;
            // A fixed "." separator keeps version text the same in every culture: 1.5 formats as
            // "1.5", not "1,5" as it would in a comma-decimal culture, and replies are parsed the
            // same way.
            _numberFormat = new NumberFormatInfo() { NumberDecimalSeparator = DOT };

            InitializeComponent();

            // Hidden until a version reply reports a positive version.
            btnDownloadAndUpdate.Visible = false;
            pbProgress.Visible = false;
            lblProgress.Visible = false;
            lblLicenseFor.ForeColor = Color.LightGray;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Checked on every load, so the panel reflects the license at the time it is shown.
            _registered = LUtils.CheckForLicense(out _licUser);
            InitViewControls();
        }
        /// <summary>
        /// Sends the appver value and remid (the app id, or Constants.UNREGISTERED when the id is
        /// empty) to the resource server; the reply is handled by OnNewAppVersionRequestComplete.
        /// Any exception is only logged, and the status text is left as it was.
        /// </summary>
        void MakeVersionCheckRequest()
        {
            string appId;
            WebDownload d;
            string current;
            string reqUrl;

            try
            {
                appId = LUtils.AppId;
                appId = !string.IsNullOrEmpty(appId) ? appId : Constants.UNREGISTERED;
                d = new WebDownload();
                current = 1.5.ToString(_numberFormat);
                reqUrl = string.Format("{0}app-current-version.php?appver={1}&remid={2}", Constants.RES_SERV, current, appId);
                d.DownloadDataAsync(new Uri(reqUrl, UriKind.Absolute));
                d.DownloadDataCompleted += new DownloadDataCompletedEventHandler(OnNewAppVersionRequestComplete);
                MainForm f = MainForm.GetInstance();
                // Marshalled to the main form, which disables the check button until the reply
                // handler turns it back on.
                Dispatcher.Invoke(f, ShowCheckingNewVersionStatus);
            }
            catch (Exception ex)
            {
                CommonUtils.LogError(ex.ToString());
            }
        }
        /// <summary>
        /// Requests the install helper with the same appver and remid pair. Progress events feed
        /// pbProgress, and the download button stays disabled until OnDownloadInstallHelperComplete
        /// re-enables it.
        /// </summary>
        void Trigger_DownloadAndUpdate()
        {
            try
            {
                string appId = LUtils.AppId;
                appId = !string.IsNullOrEmpty(appId) ? appId : Constants.UNREGISTERED;
                string current = 1.5.ToString(_numberFormat);
                string reqUrl = string.Format("{0}get_install_helper.php?appver={1}&remid={2}", Constants.RES_SERV, current, appId);
                WebDownload d = new WebDownload();
                d.DownloadDataAsync(new Uri(reqUrl, UriKind.Absolute));
                d.DownloadDataCompleted += new DownloadDataCompletedEventHandler(OnDownloadInstallHelperComplete);
                d.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
                lblProgress.Visible = false;
                pbProgress.Visible = true;
                btnDownloadAndUpdate.IsEnabled = false;
            }
            catch (Exception ex)
            {
                CommonUtils.LogError(ex.ToString());
            }
        }
        /// <summary>
        /// The whole body runs through Dispatcher.Invoke on the main form so controls are only
        /// touched on its thread. success stays false after a network error (the early return), an
        /// unparsable reply, or any exception from the dialog, and the finally block then shows the
        /// failure text and restores the check button.
        /// </summary>
        void OnNewAppVersionRequestComplete(object sender, DownloadDataCompletedEventArgs e)
        {
            bool success = false;

            Dispatcher.Invoke(MainForm.GetInstance(), new AsyncAction(delegate
            {
                try
                {
                    if (e.Error != null) return;

                    string newVer = Encoding.UTF8.GetString(e.Result);
                    // A reply of "1.6" gives 1.6; non-numeric text throws and ends in the failure
                    // branch.
                    double newVersion = double.Parse(newVer, _numberFormat);

                    // Any positive value counts as an available version, with no comparison
                    // against the current one; zero or a negative value shows the no-new-version
                    // status instead.
                    if (newVersion > 0)
                    {
                        lblProgress.Text = string.Format(Constants.NEW_VERSION_STATUS, newVersion.ToString());
                        lblProgress.Visible = true;
                        btnCheckForUpdates.Visible = false;
                        btnDownloadAndUpdate.Visible = true;
                        pbProgress.Visible = false;

                        if (_showNewVersionForm)
                        {
                            NewVersionAvailableForm newVerForm = new NewVersionAvailableForm();
                            newVerForm.CurrentVersion = 1.5.ToString(_numberFormat);
                            newVerForm.NewVersion = newVer;
                            DialogResult r = newVerForm.ShowDialog();

                            // Yes brings the about panel to the front and starts the download
                            // right away, as if the download button had been clicked.
                            if (r == DialogResult.Yes)
                            {
                                MainForm.GetInstance().ShowPanel(NavPanel.About);
                                Trigger_DownloadAndUpdate();
                            }
                            // Whatever the dialog result, a set don't-show-again flag stores false
                            // under this settings key.
                            if(newVerForm.GetDontShowAgainFlag()) AppDataUserSettingsUtils.WriteValue<bool>("ID3AC517-17C7-48C3-9702-EE060755B7D3", false);
                        }
                    }
                    else
                    {
                        lblProgress.Text = Constants.NO_NEW_VERSION_STATUS;
                        btnCheckForUpdates.Visible = true;
                        btnCheckForUpdates.IsEnabled = true;
                        lblProgress.Visible = true;
                        btnDownloadAndUpdate.Visible = false;
                        pbProgress.Visible = false;
                    }

                    success = true;
                }
                catch
                {
                }
                finally
                {
                    if (!success)
                    {
                        lblProgress.Text = Constants.NEW_VERSION_CHECK_FAILED;
                        btnCheckForUpdates.Visible = true;
                        btnCheckForUpdates.IsEnabled = true;
                        lblProgress.Visible = true;
                        btnDownloadAndUpdate.Visible = false;
                        pbProgress.Visible = false;
                    }
                }
            }));
        }
        /// <summary>
        /// Saves the downloaded bytes under a fixed name in the app data directory and reads
        /// ExePath from the current-user registry key to find the install directory. It then starts
        /// a second executable from app data, hidden, passing the saved file path, /u and that
        /// directory. Finally it closes the app on the main form's thread. If the key is missing,
        /// appDirPath stays null and string.Format inserts an empty quoted argument.
        /// </summary>
        void OnDownloadInstallHelperComplete(object sender, DownloadDataCompletedEventArgs e)
        {
            try
            {
                string dataDir = CommonUtils.GetAppDataDir();
                // e.Result throws when the download failed, so that case goes straight to the
                // catch block and shows the failure status.
                byte[] fileData = e.Result;
                string filePath = Path.Combine(dataDir, "b182f126e82.exe");
                File.WriteAllBytes(filePath, fileData);

                RegistryKey appKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SytaVik v3", false);
                string appExePath = null;
                string appDirPath = null;

                if (appKey != null)
                {
                    appExePath = (string)appKey.GetValue("ExePath");
                    appDirPath = Path.GetDirectoryName(appExePath);
                    appKey.Close();
                }

                string unInstaller = Path.Combine(dataDir, "A64D90FDC6B.exe");
                Process.Start(new ProcessStartInfo(unInstaller, string.Format("\"{0}\" /u \"{1}\"", filePath, appDirPath)) { WindowStyle = ProcessWindowStyle.Hidden });

                // Shut down the app for installer process to commence
                MainForm f = MainForm.GetInstance();
                Dispatcher.Invoke(f, AppClose);
            }
            catch (Exception ex)
            {
                CommonUtils.LogError(ex.ToString());
                lblProgress.Text = Constants.NEW_VERSION_CHECK_FAILED;
                lblProgress.Visible = true;
                pbProgress.Visible = false;
            }

            // Reached after both success and failure, so a failed download can be retried.
            btnDownloadAndUpdate.IsEnabled = true;
        }
        /// <summary>
        /// The bar is offset by 20 and capped: 30% shows 50, and 85% gives 105, which is clamped to
        /// 100.
        /// </summary>
        void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            int r = e.ProgressPercentage + 20;
            r = r <= 100 ? r : 100;
            pbProgress.Value = r;
        }
        /// <summary>
        /// Update controls sit 72 px higher when registered (y 225), because the register and trial
        /// buttons are hidden. Unregistered, they stay at y 297, below the register (239) and trial
        /// (268) buttons. The label and bar keep the same offsets from the buttons in both layouts.
        /// </summary>
        void InitViewControls()
        {
            // mode initializations
            btnRegisterNow.Visible = !_registered;
            btnTrialInfo.Visible = !_registered;

            if (_registered)
            {
                lblLicenseOwner.Text = string.Format("owned by: {0}", _licUser);
                lblTrialNotRegistered.Visible = false;
                btnCheckForUpdates.Location = new Point(6, 225);
                btnDownloadAndUpdate.Location = new Point(6, 225);
                lblProgress.Location = new Point(174, 230);
                pbProgress.Location = new Point(177, 225);
            }
            else
            {
                lblTrialNotRegistered.Visible = true;
                lblTrialNotRegistered.Text = string.Format("You have {0} days remaining.", LUtils.TrialDaysRemaining);
                lblLicenseOwner.Text = Constants.UNREGISTERED;

                btnCheckForUpdates.Location = new Point(6, 297);
                btnDownloadAndUpdate.Location = new Point(6, 297);
                lblProgress.Location = new Point(174, 302);
                pbProgress.Location = new Point(177, 297);
            }
        }

        /// <summary>
        /// For callers outside the panel; unlike the button, a reported version here also opens
        /// NewVersionAvailableForm.
        /// </summary>
        public void MakeExternalVersionCheckRequest()
        {
            _showNewVersionForm = true;
            MakeVersionCheckRequest();
        }

        /// <summary>
        /// Call after the license changes so the owner text and buttons follow the new state.
        /// </summary>
        public void HandleApplicationLicensed()
        {
            _registered = LUtils.CheckForLicense(out _licUser);
            InitViewControls();
        }

        /// <summary>
        /// Opens the site through the shell; any failure to start is swallowed.
        /// </summary>
        void BaseLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process p = new Process();
            try
            {
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.FileName = "http://www.vendor-site.example";
                p.Start();
            }
            catch { }
        }
        void OnRegisterClick(object sender, MouseEventArgs e)
        {
            CommonUtils.BrowseBuyLink();
        }
        /// <summary>
        /// The trial form opens only when isLocalTimeOk is false; IsOnStartupDialog = false marks
        /// it as opened from this panel rather than at startup.
        /// </summary>
        void OnTrialDetailsClick(object sender, MouseEventArgs e)
        {
            bool isLocalTimeOk;
            bool isDateRangesOk;
            DateTime serverTime;
            LUtils.GetTrialLicensingInfo(out isLocalTimeOk, out isDateRangesOk, out serverTime);

            if (isLocalTimeOk) return;

            TrialForm t = new TrialForm();
            t.IsDateRangesOk = isDateRangesOk;
            t.IsOnStartupDialog = false;
            t.ShowDialog();
        }
        /// <summary>
        /// Connectivity is tested first; when offline, only the status text changes and no request
        /// is sent.
        /// </summary>
        void OnCheckForUpdatesClick(object sender, MouseEventArgs e)
        {
            if (CommonUtils.CheckInternetConnection())
            {
                _showNewVersionForm = false;
                MakeVersionCheckRequest();
            }
            else
            {
                lblProgress.Text = Constants.OFFLINE_STATUS;
                lblProgress.Visible = true;
            }
        }
        /// <summary>
        /// Same offline guard as the check button, in front of the download.
        /// </summary>
        void OnDownloadAndUpdateClick(object sender, MouseEventArgs e)
        {
            if (CommonUtils.CheckInternetConnection()) Trigger_DownloadAndUpdate();
            else
            {
                lblProgress.Text = Constants.OFFLINE_STATUS;
                lblProgress.Visible = true;
            }
        }
        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; its positions match the unregistered layout, and InitViewControls moves
        /// the update controls when licensed.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProgress = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.pbAppLogo = new System.Windows.Forms.PictureBox();
            this.lblAppTitle = new System.Windows.Forms.Label();
            this.lblAppVersion = new System.Windows.Forms.Label();
            this.lblLicenseOwner = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblLicenseFor = new System.Windows.Forms.Label();
            this.lblTrialNotRegistered = new System.Windows.Forms.Label();
            this.linkBase = new System.Windows.Forms.LinkLabel();
            this.btnTrialInfo = new SytaVik.PNGButton();
            this.btnDownloadAndUpdate = new SytaVik.PNGButton();
            this.btnCheckForUpdates = new SytaVik.PNGButton();
            this.btnOkayUpdateDialog = new SytaVik.PNGButton();
            this.btnRegisterNow = new SytaVik.PNGButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbAppLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.BackColor = System.Drawing.Color.White;
            this.lblProgress.Location = new System.Drawing.Point(174, 302);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(12, 13);
            this.lblProgress.TabIndex = 24;
            this.lblProgress.Text = "...";
            // 
            // pbProgress
            // 
            this.pbProgress.BackColor = System.Drawing.Color.Black;
            this.pbProgress.Location = new System.Drawing.Point(177, 297);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(161, 23);
            this.pbProgress.TabIndex = 26;
            // 
            // pbAppLogo
            // 
            this.pbAppLogo.Image = global::SytaVik.Properties.Resources.AppLogo;
            this.pbAppLogo.Location = new System.Drawing.Point(268, 5);
            this.pbAppLogo.Margin = new System.Windows.Forms.Padding(5);
            this.pbAppLogo.Name = "pbAppLogo";
            this.pbAppLogo.Size = new System.Drawing.Size(178, 176);
            this.pbAppLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAppLogo.TabIndex = 52;
            this.pbAppLogo.TabStop = false;
            // 
            // lblAppTitle
            // 
            this.lblAppTitle.AutoSize = true;
            this.lblAppTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAppTitle.Location = new System.Drawing.Point(4, 18);
            this.lblAppTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblAppTitle.Name = "lblAppTitle";
            this.lblAppTitle.Size = new System.Drawing.Size(166, 16);
            this.lblAppTitle.TabIndex = 53;
            this.lblAppTitle.Text = "SytaVik v3";
            // 
            // lblAppVersion
            // 
            this.lblAppVersion.AutoSize = true;
            this.lblAppVersion.Location = new System.Drawing.Point(4, 71);
            this.lblAppVersion.Margin = new System.Windows.Forms.Padding(4);
            this.lblAppVersion.Name = "lblAppVersion";
            this.lblAppVersion.Size = new System.Drawing.Size(146, 13);
            this.lblAppVersion.TabIndex = 54;
            this.lblAppVersion.Text = "February 20 2015 Version 3.1";
            // 
            // lblLicenseOwner
            // 
            this.lblLicenseOwner.AutoSize = true;
            this.lblLicenseOwner.Location = new System.Drawing.Point(4, 92);
            this.lblLicenseOwner.Margin = new System.Windows.Forms.Padding(4);
            this.lblLicenseOwner.Name = "lblLicenseOwner";
            this.lblLicenseOwner.Size = new System.Drawing.Size(213, 13);
            this.lblLicenseOwner.TabIndex = 55;
            this.lblLicenseOwner.Text = "Unregistered";
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(4, 137);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(3);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(247, 70);
            this.lblCompany.TabIndex = 57;
            this.lblCompany.Text = "2015 Example Software, LLC";
            // 
            // lblLicenseFor
            // 
            this.lblLicenseFor.AutoSize = true;
            this.lblLicenseFor.Location = new System.Drawing.Point(4, 113);
            this.lblLicenseFor.Margin = new System.Windows.Forms.Padding(4);
            this.lblLicenseFor.Name = "lblLicenseFor";
            this.lblLicenseFor.Size = new System.Drawing.Size(238, 13);
            this.lblLicenseFor.TabIndex = 58;
            this.lblLicenseFor.Text = "Version 3.1 may only operate on ONE computer.";
            // 
            // lblTrialNotRegistered
            // 
            this.lblTrialNotRegistered.ForeColor = System.Drawing.Color.Red;
            this.lblTrialNotRegistered.Location = new System.Drawing.Point(4, 210);
            this.lblTrialNotRegistered.Margin = new System.Windows.Forms.Padding(3);
            this.lblTrialNotRegistered.Name = "lblTrialNotRegistered";
            this.lblTrialNotRegistered.Size = new System.Drawing.Size(247, 20);
            this.lblTrialNotRegistered.TabIndex = 59;
            this.lblTrialNotRegistered.Text = "Trial mode is not registered, YET.";
            this.lblTrialNotRegistered.Visible = false;
            // 
            // linkBase
            // 
            this.linkBase.AutoSize = true;
            this.linkBase.Location = new System.Drawing.Point(4, 40);
            this.linkBase.Name = "linkBase";
            this.linkBase.Size = new System.Drawing.Size(147, 13);
            this.linkBase.TabIndex = 61;
            this.linkBase.TabStop = true;
            this.linkBase.Text = "http://www.vendor-site.example";
            this.linkBase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BaseLinkClicked);
            // 
            // btnTrialInfo
            // 
            this.btnTrialInfo._BasePosition = "0,150";
            this.btnTrialInfo._ClickPosition = "0,225";
            this.btnTrialInfo._DisabledPosition = "0,75";
            this.btnTrialInfo._OverPosition = "0,0";
            this.btnTrialInfo._SourceImg = global::SytaVik.Properties.Resources.AboutButtons;
            this.btnTrialInfo.AllowRightClick = false;
            this.btnTrialInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnTrialInfo.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTrialInfo.IsDefault = true;
            this.btnTrialInfo.IsEnabled = true;
            this.btnTrialInfo.IsResizable = false;
            this.btnTrialInfo.Location = new System.Drawing.Point(6, 268);
            this.btnTrialInfo.Name = "btnTrialInfo";
            this.btnTrialInfo.Size = new System.Drawing.Size(139, 23);
            this.btnTrialInfo.TabIndex = 56;
            this.btnTrialInfo.Click += new System.Windows.Forms.MouseEventHandler(this.OnTrialDetailsClick);
            // 
            // btnDownloadAndUpdate
            // 
            this.btnDownloadAndUpdate._BasePosition = "0,450";
            this.btnDownloadAndUpdate._ClickPosition = "0,525";
            this.btnDownloadAndUpdate._DisabledPosition = "0,375";
            this.btnDownloadAndUpdate._OverPosition = "0,300";
            this.btnDownloadAndUpdate._SourceImg = global::SytaVik.Properties.Resources.AboutButtons;
            this.btnDownloadAndUpdate.AllowRightClick = false;
            this.btnDownloadAndUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadAndUpdate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDownloadAndUpdate.IsDefault = true;
            this.btnDownloadAndUpdate.IsEnabled = true;
            this.btnDownloadAndUpdate.IsResizable = false;
            this.btnDownloadAndUpdate.Location = new System.Drawing.Point(6, 297);
            this.btnDownloadAndUpdate.Name = "btnDownloadAndUpdate";
            this.btnDownloadAndUpdate.Size = new System.Drawing.Size(139, 23);
            this.btnDownloadAndUpdate.TabIndex = 50;
            this.btnDownloadAndUpdate.Click += new System.Windows.Forms.MouseEventHandler(this.OnDownloadAndUpdateClick);
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates._BasePosition = "0,300";
            this.btnCheckForUpdates._ClickPosition = "0,0";
            this.btnCheckForUpdates._DisabledPosition = "0,375";
            this.btnCheckForUpdates._OverPosition = "0,225";
            this.btnCheckForUpdates._SourceImg = global::SytaVik.Properties.Resources.AboutButtons;
            this.btnCheckForUpdates.AllowRightClick = false;
            this.btnCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckForUpdates.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCheckForUpdates.IsDefault = true;
            this.btnCheckForUpdates.IsEnabled = true;
            this.btnCheckForUpdates.IsResizable = false;
            this.btnCheckForUpdates.Location = new System.Drawing.Point(6, 297);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(139, 23);
            this.btnCheckForUpdates.TabIndex = 49;
            this.btnCheckForUpdates.Click += new System.Windows.Forms.MouseEventHandler(this.OnCheckForUpdatesClick);
            // 
            // btnOkayUpdateDialog
            // 
            this.btnOkayUpdateDialog._BasePosition = "0,375";
            this.btnOkayUpdateDialog._ClickPosition = "0,450";
            this.btnOkayUpdateDialog._DisabledPosition = "0,300";
            this.btnOkayUpdateDialog._OverPosition = "0,225";
            this.btnOkayUpdateDialog._SourceImg = global::SytaVik.Properties.Resources.AboutButtons;
            this.btnOkayUpdateDialog.AllowRightClick = false;
            this.btnOkayUpdateDialog.BackColor = System.Drawing.Color.Transparent;
            this.btnOkayUpdateDialog.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOkayUpdateDialog.IsDefault = true;
            this.btnOkayUpdateDialog.IsEnabled = true;
            this.btnOkayUpdateDialog.IsResizable = false;
            this.btnOkayUpdateDialog.Location = new System.Drawing.Point(6, 403);
            this.btnOkayUpdateDialog.Name = "btnOkayUpdateDialog";
            this.btnOkayUpdateDialog.Size = new System.Drawing.Size(139, 23);
            this.btnOkayUpdateDialog.TabIndex = 48;
            this.btnOkayUpdateDialog.Visible = false;
            // 
            // btnRegisterNow
            // 
            this.btnRegisterNow._BasePosition = "0,0";
            this.btnRegisterNow._ClickPosition = "0,75";
            this.btnRegisterNow._DisabledPosition = "0,450";
            this.btnRegisterNow._OverPosition = "0,375";
            this.btnRegisterNow._SourceImg = global::SytaVik.Properties.Resources.AboutButtons;
            this.btnRegisterNow.AllowRightClick = false;
            this.btnRegisterNow.BackColor = System.Drawing.Color.Transparent;
            this.btnRegisterNow.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRegisterNow.IsDefault = true;
            this.btnRegisterNow.IsEnabled = true;
            this.btnRegisterNow.IsResizable = false;
            this.btnRegisterNow.Location = new System.Drawing.Point(6, 239);
            this.btnRegisterNow.Name = "btnRegisterNow";
            this.btnRegisterNow.Size = new System.Drawing.Size(139, 23);
            this.btnRegisterNow.TabIndex = 47;
            this.btnRegisterNow.Click += new System.Windows.Forms.MouseEventHandler(this.OnRegisterClick);
            // 
            // AboutPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.linkBase);
            this.Controls.Add(this.lblTrialNotRegistered);
            this.Controls.Add(this.lblLicenseFor);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.btnTrialInfo);
            this.Controls.Add(this.lblLicenseOwner);
            this.Controls.Add(this.lblAppVersion);
            this.Controls.Add(this.lblAppTitle);
            this.Controls.Add(this.pbAppLogo);
            this.Controls.Add(this.btnDownloadAndUpdate);
            this.Controls.Add(this.btnCheckForUpdates);
            this.Controls.Add(this.btnOkayUpdateDialog);
            this.Controls.Add(this.btnRegisterNow);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lblProgress);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "AboutPanel";
            this.Size = new System.Drawing.Size(583, 508);
            ((System.ComponentModel.ISupportInitialize)(this.pbAppLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Run on the main form's thread through Dispatcher.Invoke from MakeVersionCheckRequest.
        /// </summary>
        void ShowCheckingNewVersionStatus()
        {
            lblProgress.Visible = true;
            lblProgress.Text = Constants.CHECKING_NEW_VERSION_STATUS;
            btnCheckForUpdates.IsEnabled = false;
        }

        /// <summary>
        /// Static, with no panel state, so it can be handed to Dispatcher.Invoke to exit through
        /// the main form.
        /// </summary>
        static void AppClose()
        {
            MainForm.GetInstance().Exit();
        }
    }
}
