/*
 * A two-step wizard that first finds files and then loads the details of the ones the user picks.
 * A search worker copies the search fields from the form into a list request and calls the
 * service. It drops duplicate file ids and appends one row per file to _searchResults, which is
 * then bound to the results grid. A tab-delimited text file with nine fixed headings can fill the
 * same list instead. Leaving the results page forward stores the selected rows and starts a second
 * worker. That worker queues the rows, runs download threads in Go, offers failed items for retry,
 * and builds a checkbox tree of parties, documents and activities in _tv.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using PeltaRo.Support;
using WebServices.ZenreZo;
using drameVan;
using FileHelpers;
using FileHelpers.Dynamic;
using FileHelpers.Events;
using Gui.Wizard;
using System.Collections.Generic;
using UpdateChecker;
using System.ComponentModel;
using System.IO;
using System.Media;
using System.Text;
using System.Threading;
using System.Data;

namespace PeltaRo
{
	public partial class FrmMain : Form
	{
		#region ForBwSearch

		/// <summary>
		/// Runs on the search worker's thread and reads only form fields, not controls. On failure
		/// it puts a message string in e.Result, which the completion handler shows as an error. On
		/// success e.Result stays null and the rows are appended to _searchResults; this method
		/// does not empty that list.
		/// </summary>
		private void BwSearchDoWork(object sender, DoWorkEventArgs e)
		{
			// Cancellation is checked only once, before the request is built; it is not checked
			// again once the service call has started.
			if (_bwSearch.CancellationPending)
			{
				e.Cancel = true;
			}
			else
			{
				try
				{
					var exportfilerequest = new ExportFileListRequest2();

					// The "<Any File Type>" entry leaves FileType unset, so the request does not
					// filter on it; a value that matches no case also leaves it unset.
					if (_fileType != "<Any File Type>")
					{
						switch (_fileType)
						{
							case "Closing Files":
								exportfilerequest.FileType = FileType.Closing;
								break;
							case "Generic Files":
								exportfilerequest.FileType = FileType.Generic;
								break;
							case "Listing Files":
								exportfilerequest.FileType = FileType.Listing;
								break;
						}
					}

					// Only true is passed on; false leaves the request's own default in place.
					if (_archived == true)
					{
						exportfilerequest.Archived = true;
					}

					// As with the file type, "<Any Status>" or an unmatched text leaves FileStatus
					// unset.
					if (_fileStatus != "<Any Status>")
					{
						switch (_fileStatus)
						{
							case "Active":
								exportfilerequest.FileStatus = FileStatus.Active;
								break;
							case "Open":
								exportfilerequest.FileStatus = FileStatus.Open;
								break;
							case "Pending":
								exportfilerequest.FileStatus = FileStatus.Pending;
								break;
							case "Withdrawn":
								exportfilerequest.FileStatus = FileStatus.Withdrawn;
								break;
							case "Cancelled":
								exportfilerequest.FileStatus = FileStatus.Cancelled;
								break;
							case "Expired":
								exportfilerequest.FileStatus = FileStatus.Expired;
								break;
							case "Closed":
								exportfilerequest.FileStatus = FileStatus.Closed;
								break;
							case "On Hold":
								exportfilerequest.FileStatus = FileStatus.OnHold;
								break;
						}
					}

					// An empty string leaves that filter unset. A null field would throw here, and
					// the catch below turns that into the generic retry message.
					if (_mlsNumber.Length > 0) exportfilerequest.MlsNumber = _mlsNumber;
					if (_escrowNumber.Length > 0) exportfilerequest.EscrowNumber = _escrowNumber;
					if (_fileNumber.Length > 0) exportfilerequest.FileNumber = _fileNumber;
					if (_titleNumber.Length > 0) exportfilerequest.TitleNumber = _titleNumber;
					if (_address.Length > 0) exportfilerequest.Address = _address;
					if (_city.Length > 0) exportfilerequest.City = _city;
					if (_st.Length > 0) exportfilerequest.State = _st;
					if (_zip.Length > 0) exportfilerequest.Zip = _zip;
					if (_fname.Length > 0) exportfilerequest.PartyFirstName = _fname;
					if (_lname.Length > 0) exportfilerequest.PartyLastName = _lname;
					if (_company.Length > 0) exportfilerequest.CompanyName = _company;

					if (_createdate)
					{

						// If both ends fall on the same calendar day by ToShortDateString, the
						// upper bound is set to the From value itself, time included. For example,
						// From 09:00 and To 17:00 on the same day send To as 09:00 of that day.
						exportfilerequest.FromFileCreateDate = _createdateFrom;
						exportfilerequest.ToFileCreateDate = _createdateFrom.ToShortDateString() == _createdateTo.ToShortDateString()
																						 ? _createdateFrom
																						 : _createdateTo;
					}

					if (_startdate)
					{
						exportfilerequest.FromFileStartDate = _startdateFrom;
						exportfilerequest.ToFileStartDate = _startdateFrom.ToShortDateString() == _startdateTo.ToShortDateString()
																						 ? _startdateFrom
																						 : _startdateTo;
					}

					if (_enddate)
					{
						exportfilerequest.FromFileEndDate = _enddateFrom;
						exportfilerequest.ToFileEndDate = _enddateFrom.ToShortDateString() == _enddateTo.ToShortDateString()
																						 ? _enddateFrom
																						 : _enddateTo;
					}

					// The last-modified range is passed through as entered, without the same-day
					// rule used for the other three ranges.
					if (_modifieddate)
					{
						exportfilerequest.FromFileLastModifiedDate = _modifieddateFrom;
						exportfilerequest.ToFileLastModifiedDate = _modifieddateTo;
					}

					var fileresults = SCWServiceClient.ExportFileList(Program.Username, Program.Password, exportfilerequest, 0);

					// A null response is reported as an error message, not as an empty result.
					if (fileresults == null)
					{
						e.Result = "Error receiving list of files.";
					}
					else
					{
						// The same FileId can come back in more than one returned list; this list
						// keeps only its first occurrence.
						var foundFileIds = new List<string>();
						foreach (var resultsList in fileresults)
						{
							foreach (var results in resultsList.FileLists)
							{
								string sureCloseId = results.FileId.ToString();
								if (!foundFileIds.Contains(sureCloseId))
								{
									//remember to track what we already got

									foundFileIds.Add(sureCloseId);

									var fileType = results.FileType.Value.ToString();
									string fileStatus = results.FileStatusDescription ?? string.Empty;
									string mlsNumber = results.MlsNumber ?? string.Empty;
									string escrowNumber = results.EscrowNumber ?? string.Empty;
									string fileNumber = results.FileNumber ?? string.Empty;
									string titleNumber = results.TitleNumber ?? string.Empty;
									string address = results.Address.m_fullAddress ?? string.Empty;
									string cityStateZip = results.CityStateZip ?? string.Empty;


									// The nine values are passed in the same order as the nine
									// headings the text import requires.
									var filerecord = new FileList(
										sureCloseId, fileType, fileStatus, mlsNumber, escrowNumber, fileNumber, titleNumber, address, cityStateZip
											);

									_searchResults.Add(filerecord);
								}
							}
						}
						foundFileIds.Clear();
					}
				}
				catch
				{
					e.Result = "Error! Please try again.";
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread after either worker path ends. When _canceled is true nothing is
		/// touched. Otherwise the controls are re-enabled first, and then a worker exception, an
		/// error string in e.Result, or success is handled, in that order.
		/// </summary>
		private void BwSearchRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (_canceled == false)
				{
					pictureBox2.Visible = false;
					bntclear.Visible = true;
					wizard1.btnBack.Enabled = true;
					bntSearch.Enabled = true;
					if (e.Cancelled)
					{
					}
					else
					{
						if (e.Error != null)
							MessageBox.Show("Worker exception: " + e.Error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						else if (e.Result != null) //e.Result is an error message
						{
							MessageBox.Show(e.Result.ToString());
						}
						else
						{
							// ResetBindings(false) tells bound controls that item values changed
							// but the list's shape did not.
							var source = new BindingSource { DataSource = _searchResults };

							source.ResetBindings(false);
							dataGridView_SearchResults.DataSource = source;

							// With no rows the user stays on the search page. With rows, the
							// columns are arranged and Next is clicked in code, which moves the
							// wizard on and raises its page events.
							if (_searchResults.Count == 0)
							{
								lbl_search_Info.Text = @"No transactions found matching search criteria. Please try again.";
							}
							else
							{
								DataGridViewSearchResultsSetup();
								wizard1.btnNext.Enabled = true;
								wizard1.btnNext.PerformClick();
							}
						}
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

		private void SearchCloseFromNext(object sender, Gui.Wizard.PageEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Coming back to the search page re-enables both wizard buttons, which the search and load
		/// paths disable.
		/// </summary>
		private void SearchCloseFromBack(object sender, Gui.Wizard.PageEventArgs e)
		{
			try
			{

				wizard1.btnNext.Enabled = true;
				wizard1.btnBack.Enabled = true;
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Checks the file's header row first with GetColumnHeadings, then reads the whole file
		/// with FileHelpers into a DataTable. Any exception, including the parse-error exception
		/// below, ends in the same "Error opening file" dialog. Cancelling the dialog does nothing.
		/// </summary>
		private void ButtonLoadFromTextClick(object sender, EventArgs e)
		{
			var openfile = new OpenFileDialog
			{
				Filter = @"Text Files (*.txt)|*.txt",
				Title = @"Choose Source File To Import"
			};
			if (openfile.ShowDialog() == DialogResult.Cancel)
			{
			}
			else
			{
				try
				{
					string location = openfile.FileName;

					//lets double check its in the right format first

					List<string> columnHeadings = GetColumnHeadings(location, "\t".ToCharArray());
					// The first nine headings must match exactly, case-sensitively and in this
					// order. Columns after the ninth are accepted and also become fields.
					if (columnHeadings.Count < 9)
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[0] != "FileID")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[1] != "FileType")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[2] != "FileStatusDescription")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[3] != "MLSNumber")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[4] != "EscrowNumber")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[5] != "FileNumber")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[6] != "TitleNumber")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[7] != "Address")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}
					if (columnHeadings[8] != "CityStateZip")
					{
						lbl_search_Info.Text = @"Source file not in the correct format!";
						return;
					}

					// Create a new DelimitedClassBuilder
					var cb = new DelimitedClassBuilder("Import", "\t") { IgnoreFirstLines = 1, IgnoreEmptyLines = true };

					// The record class built above skips the header line. Each heading becomes an
					// optional string field, so short lines do not fail; values may be quoted, and
					// the characters { and } are trimmed from both ends.
					foreach (var colhead in columnHeadings)
					{
						cb.AddField(colhead, typeof(string));
						cb.LastField.FieldOptional = true;
						cb.LastField.TrimMode = TrimMode.Both;
						cb.LastField.TrimChars = "{}";
						cb.LastField.FieldQuoted = true;
					}

					var engine = new FileHelperEngine(cb.CreateRecordClass());

					// Skips any line that is blank after trimming, so whitespace-only lines
					// produce no record.
					engine.BeforeReadRecord += BeforeEvent;

					// SaveAndContinue collects bad lines instead of throwing; any collected error
					// then fails the whole import through the exception below.
					engine.ErrorManager.ErrorMode = ErrorMode.SaveAndContinue;

					//// Read the file
					DataTable data = engine.ReadFileAsDT(location);
					if (engine.ErrorManager.HasErrors)
					{
						throw new Exception("Error Loading Data File");
					}

					// Now put the data into  gridview
					foreach (DataRow item in data.Rows)
					{
						// The headings are "MLSNumber" and "FileID", but the code reads
						// "MlsNumber". DataTable column lookup falls back to a case-insensitive
						// match when there is no exact one, so these still resolve.
						var filerecord = new FileList(
							item["FileID"].ToString(), item["FileType"].ToString(), item["FileStatusDescription"].ToString(), item["MlsNumber"].ToString(), item["EscrowNumber"].ToString(), item["FileNumber"].ToString(), item["TitleNumber"].ToString(), item["Address"].ToString(), item["CityStateZip"].ToString()
								);
						_searchResults.Add(filerecord);
					}
					// Imported rows are appended to whatever _searchResults already holds, then
					// the same bind-and-advance steps as after a search follow.
					var source = new BindingSource { DataSource = _searchResults };

					source.ResetBindings(false);
					dataGridView_SearchResults.DataSource = source;


					if (_searchResults.Count == 0)
					{
						lbl_search_Info.Text = @"No transactions found matching search criteria. Please try again.";
					}
					else
					{
						DataGridViewSearchResultsSetup();
						wizard1.btnNext.Enabled = true;
						wizard1.btnNext.PerformClick();
					}

				}

				catch (Exception ex)
				{
					Program.Debuglog("", ex);
					MessageBox.Show("Error opening file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Reads only the first line, splits it on the delimiter and removes every double quote.
		/// For example, "FileID"&lt;tab&gt;"FileType" gives FileID and FileType. An empty file
		/// gives an empty list, which then fails the count check.
		/// </summary>
		private static List<string> GetColumnHeadings(string location, char[] delimiter)
		{
			var columnHeadings = new List<string>();
			TextReader tr = new StreamReader(location);
			string headerRecord = tr.ReadLine();
			tr.Close();

			if (headerRecord != null)
			{
				string[] headerFields = headerRecord.Split(delimiter);
				columnHeadings.AddRange(from colname in headerFields select colname.Replace("\"", ""));
			}
			return columnHeadings;
		}

		private static void BeforeEvent(EngineBase engine, BeforeReadEventArgs<object> e)
		{
			if (e.RecordLine.Trim().Length < 1)
				e.SkipThisRecord = true;
		}

		/// <summary>
		/// Finds columns by name; a name with no column returns null and is skipped, so a missing
		/// column does not stop the rest. Address and CityStateZip are moved to the front, "File"
		/// to position 5, and FileID and Self are hidden.
		/// </summary>
		void DataGridViewSearchResultsSetup()
		{
			try
			{
				var column = dataGridView_SearchResults.Columns["Address"];

				if (column != null)
					column.DisplayIndex = 0;

				column = dataGridView_SearchResults.Columns["CityStateZip"];
				if (column != null)
					column.DisplayIndex = 1;

				column = dataGridView_SearchResults.Columns["File"];
				if (column != null)
					column.DisplayIndex = 5;

				column = dataGridView_SearchResults.Columns["FileID"];
				if (column != null)
					column.Visible = false;

				column = dataGridView_SearchResults.Columns["Self"];
				if (column != null)
					column.Visible = false;

				dataGridView_SearchResults.AutoResizeColumns();
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region Load Selected Documents

		/// <summary>
		/// Stores the selected rows in a field that BwTreeviewDoWork reads on its own thread, then
		/// removes the previous tree from panel5 before the new one is built. If the worker is
		/// still busy from an earlier run, no new run starts, but the panel still switches to the
		/// loading message.
		/// </summary>
		void SearchResultsCloseFromNext(object sender, PageEventArgs e)
		{
			try
			{
				// The count only gates whether a download starts; the rows themselves come from
				// SelectedRows. Rows are counted, since Mono marks no cell of a selected row as
				// selected.
				int numberOfSelectedTransactions = dataGridView_SearchResults.Rows.GetRowCount(DataGridViewElementStates.Selected);

				if (numberOfSelectedTransactions > 0)
				{
					panel5.Controls.Remove(_tv);
					_getdataGridViewSearchResultsSelectedRows = dataGridView_SearchResults.SelectedRows;

					pictureBox3.Visible = true;
					lbltreeviewpercentdone.Visible = true;
					lbltreeviewpercentdone.Text = "0%";
					wizard1.NextEnabled = false;

					if (!_bwTreeview.IsBusy)
						_bwTreeview.RunWorkerAsync("Hello to worker");
				}

				panel_resultSum.BringToFront();
				lbl_wp_resultSum_info.Text = @"Loading transaction details. Please wait.";
				panel1_resultSum_functions.Visible = false;
				wizard1.btnBack.Enabled = false;
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Going back re-enables both buttons that the forward handler disables, and resets the
		/// search prompt.
		/// </summary>
		private void SearchResultsCloseFromBack(object sender, PageEventArgs e)
		{
			try
			{
				wizard1.btnNext.Enabled = true;
				wizard1.btnBack.Enabled = true;

				lbl_search_Info.Text = @"Enter search criteria. Then click search";


			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		/// <summary>
		/// Body of each download thread. The semaphore _exportSemaphore allows at most
		/// numbertoprocess ExportFile calls at once. Each thread takes at most one item from the
		/// queue under _locker, and does nothing if the queue is already empty. _exportThreadCount
		/// counts threads currently inside Go; the producer loop reads it to throttle thread
		/// creation. Counts and lists change under _locker.
		/// </summary>
		private void Go()
		{
			// The count is raised before the cancellation check, so the decrement in finally
			// always pairs with it, even on early return.
			lock (_locker) _exportThreadCount = _exportThreadCount + 1;
			ExportFileResults tpe = null;
			var waited = false;

			try
			{
				if (_bwTreeview != null && _bwTreeview.CancellationPending)
				{
					// The thread leaves without taking a semaphore slot; waited stays false, so
					// finally does not release one.
					return;
				}

				_exportSemaphore.WaitOne();
				waited = true;

				lock (_locker)
				{
					// The producer loop can start more threads than there are items left, because
					// threads dequeue on their own. A thread that finds the queue empty simply
					// ends.
					if (_exportQueue.Count > 0)
						tpe = _exportQueue.Dequeue();
				}
				if (tpe != null)
				{


					// A Fileid that is not a valid GUID makes the Guid constructor throw, and the
					// catch then records the item as failed.
					tpe.ExportResult = SCWServiceClient.ExportFile(Program.Username, Program.Password, new Guid(tpe.Fileid), null, true, true, true, true, false, 0);
					if ((tpe.ExportResult != null) && (tpe.ExportResult.Status == ServiceStatus.Success))
					{
						// A fresh object is stored, so re-queued failed items are not the ones in
						// _exportFileResultsDone.
						var newobj = new ExportFileResults() { Address = tpe.Address, CityStateZip = tpe.CityStateZip, Type = tpe.Type, ExportResult = tpe.ExportResult, Fileid = tpe.Fileid };
						lock (_locker)
						{
							_exportFileResultsDone.Add(newobj);
							_exportFileResultsCount = _exportFileResultsCount + 1;
						}
					}
					else
					{
						// The item is kept together with its ExportResult, which may be null, so
						// the failure report can show the service's first error message.
						lock (_locker) Failedresults.Add(tpe);
					}
				}
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
				// A call that throws is offered for retry like one the service refused.
				if (tpe != null) lock (_locker) Failedresults.Add(tpe);
			}
			finally
			{
				// A slot is released only when this thread actually took one, so the semaphore
				// count cannot grow past its maximum.
				if (waited) _exportSemaphore.Release();
				lock (_locker) _exportThreadCount = _exportThreadCount - 1;
			}
		}

		/// <summary>
		/// Resets all shared result collections, queues one item per selected row and downloads
		/// them on threads running Go. It loops while the user chooses to retry failures, then
		/// builds _tv from the successful results. The user's failure choice is "1" retry, "2" keep
		/// the successes, or "3" discard everything. Any exception ends with the generic message in
		/// e.Result.
		/// </summary>
		void BwTreeviewDoWork(object sender, DoWorkEventArgs e)
		{
			if (_bwTreeview.CancellationPending)
			{
				e.Cancel = true;
			}
			else
			{
				try
				{
					// code that might lead to an exception
					_partyResults.Clear();
					_exportFileResults.Clear();
					_exportFileResultsDone.Clear();
					_exportFileResultsCount = 0;
					_exportQueue.Clear();
					Failedresults.Clear();

					int numoftransactions = _getdataGridViewSearchResultsSelectedRows.Count;
					int currentCount = 0;

					foreach (DataGridViewRow row in _getdataGridViewSearchResultsSelectedRows)
					{
						// A row with a null cell value throws here, and the whole run ends in the
						// outer catch.
						var newobj = new ExportFileResults
						{
							Address = row.Cells["Address"].Value.ToString(),
							CityStateZip = row.Cells["CityStateZip"].Value.ToString(),
							Type = row.Cells["type"].Value.ToString(),
							Fileid = row.Cells["FileID"].Value.ToString()
						};
						_exportQueue.Enqueue(newobj);
					}

					// Defaults to 3 concurrent downloads. A setting outside 1 to 20 falls back to
					// a 3-slot semaphore, but numbertoprocess keeps the setting's value for the
					// thread throttle below. For example, "50" gives 3 slots and a throttle limit
					// of 53.
					int numbertoprocess = 3;
					if (PeltaRo.Properties.Settings.Default.MaxNumberOfConcurrentTransactionDetailsDownloads.IsInt())
					{
						try
						{
							numbertoprocess = Convert.ToInt32(PeltaRo.Properties.Settings.Default.MaxNumberOfConcurrentTransactionDetailsDownloads);
						}
						catch (Exception ex)
						{
							Program.Debuglog("", ex);
						}
					}
					// A new semaphore is created for each run and replaces the one from the
					// previous run.
					if ((numbertoprocess > 0) && (numbertoprocess <= 20))
						_exportSemaphore = new Semaphore(numbertoprocess, numbertoprocess);
					else
						_exportSemaphore = new Semaphore(3, 3);

					string doWithFailed = string.Empty;

					while (true)
					{
						while (_exportQueue.Count > 0)
						{
							if (_bwTreeview.CancellationPending)
							{
								e.Cancel = true;
								// Stop the work
								lock (_locker) _exportQueue.Clear();
								//abort
								break;
							}
							// Percent is done divided by selected, times 100, rounded by
							// Convert.ToInt32 to the nearest even on ties. For example, 3 of 8
							// gives 37.5, which is reported as 38.
							if ((_exportFileResultsCount > 0) && (numoftransactions > 0))
							{
								_bwTreeview.ReportProgress(Convert.ToInt32(Convert.ToDecimal(_exportFileResultsCount) / Convert.ToDecimal(numoftransactions) * 100));
							}

							var t = new Thread(Go);

							_exportThreads.Add(t);
							t.Start();


							// Waits in 100 ms steps while more than numbertoprocess + 3 threads
							// are inside Go. Threads still blocked on the semaphore count toward
							// this limit.
							while (_exportThreadCount > numbertoprocess + 3)
							{
								if ((_exportFileResultsCount > 0) && (numoftransactions > 0))
								{
									_bwTreeview.ReportProgress(Convert.ToInt32(Convert.ToDecimal(_exportFileResultsCount) / Convert.ToDecimal(numoftransactions) * 100));
								}
								Thread.Sleep(100);
							}
							// Stopped threads are pruned; the loop walks backward so a removal
							// does not shift indices not yet visited.
							for (int i = _exportThreads.Count - 1; i >= 0; i--)
							{
								try
								{
									if (_exportThreads[i].ThreadState == ThreadState.Stopped)
									{
										_exportThreads.Remove(_exportThreads[i]);
									}
								}
								catch (Exception ex)
								{
									Program.Debuglog("", ex);
								}
							}

						}
						bool alldone = true;

						// Polls every 500 ms until every tracked thread has stopped, so
						// _exportFileResultsDone and Failedresults are complete before they are
						// read.
						while (alldone)
						{
							if (_bwTreeview.CancellationPending)
							{
								lock (_locker) _exportQueue.Clear();
							}
							else
							{
								if ((_exportFileResultsCount > 0) && (numoftransactions > 0))
								{
									_bwTreeview.ReportProgress(Convert.ToInt32(Convert.ToDecimal(_exportFileResultsCount) / Convert.ToDecimal(numoftransactions) * 100));
								}
							}
							Thread.Sleep(500);
							// Any tracked thread not yet in the Stopped state, including one still
							// blocked on the semaphore, keeps the polling going.
							bool tfound = false;
							foreach (var ty in _exportThreads)
							{
								try
								{
									if (ty.ThreadState != ThreadState.Stopped)
									{
										tfound = true;
										break;
									}
								}
								catch (Exception ex)
								{
									Program.Debuglog("", ex);
								}
							}
							if (!tfound)
								alldone = false;
						}

						// An item whose ExportResult is null throws when its errors are read. The
						// catch logs it, so the report still lists every failed file.
						if (Failedresults.Count > 0) //make a list of the failures
						{
							var failedsb = new StringBuilder();
							foreach (var tpa in Failedresults)
							{
								failedsb.Append("File: " + tpa.Address + " " + tpa.CityStateZip + "\r\n");
								failedsb.Append("FileId: " + tpa.Fileid + "\r\n");
								try
								{
									if (tpa.ExportResult.Errors.Any())
										failedsb.Append("Error: " + tpa.ExportResult.Errors[0].Message + "\r\n");
								}
								catch (Exception ex)
								{
									Program.Debuglog("", ex);
								}
								failedsb.Append("-----------------------------------------------" + "\r\n\r\n");
							}
							// The form is disabled while the dialog is open. A choice of "1" puts
							// all failed items back on the queue and repeats the download loop
							// with the same semaphore; any other choice ends the loop.
							Enableform(false);
							doWithFailed = ErrorMessageBox.ShowBox(@"There was a error receivng details for " + Failedresults.Count + @" file(s). Choose from the options below.", @"Error Receiving Transaction Details", failedsb.ToString());
							Enableform(true);

							if (doWithFailed.Equals("1"))
							{
								foreach (var tpa in Failedresults)
								{
									_exportQueue.Enqueue(tpa);
								}
								Failedresults.Clear();

							}
							else
								break;

						}
						else
							break;
					}

					// Choice "2" drops the failures and keeps the successful downloads for the
					// tree.
					if (doWithFailed.Equals("2"))
					{
						Failedresults.Clear();
					}

					// Choice "3" empties all results and sets the error result. The tree below is
					// still created, but from an empty list, so it has no nodes.
					if (doWithFailed.Equals("3")) //don't keep going abort this
					{
						_partyResults.Clear();
						_exportFileResults.Clear();
						_exportFileResultsDone.Clear();
						_exportFileResultsCount = 0;
						_exportQueue.Clear();
						Failedresults.Clear();
						e.Result = "Error! Please try again.";

					}
					// The tree is built on the worker's thread and is not placed on any form in
					// this method.
					_tv = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true };

					foreach (var tpa in _exportFileResultsDone)
					{
						ExportFileResponse eresponse = tpa.ExportResult;

						// Each file node is keyed by Fileid and labelled with address,
						// city/state/zip and type. Tag strings mark each node's kind, and
						// _exportFileResults keeps only the first response for a repeated Fileid.
						TreeNode fileidtreeNode = _tv.Nodes.Add(tpa.Fileid, tpa.Address + " " + tpa.CityStateZip + @" - " + tpa.Type);
						fileidtreeNode.Checked = true;
						fileidtreeNode.Tag = "address";
						if (!_exportFileResults.ContainsKey(tpa.Fileid))
						{
							_exportFileResults.Add(tpa.Fileid, eresponse);
						}
						TreeNode partiestreeNode = fileidtreeNode.Nodes.Add("Parties", "Parties");

						partiestreeNode.Checked = true;

						partiestreeNode.Tag = "Parties";


						foreach (ExportIndividualPartyResponse ind in eresponse.Parties.Individuals)
						{
							// Empty name parts still leave their separating spaces, so the label
							// can hold doubled or trailing spaces.
							string sfulln = ind.LastName + @", " + ind.Prefix + @" " + ind.FirstName + @" " + ind.MiddleInitial + @" " + ind.Suffix;

							foreach (FilePartyRole frole in ind.Roles)
							{
								// Each role gets a new GUID key, so an individual with several
								// roles gets one node per role. Each of those keys maps in
								// _partyResults to the same individual.
								string trueuniquiid = Guid.NewGuid().ToString();
								_partyResults.Add(trueuniquiid, ind);
								string isprivatestring = (frole.IsPrivate ?? false) ? @" - Private" : string.Empty;
								TreeNode roletreeNode = partiestreeNode.Nodes.Add(trueuniquiid, sfulln + @" - " + frole.RoleTypeDescription + isprivatestring);

								// Private roles and the exact descriptions "Seller" and
								// "Buyer/Borrower" start unchecked; all other roles start checked.
								if (frole.IsPrivate ?? false)
									roletreeNode.Checked = false;
								else if (frole.RoleTypeDescription == @"Seller")
									roletreeNode.Checked = false;
								else if (frole.RoleTypeDescription == @"Buyer/Borrower")
									roletreeNode.Checked = false;
								else
									roletreeNode.Checked = true;

								roletreeNode.Tag = frole.RoleTypeDescription + isprivatestring;
							}

						}
						TreeNode docstreeNode = fileidtreeNode.Nodes.Add("Documents", "Documents");
						docstreeNode.Checked = true;

						docstreeNode.Tag = "documents";

						// The Documents node sits at Level 1 and is used as an index into the file
						// node's children. Index 1 finds it only because Parties was added at
						// index 0 and Documents at index 1.
						int newlevel = docstreeNode.Level;
						int dcount = 0;

						foreach (ExportDocDividerResponse divider in eresponse.Dividers.Dividers)
						{
							docstreeNode = fileidtreeNode.Nodes[newlevel].Nodes.Add(divider.Description);
							docstreeNode.Checked = true;

							docstreeNode.Tag = "divider";

							foreach (ExportPlaceHolderResponse placeholder in divider.PlaceHolders)
							{
								// Only placeholders with documents get nodes, and a null
								// ContainsDocuments counts as false. Dividers stay even when they
								// end up empty.
								if (placeholder.ContainsDocuments ?? false)
								{
									TreeNode placeholdertreeNode = docstreeNode.Nodes.Add(placeholder.SureCloseId.ToString(), placeholder.Description);
									placeholdertreeNode.Checked = true;
									placeholdertreeNode.Tag = "placeholder";

									dcount = dcount + 1;
								}
							}
						}
						// dcount covers placeholders across all dividers. With none, the whole
						// Documents node is removed, empty dividers included.
						if (dcount < 1)
						{
							fileidtreeNode.Nodes[newlevel].Remove();
						}

						TreeNode activitiestreeNode = fileidtreeNode.Nodes.Add("Activities", "Activities");
						activitiestreeNode.Checked = false;
						activitiestreeNode.Tag = "activities";

						int acount = 0;
						// The Activities node starts unchecked and becomes checked as soon as any
						// public activity is added. It is removed when there are no activities,
						// including when StatusItems is null.
						if (eresponse.StatusItems != null)
						{
							foreach (ExportStatusItemResponse activity in eresponse.StatusItems.StatusItems)
							{
								TreeNode activitytreeNode = activitiestreeNode.Nodes.Add(activity.StatusItemId.ToString(), activity.StatusType + @" - " + @trimstring(activity.Subject, 25) + @" : " + @trimstring(activity.Notes, 50));
								activitytreeNode.Checked = activity.IsPublic ?? false;
								activitytreeNode.Tag = "activity";

								if (activitytreeNode.Checked) activitiestreeNode.Checked = true;
								acount = acount + 1;
							}
						}

						if (acount < 1)
						{
							activitiestreeNode.Remove();
						}

						currentCount = currentCount + 1;

					}


				}
				catch (Exception ex)
				{
					// code that is executed when exception of type System.Exception occurs
					Program.Debuglog("", ex);
					e.Result = "Error! Please try again.";
				}
			}
		}

		/// <summary>
		/// A null value gives an empty string, and a limit below 1 returns the value unchanged. A
		/// value at least as long as the limit is cut to the limit and gets ".." added. For
		/// example, a 20-character subject with limit 10 keeps 10 characters plus "..", and a value
		/// of exactly the limit's length still gets "..".
		/// </summary>
		private static string trimstring(string value, int maxcharacters)
		{
			if (value == null)
				return string.Empty;
			if (maxcharacters < 1) return value;
			if (value.Length >= maxcharacters)
			{
				return value.Substring(0, maxcharacters) + @"..";
			}
			return value;
		}

		/// <summary>
		/// The worker raises this event through the context it was started from. A failed label
		/// update is only logged, so it cannot stop the download.
		/// </summary>
		void BwTreeviewProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				if (e != null)
					lbltreeviewpercentdone.Text = e.ProgressPercentage + @"%";
			}
			catch (Exception ex)
			{
				Program.Debuglog("", ex);
			}
		}
	}
}
