/*
 * Runs the opening pages of a step-by-step export wizard: form setup, sign-in with an update
 * check, and capture of search criteria. The constructor creates the per-run temp folder, wires
 * wizard-page and text-box events, and builds four cancellable BackgroundWorkers. The login button
 * passes the typed credentials to the login worker, which checks reachability, validates them with
 * a remote service and compares version numbers. Its completion handler then unlocks the wizard or
 * enforces the three-attempt limit. State shared across handlers includes _loginCount, _canceled,
 * _finishClicked and the static Program fields (credentials and update flags), and the search
 * button copies every criterion into fields before starting the search worker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Drawing;

using drameVan;

using WebServices.ZenreZo;

using UpdateChecker;

using PeltaRo.Support;

namespace PeltaRo
{
	#region Form

	public partial class FrmMain : Form
	{
		private IContainer components = null;

		private readonly string _applicationPath = AppDomain.CurrentDomain.BaseDirectory;

		private readonly Hashtable _exportFileResults = new Hashtable();
		private readonly Hashtable _partyResults = new Hashtable();
		readonly ArrayList _searchResults = new ArrayList();

		/// <summary>
		/// Created with three free slots out of a maximum of three, so at most three holders can be
		/// inside at once.
		/// </summary>
		private Semaphore _exportSemaphore = new Semaphore(3, 3);

		private readonly object _locker = new object();
		private readonly List<ExportFileResults> Failedresults;

		/// <summary>
		/// Empty until CreateTempFolder fills it with a unique folder path that ends in a
		/// backslash; RemoveTempFiles deletes under this path.
		/// </summary>
		private string _tempSaveLocation = string.Empty;

		private string _savepath = string.Empty;

		public FrmMain()
		{
			// The collections are created before the try block, so they are non-null even when
			// InitializeComponent or folder creation throws.
			this._exportThreads = new List<Thread>();
			this._exportQueue = new Queue<ExportFileResults>();
			this.Failedresults = new List<ExportFileResults>();
			this._exportFileResultsDone = new List<ExportFileResults>();

			try
			{
				InitializeComponent();
				// When the temp folder cannot be created, Close is called and none of the event
				// handlers or background workers below are wired.
				if (CreateTempFolder())
				{
					textBoxUserName.Text = "";
					textBoxPassword.Text = "";

					// Enter handlers select the whole text on focus; KeyPress handlers submit on
					// Enter and otherwise force a fresh login.
					textBoxPassword.Enter += TextBoxPasswordEnter;
					textBoxUserName.Enter += TextBoxUserNameEnter;

					textBoxUserName.KeyPress += TextBoxUserNameKeyPress;
					textBoxPassword.KeyPress += TextBoxPasswordKeyPress;

					Login.CloseFromNext += LoginCloseFromNext;
					Search.CloseFromNext += SearchCloseFromNext;
					Search.CloseFromBack += SearchCloseFromBack;
					wp_Search_Results.CloseFromNext += SearchResultsCloseFromNext;
					wp_Search_Results.CloseFromBack += SearchResultsCloseFromBack;
					wp_resultSum.CloseFromNext += WpResultSumCloseFromNext;
					create.CloseFromNext += CreateCloseFromNext;
					create.CloseFromBack += CreateCloseFromBack;

					wizard1.CloseFromCancel += Wizard1CloseFromCancel;
					Finish.CloseFromBack += FinishCloseFromBack;
					Finish.CloseFromNext += FinishCloseFromNext;

					// Next stays off until BwLoginRunWorkerCompleted sees a successful login and
					// enables it.
					wizard1.btnNext.Enabled = false;

					SetupPictureBoxLocations();

					rdoPreview.Checked = true;

					// Every worker supports cancellation so Wizard1CloseFromCancel can call
					// CancelAsync on any busy one; the treeview and export workers also report
					// progress.
					this._bwLogin = new BackgroundWorker {WorkerSupportsCancellation = true};
					this._bwLogin.DoWork += BwLoginDoWork;
					this._bwLogin.RunWorkerCompleted += BwLoginRunWorkerCompleted;

					this._bwSearch = new BackgroundWorker {WorkerSupportsCancellation = true};
					this._bwSearch.DoWork += BwSearchDoWork;
					this._bwSearch.RunWorkerCompleted += BwSearchRunWorkerCompleted;

					this._bwTreeview = new BackgroundWorker {WorkerSupportsCancellation = true};
					this._bwTreeview.DoWork += BwTreeviewDoWork;
					this._bwTreeview.RunWorkerCompleted += BwTreeviewRunWorkerCompleted;
					this._bwTreeview.WorkerReportsProgress = true;
					this._bwTreeview.ProgressChanged += BwTreeviewProgressChanged;

					this._bwExport = new BackgroundWorker {WorkerSupportsCancellation = true};
					this._bwExport.DoWork += BwExportDoWork;
					this._bwExport.RunWorkerCompleted += BwExportRunWorkerCompleted;
					this._bwExport.WorkerReportsProgress = true;
					this._bwExport.ProgressChanged += BwExportProgressChanged;
				}
				else
				{
					Close();
				}
			}
			catch (Exception ex)
			{
				// A failure during setup is logged and shown, but the form remains and can still
				// be displayed.
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region FrmMain Methods

		private void FrmMainLoad(object sender, EventArgs e)
		{
			// KeyPreview lets the form's KeyDown fire before the focused control, which
			// SettingsKeyDown needs to catch Alt+A anywhere on the form.
			KeyPreview = true;
			KeyDown += SettingsKeyDown;

			Text = String.Format("SureClose File Export Utility - Version {0}", 
				FileVersionInfo.GetVersionInfo(GetType().Assembly.Location).FileVersion);

			// The setting is applied only when IsInt accepts it; otherwise
			// Program.RetryAttemptsOnFailure keeps whatever value it already had.
			if (PeltaRo.Properties.Settings.Default.RetryAttemptsOnFailure.IsInt())
			{
				Program.RetryAttemptsOnFailure = Convert.ToInt32(PeltaRo.Properties.Settings.Default.RetryAttemptsOnFailure);
			}

			// All date pickers start at today with every date filter unchecked, the same state
			// BntclearClick restores.
			dateTimePickerCreatDateFrom.Value = DateTime.Now;
			dateTimePickerCreatDateTo.Value = DateTime.Now;
			dateTimePickerEndDateFrom.Value = DateTime.Now;
			dateTimePickerEndDateTo.Value = DateTime.Now;
			dateTimePickerStartDateFrom.Value = DateTime.Now;
			dateTimePickerStartDateTo.Value = DateTime.Now;
			checkBoxFileCreateDate.Checked = false;
			checkBoxFileEndDate.Checked = false;
			checkBoxFileStartDate.Checked = false;
			checkBoxLastModifiedDate.Checked = false;
			dateTimePickerModifiedDateFrom.Value = DateTime.Now;
			dateTimePickerModifiedDateTo.Value = DateTime.Now;
		}

		private void FrmMainKeyDown(object sender, KeyEventArgs e)
		{
			// Alt+E opens the error log even when the log is empty, unlike the double-click on the
			// login label.
			if (e.Alt && e.KeyCode == Keys.E)
			{
				try
				{
					var fel = new FrmErrorLog();
					fel.ShowDialog();
				}
				catch (Exception ex)
				{
					Program.Debuglog("", ex);
				}
			}
		}

		/// <summary>
		/// Unlike Alt+E, this opens the log only when Program.Errorlog holds some text.
		/// </summary>
		private void LblLoginInfoDoubleClick(object sender, EventArgs e)
		{
			try
			{
				if (Program.Errorlog.Length > 0)
				{
					var fel = new FrmErrorLog();
					fel.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
			}
		}

		private void SettingsKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Alt && e.KeyCode == Keys.A)
			{
				// Turning KeyPreview off means form-level key handlers no longer see keys typed
				// into child controls, so the hidden button is revealed only once this way.
				KeyPreview = false;
				buttonLoadFromText.Visible = true;
			}
		}

		private void FrmMainSizeChanged(object sender, EventArgs e)
		{
			SetupPictureBoxLocations();
		}

		/// <summary>
		/// Centres each picture box and group box with integer division, e.g. panel5 width 401 and
		/// pictureBox3 width 100 gives Left = 301/2 = 150; each percent label then sits 25 px right
		/// and 28 px down from its picture box's corner.
		/// </summary>
		public void SetupPictureBoxLocations()
		{
			pictureBox3.Left = (panel5.Width - pictureBox3.Width)/2;
			pictureBox3.Top = (panel5.Height - pictureBox3.Height)/2;

			lbltreeviewpercentdone.Location = new Point(pictureBox3.Location.X + 25, pictureBox3.Location.Y + 28);
			lbltreeviewpercentdone.BringToFront();

			pictureBox4.Left = (Width - pictureBox4.Width)/2;
			pictureBox4.Top = (Height - pictureBox4.Height)/2;

			lblcompilepercentdone.Location = new Point(pictureBox4.Location.X + 25, pictureBox4.Location.Y + 28);
			lblcompilepercentdone.BringToFront();

			groupBox1.Left = (Width - groupBox1.Width)/2;
			groupBox1.Top = (Height - groupBox1.Height)/2;

			groupBox3.Left = (Width - groupBox3.Width)/2;
			groupBox3.Top = (Height - groupBox3.Height)/2;
		}

		private void Panel5Paint(object sender, PaintEventArgs e)
		{
			// Re-centres on every repaint of the panel, not only when the form is resized.
			SetupPictureBoxLocations();
		}

		private void CreateResultsPaint(object sender, PaintEventArgs e)
		{
			SetupPictureBoxLocations();
		}

		private void Wizard1CloseFromCancel(object sender, CancelEventArgs e)
		{
			try
			{
				// Answering No sets e.Cancel, so the wizard stays open and no worker is touched.
				if(MessageBox.Show(this, "Are you sure you want to exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}

				// _canceled makes BwLoginRunWorkerCompleted skip all UI updates for a login that
				// finishes after this point.
				_canceled = true;

				// CancelAsync only raises CancellationPending; a worker ends early only if its
				// DoWork checks that flag, and the login worker checks it just once, at its start.
				if (_bwLogin != null && _bwLogin.IsBusy) _bwLogin.CancelAsync();
				if (_bwSearch != null && _bwSearch.IsBusy) _bwSearch.CancelAsync();
				if (_bwTreeview != null && _bwTreeview.IsBusy) _bwTreeview.CancelAsync();
				if (_bwExport != null && _bwExport.IsBusy) _bwExport.CancelAsync();


				lblcdcomplete.Text =
					"The export was interrupted before it finished. You need to restart the application to try again.";

				// Back is disabled because, as the message says, a fresh start of the application
				// is needed to try again.
				wizard1.BackEnabled = false;
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void FrmMainClosing(object sender, CancelEventArgs e)
		{
			// _finishClicked set means the form closes with no prompt and without deleting the
			// temp folder; the update-required path sets it before closing.
			if (!_finishClicked)
			{
				if (MessageBox.Show("Do You want to exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
				}
				else
				{
                    // Passing true removes the entire temp folder and its contents, not just its
                    // subfolders.
                    RemoveTempFiles(true);
				}
			}
			else
			{
				//everything is fine exit
			}
		}
        
        private bool CreateTempFolder()
        {
            // there is a temp folder that we store the individual pdf files that are passed to us
            _tempSaveLocation = Path.GetTempPath() + Guid.NewGuid() + "\\";

            if (!Directory.Exists(_tempSaveLocation))
            {
                try
                {
                    Directory.CreateDirectory(_tempSaveLocation);
                }
                catch
                {
                    MessageBox.Show("Error creating a temp folder. You must have rights to create a temp folder!", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// With removesource true the whole folder is deleted recursively; with false only its
        /// subfolders go and files at the top level stay. Errors surface only in an attached
        /// debugger and never reach the user.
        /// </summary>
        private void RemoveTempFiles(bool removesource)
        {
            try
            {
                if (removesource)
                {
                    if (Directory.Exists(_tempSaveLocation)) Directory.Delete(_tempSaveLocation, true);
                }
                else
                {
                    // Subfolder paths are gathered first and deleted in a second pass, each in its
                    // own try, so one folder that cannot be deleted does not stop the rest.
                    var dirs = new ArrayList();
                    if (Directory.Exists(_tempSaveLocation))
                    {
                        // remove cd images folders
                        foreach (string dir in Directory.GetDirectories(_tempSaveLocation))
                        {
                            if (Directory.Exists(dir))
                            {
                                dirs.Add(dir);
                            }
                        }
                        foreach (string dir in dirs)
                        {
                            if (Directory.Exists(dir))
                            {
                                try
                                {
                                    Directory.Delete(dir, true);
                                }
                                catch (Exception ex)
                                {
                                    if (Debugger.IsAttached) Debugger.Log(1, "error", ex.ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) Debugger.Log(1, "error", ex.ToString());
            }
        }
		#endregion

		#region Login Methods

		private void InfoLoginPaint(object sender, PaintEventArgs e)
		{
			SetupPictureBoxLocations();
		}

		private void BntloginClick(object sender, EventArgs e)
		{
			try
			{
				// Program credentials are cleared before every attempt; the worker fills them only
				// when validation succeeds.
				Program.Username = "";
				Program.Password = "";

				if (textBoxUserName.Text == "" || textBoxPassword.Text == "")
				{
					lbl_login_info.Text = "You must enter a UserName and Password! Then click login.";
					lbl_login_info.ForeColor = Color.Red;
				}
				else
				{
					// The IsBusy check matters because RunWorkerAsync throws if the worker is
					// still running; a second click during a login does nothing.
					if (!_bwLogin.IsBusy)
					{
						bntlogin.Enabled = false;
						textBoxPassword.Enabled = false;
						textBoxUserName.Enabled = false;
						pictureBox1.Visible = true;
						wizard1.NextEnabled = false;
						lbl_login_info.Text = "Please wait. Logging In.";
						lbl_login_info.ForeColor = Color.Black;

                        // The values are read here on the UI thread and passed as a two-element
                        // array, user name first, so the worker never touches the text boxes.
                        _bwLogin.RunWorkerAsync(new[] { textBoxUserName.Text, textBoxPassword.Text });
					}
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void TextBoxUserNameKeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Any key but Enter (or Enter with a box still empty) turns Next off, so changing a
				// credential after a successful login means logging in again.
				if (e.KeyChar == (char)Keys.Enter && textBoxPassword.Text != "" && textBoxUserName.Text != "")
				{
					bntlogin.PerformClick();
				}
				else
				{
					wizard1.NextEnabled = false;
					// After three counted attempts the button is left disabled, so typing cannot
					// re-enable it.
					if (_loginCount < 3)
					{
						bntlogin.Enabled = true;

						lbl_login_info.Text = "Enter UserName and Password. Then click login.";
						lbl_login_info.ForeColor = Color.Black;
					}
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void TextBoxPasswordKeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == (char)Keys.Enter && textBoxPassword.Text != "" && textBoxUserName.Text != "")
				{
					bntlogin.PerformClick();
				}
				else
				{
					wizard1.NextEnabled = false;
					if (_loginCount < 3)
					{
						bntlogin.Enabled = true;

						lbl_login_info.Text = "Enter UserName and Password. Then click login.";
						lbl_login_info.ForeColor = Color.Black;
					}
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Login Events

		private void TextBoxPasswordEnter(object sender, EventArgs e)
		{
			try
			{
				// Selecting the whole text on focus lets the next keystroke replace the old value.
				textBoxPassword.SelectionStart = 0;
				textBoxPassword.SelectionLength = textBoxPassword.Text.Length;
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void TextBoxUserNameEnter(object sender, EventArgs e)
		{
			try
			{
				textBoxUserName.SelectionStart = 0;
				textBoxUserName.SelectionLength = textBoxUserName.Text.Length;
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Login Events

		/// <summary>
		/// Only tests whether a TCP connection to port 443 on the host can be opened; no data is
		/// exchanged. Any exception, including a failed name lookup, gives false. The call blocks,
		/// so it runs on the login worker thread.
		/// </summary>
		private static bool ConnectionExists(string domain)
		{
			try
			{
				var client = new TcpClient(domain, 443);
				client.Close();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void BwLoginDoWork(object sender, DoWorkEventArgs e)
		{
			// Cancellation is checked only here; once the connection check starts, a pending
			// cancel is ignored until DoWork returns.
			if (_bwLogin.CancellationPending)
			{
				// exit if the user cancelled
				e.Cancel = true;
			}
			else
			{
				if (!ConnectionExists("tm.integration-service.example"))
				{
					// This throw happens outside the try below, so it reaches the completion
					// handler as e.Error (the "Worker exception" box) and _loginCount is not
					// incremented.
					throw new Exception("Please check your internet connection and try again.");
				}

                // Counted before the service call, so an attempt still counts toward the limit of
                // three when the service call throws.
                _loginCount++;
                try
                {
                    // BntloginClick hands the user name and password in, read on the UI thread.
                    var credentials = (string[])e.Argument;
                    var objLogin = SCWServiceClient.ValidateCredentials(credentials[0], credentials[1]);
                    // A null reply or any non-success status is treated as a bad login; the catch
                    // below turns the message into e.Result.
                    if (objLogin == null || objLogin.Status != ServiceStatus.Success)
                    {
                        Program.Username = "";
                        throw new Exception("Invalid login! Please try again.");
                    }
                    Program.Username = credentials[0];
                    Program.Password = credentials[1];

                    // check for updates!!!!
                    Program.MyVersion = FileVersionInfo.GetVersionInfo(GetType().Assembly.Location).FileVersion;
                    int myintver;

                    if (Program.MyVersion.Replace(".", "").IsNumber())
                    {
                        myintver = Convert.ToInt32(Program.MyVersion.Replace(".", ""));
                    }
                    else
                    {
                        throw new Exception("Error getting Application version!");
                    }

                    const int appid = 14;
                    var av = Service.GetUpdates(Program.Username, Program.Password, appid, myintver);

                    // Both server versions must be numeric once dots are removed, otherwise the
                    // check counts as failed and so does the login.
                    if (av != null && av.MinVersion.Replace(".", "").IsNumber() && av.CurrentVersion.Replace(".", "").IsNumber())
                    {
                        Program.CurVersion = av.CurrentVersion;
                        Program.DownloadLink = av.SetupLink;
                        Program.UpdateInfo = av.Info;

                        if (new Version(Program.MyVersion) < new Version(av.MinVersion))
                        {
                            Program.UpdateRequired = true;
                            Program.UpdateAvailable = true;
                        }
                        else
                        {
                            if (new Version(Program.MyVersion) < new Version(av.CurrentVersion))
                            {
                                Program.UpdateAvailable = true;
                            }
                        }
                    }
                    else
                        throw new Exception("Error checking for updates.");
                }
                catch (Exception ex)
                {
                    Program.Debuglog("", ex);
                    // A non-null Result is how the completion handler tells a failed login from
                    // success, where Result stays null.
                    e.Result = ex.GetErrorMessage();
                }
			}
		}

		private void BwLoginRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// When the wizard was cancelled, the result is ignored and the busy indicator and
				// controls are left unchanged.
				if (!_canceled)
				{
					pictureBox1.Visible = false;

					// Checked in order: cancelled, worker exception, failure message, and only
					// then success.
					if (e.Cancelled)
					{
						// no error message needed, they did it
					}
					else if (e.Error != null)
						MessageBox.Show("Worker exception: " + e.Error, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
					else if (e.Result != null) // error
					{
                        lbl_login_info.Text = e.Result.ToString();
                        lbl_login_info.ForeColor = Color.Red;
                        lbl_login_info.Visible = true;

						bntlogin.Enabled = true;
						textBoxPassword.Enabled = true;
						textBoxUserName.Enabled = true;

						// The count rises on each attempt that reaches the service, so the third
						// such failure disables login for the rest of the run.
						if (_loginCount >= 3)
						{
							bntlogin.Enabled = false;
							lbl_login_info.Text = "You have tried to login too many times, please exit and try again.";
							lbl_login_info.ForeColor = Color.Red;
						}
					}
					else
					{
						// Go to the next page

						if (Program.UpdateRequired) // Old Version
						{
                            MessageBox.Show("You must upgrade to the latest version.");
                            var ua = new UpgradeAvailable
                                {
                                    MyVer = Program.MyVersion,
                                    CurVersion = Program.CurVersion,
                                    Link = Program.DownloadLink,
                                    UpdateInfo = Program.UpdateInfo
                                };
                            // Set before Close so FrmMainClosing neither asks for confirmation nor
                            // deletes the temp folder; the modal dialog blocks until dismissed,
                            // then the form closes.
                            _finishClicked = true;
                            ua.ShowDialog();
                            Close();
                            return;
						}
						else if (Program.UpdateAvailable) // New Version Available
						{
                            // Shown modeless and on top, so the user is told of the optional
                            // update while the wizard continues.
                            var ua = new UpgradeAvailable
                                {
                                    MyVer = Program.MyVersion,
                                    CurVersion = Program.CurVersion,
                                    Link = Program.DownloadLink,
                                    UpdateInfo = Program.UpdateInfo,
                                    TopMost = true
                                };
                            ua.Show();
						}

						textBoxPassword.Enabled = true;
						textBoxUserName.Enabled = true;
						wizard1.NextEnabled = true;
						lbl_login_info.Text = "Login Sucessful. Click Next to Continue.";
						lbl_login_info.ForeColor = Color.Black;
						lbl_login_info.Visible = true;

						// NextEnabled must be true before this, since PerformClick raises Click
						// only on a button that can be selected, which excludes a disabled one.
						wizard1.btnNext.PerformClick();
					}
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Search Events

		private void LoginCloseFromNext(object sender, Gui.Wizard.PageEventArgs e)
		{
			try
			{
				// Leaving the login page clears old results and keeps Next disabled until a search
				// succeeds; Back becomes available.
				dataGridView_SearchResults.DataSource = null;

				wizard1.btnNext.Enabled = false;
				wizard1.btnNext.Text = "N&ext";
				wizard1.btnBack.Enabled = true;

				lbl_search_Info.Text = "Enter search criteria. Then click search";

				txtAddress.Focus();
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void LinkLabel1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Process.Start with a URL hands it to the system's default handler; any failure
				// is logged and shown.
				Process.Start("http://www.privacy-policy.example/privacypolicy/global.htm");
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BntSearchClick(object sender, EventArgs e)
		{
			try
			{
				// The checks run in order and the first failing one shows its message and focuses
				// its control; the search starts only when all pass. An empty state box is
				// allowed.
				if (txtState.Text.Trim().Length > 0 && !txtState.Text.Trim().IsState())
				{
					MessageBox.Show("State is not Valid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtState.Focus();
				}
				else if(checkBoxFileCreateDate.Checked && dateTimePickerCreatDateFrom.Value.Settime("00:00:00").Date1GreaterThanDate2(dateTimePickerCreatDateTo.Value.Settime("23:59:59")))
				{
					MessageBox.Show("File Create From Date must be 'less than' or 'equal to' To Date.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					dateTimePickerCreatDateFrom.Focus();
				}
				else if (checkBoxFileEndDate.Checked && dateTimePickerEndDateFrom.Value.Settime("00:00:00").Date1GreaterThanDate2(dateTimePickerEndDateTo.Value.Settime("23:59:59")))
				{
					MessageBox.Show("File End From Date must be 'less than' or 'equal to' To Date.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					dateTimePickerEndDateFrom.Focus();
				}
				else if (checkBoxFileStartDate.Checked && dateTimePickerStartDateFrom.Value.Settime("00:00:00").Date1GreaterThanDate2(dateTimePickerStartDateTo.Value.Settime("23:59:59")))
				{
					MessageBox.Show("File Start From Date must be 'less than' or 'equal to' To Date.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					dateTimePickerStartDateFrom.Focus();
				}
				else if (checkBoxLastModifiedDate.Checked && dateTimePickerModifiedDateFrom.Value.Settime("00:00:00").Date1GreaterThanDate2(dateTimePickerModifiedDateTo.Value.Settime("23:59:59")))
				{
					MessageBox.Show("File Modified From Date must be 'less than' or 'equal to' To Date.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					dateTimePickerModifiedDateFrom.Focus();
				}
				else
				{
					// Each criterion is copied into a field here so the search worker reads fields
					// rather than controls from another thread.
					if (!_bwSearch.IsBusy)
					{
						_searchResults.Clear();
						dataGridView_SearchResults.DataSource = null;

						bntSearch.Enabled = false;
						pictureBox2.Visible = true;
						wizard1.NextEnabled = false;
						wizard1.BackEnabled = false;

					    // SelectedItem.ToString throws when nothing is selected; the outer catch
					    // logs it and shows the message, leaving controls disabled.
					    _fileType = cboFileType.SelectedItem.ToString();
					    _archived = ckArchived.Checked;
					    _fileStatus = cboFileStatus.SelectedItem.ToString();
					    _mlsNumber = txtMLS.Text;
						_escrowNumber = txtEscrow.Text;
						_fileNumber = txtFileNum.Text;
						_titleNumber = txtTitle.Text;
						_address = txtAddress.Text;
						_city = txtCity.Text;
						_st = txtState.Text.ToUpper();
						_zip = txtZip.Text;
						_fname = txtFname.Text;
						_lname = txtLname.Text;
						_company = txtCompany.Text;
                        _createdate = checkBoxFileCreateDate.Checked;
                        _createdateFrom = dateTimePickerCreatDateFrom.Value.Settime("00:00:00");
                        _createdateTo = dateTimePickerCreatDateTo.Value.Settime("00:00:00");
                        _startdate = checkBoxFileStartDate.Checked;
                        _startdateFrom = dateTimePickerStartDateFrom.Value.Settime("00:00:00");
                        _startdateTo = dateTimePickerStartDateTo.Value.Settime("00:00:00");
                        _enddate = checkBoxFileEndDate.Checked;
                        _enddateFrom = dateTimePickerEndDateFrom.Value.Settime("00:00:00");
                        _enddateTo = dateTimePickerEndDateTo.Value.Settime("00:00:00");
                        _modifieddate = checkBoxLastModifiedDate.Checked;
                        _modifieddateFrom = dateTimePickerModifiedDateFrom.Value.Settime("00:00:00");
                        _modifieddateTo = dateTimePickerModifiedDateTo.Value.Settime("23:59:59");

						bntclear.Visible = false;

						lbl_search_Info.Text = "Searching. Please wait.";

						_bwSearch.RunWorkerAsync("");
					}
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Restores the same blank criteria and date defaults that FrmMainLoad sets, and disables
		/// Next because the results grid is emptied.
		/// </summary>
		private void BntclearClick(object sender, EventArgs e)
		{
		    dataGridView_SearchResults.DataSource = null;

		    cboFileType.SelectedIndex = 0;
		    ckArchived.Checked = false;
		    cboFileStatus.SelectedIndex = 0;

		    txtMLS.Text = "";
		    txtEscrow.Text = "";
		    txtFileNum.Text = "";
		    txtTitle.Text = "";
			txtAddress.Text = "";
			txtCity.Text = "";
			txtState.Text = "";
			txtZip.Text = "";
			txtFname.Text = "";
			txtLname.Text = "";
			txtCompany.Text = "";

			wizard1.btnNext.Enabled = false;

            dateTimePickerCreatDateFrom.Value = DateTime.Now;
            dateTimePickerCreatDateTo.Value = DateTime.Now;
            dateTimePickerEndDateFrom.Value = DateTime.Now;
            dateTimePickerEndDateTo.Value = DateTime.Now;
            dateTimePickerStartDateFrom.Value = DateTime.Now;
            dateTimePickerStartDateTo.Value = DateTime.Now;
            checkBoxFileCreateDate.Checked = false;
            checkBoxFileEndDate.Checked = false;
            checkBoxFileStartDate.Checked = false;
            checkBoxLastModifiedDate.Checked = false;
            dateTimePickerModifiedDateFrom.Value = DateTime.Now;
            dateTimePickerModifiedDateTo.Value = DateTime.Now;
		}
		#endregion

		#region DLGT
		private delegate void DelegateEnableform(bool b);
		/// <summary>
		/// Callable from any thread: off the UI thread it re-invokes itself through Invoke, which
		/// blocks until the UI thread has run it, and on that second call InvokeRequired is false
		/// so Enabled is set directly.
		/// </summary>
		private void Enableform(bool b)
		{
			try
			{
				if (InvokeRequired)
				{
					var dd = new DelegateEnableform(Enableform);
					Invoke(dd, new object[] { b });
				}
				else
				{
					Enabled = b;
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
			}
		}
		#endregion
	}
	#endregion
}
