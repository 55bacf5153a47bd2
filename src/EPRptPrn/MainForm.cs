/*
 * Shows an EQATEC Profiler XML report in the report viewer, and keeps the window bounds and a
 * recent-files list in application settings. Choosing a file, from the Open dialog or the Recent
 * Files menu, moves it to the front of the recent list and rebuilds that menu. It then calls
 * CreateReport, which reads the XML into a DataSet, computes averages and self times, turns the
 * numbers into display strings and binds the total table to the viewer. Private helpers rethrow
 * their exceptions, so the event handlers catch them and show them in a message box.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using EPRptPrn.Properties;

namespace EPRptPrn
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			InitializeComponent();
		}

		#region Class-Level Declarations

		/// <summary>
		/// Holds the most recent file first and is shared by the open handlers, the menu builder
		/// and the settings load and save. It is trimmed to five entries only when the menu is
		/// rebuilt.
		/// </summary>
		System.Collections.Specialized.StringCollection RecentFiles = new System.Collections.Specialized.StringCollection();

		#endregion // Class-Level Declarations
		#region Internal Events & Methods

		private void MainForm_Load(object sender, EventArgs e)
		{
			try
			{
				// Stays disabled until AddRecentFilesMenuEntries finds at least one entry.
				this.ToolStripMenuItem_RecentFiles.Enabled = false;


				// Saved bounds are used only when both sizes are at least 200 and both offsets are
				// non-negative. Otherwise the form gets a fixed size centered on screen.
				if ((EPRptPrn.Properties.Settings.Default.Window_Height < 200)
					|| (EPRptPrn.Properties.Settings.Default.Window_Width < 200)
					|| (EPRptPrn.Properties.Settings.Default.Window_Left < 0)
					|| (EPRptPrn.Properties.Settings.Default.Window_Top < 0))
				{
					this.Height = 390;
					this.Width = 715;
					this.CenterToScreen();
				}
				else
				{
					this.Height = EPRptPrn.Properties.Settings.Default.Window_Height;
					this.Left = EPRptPrn.Properties.Settings.Default.Window_Left;
					this.Top = EPRptPrn.Properties.Settings.Default.Window_Top;
					this.Width = EPRptPrn.Properties.Settings.Default.Window_Width;
				}

				if (EPRptPrn.Properties.Settings.Default.RecentFiles != null)
				{
					// The settings collection itself is used, so later edits change the same
					// object that FormClosing writes back.
					RecentFiles = EPRptPrn.Properties.Settings.Default.RecentFiles;
					AddRecentFilesMenuEntries();
				}
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}
		private void MainForm_Shown(object sender, EventArgs e)
		{
			try
			{
				// Opening the file dialog on Shown, not Load, lets the form appear behind it
				// first.
				this.ToolStripMenuItem_FileOpen_Click(this, new EventArgs());
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}
		/// <summary>
		/// Bounds and the recent list are written back here, and Save keeps them for the next Load.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			EPRptPrn.Properties.Settings.Default.Window_Height = this.Height;
			EPRptPrn.Properties.Settings.Default.Window_Width = this.Width;
			EPRptPrn.Properties.Settings.Default.Window_Left = this.Left;
			EPRptPrn.Properties.Settings.Default.Window_Top = this.Top;

			EPRptPrn.Properties.Settings.Default.RecentFiles = RecentFiles;

			EPRptPrn.Properties.Settings.Default.Save();

		}
		private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
		{
			try
			{
				AboutForm AboutBox = new AboutForm();
				AboutBox.ShowDialog(this);
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}
		private void ToolStripMenuItem_FileExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void ToolStripMenuItem_FileOpen_Click(object sender, EventArgs e)
		{
			try
			{
				string sFilenameResult = string.Empty;

				Garronix.UtilityClass.GetOpenFilename("EQATEC Profile Reports (*.xml)|*.xml",
					"*.xml", "Select the EQATEC Profiler Report to print.",
					Environment.ExpandEnvironmentVariables("%TEMP%"), "*.xml",
					out sFilenameResult);

				// Repaints the form once the dialog closes, before the report load starts.
				this.Refresh();
				System.Windows.Forms.Application.DoEvents();


				// An empty result means no file was chosen, so the list and the report stay as
				// they were.
				if (!string.IsNullOrEmpty(sFilenameResult))
				{
					AddRecentFile(sFilenameResult);
					AddRecentFilesMenuEntries();

					CreateReport(sFilenameResult);
				}
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}
		private void ToolStripMenuItem_RecentFiles_Click(object sender, EventArgs e)
		{
			try
			{
				ToolStripMenuItem item = sender as ToolStripMenuItem;
				// The menu item's text is the full path, so choosing it again moves that path to
				// the front.
				AddRecentFile(item.Text);
				AddRecentFilesMenuEntries();

				CreateReport(item.Text);
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}

		#endregion // Internal Events & Methods
		#region Private Events & Methods

		/// <summary>
		/// Moves an existing entry to the front instead of adding a duplicate, and ignores empty
		/// names. Example: [a, b, c] with b gives [b, a, c].
		/// </summary>
		private void AddRecentFile(string filename)
		{
			try
			{
				if (string.IsNullOrEmpty(filename))
				{
					return;
				}

				int index = RecentFiles.IndexOf(filename);
				if (index > -1)
				{
					RecentFiles.RemoveAt(index);
				}

				RecentFiles.Insert(0, filename);
			}
			catch (Exception)
			{
				throw;
			}
		}
		private void AddRecentFilesMenuEntries()
		{
			try
			{
				if (RecentFiles.Count < 1)
				{
					return;
				}

				// Drops the oldest entries until five remain. With seven files, the last two are
				// removed.
				while (RecentFiles.Count > 5)
				{
					RecentFiles.RemoveAt(RecentFiles.Count - 1);
				}

				// The items are rebuilt from scratch on each call, so the menu follows the list
				// order.
				ToolStripMenuItem_RecentFiles.DropDownItems.Clear();

				ToolStripMenuItem menuItem;
				foreach (string file in RecentFiles)
				{
					menuItem = new ToolStripMenuItem(file, null, ToolStripMenuItem_RecentFiles_Click, null);
					ToolStripMenuItem_RecentFiles.DropDownItems.Add(menuItem);
				}

				ToolStripMenuItem_RecentFiles.Enabled = true;
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Returns true on success. Any failure propagates to the calling handler.
		/// </summary>
		private bool CreateReport(string filename)
		{
			try
			{
				if (string.IsNullOrEmpty(filename))
				{
					throw new Exception("The \"filename\" argument must be supplied");
				}

				if (!System.IO.File.Exists(filename))
				{
					throw new FileNotFoundException("The specified file could not be found", filename);
				}

				DataSet XMLDataSet = ReadXMLIntoDataset(filename);

				// BuildReportValues must run before FormatRowValues, because formatting turns the
				// numbers into strings with separators that Convert.ToInt32 could no longer parse.
				BuildReportValues(XMLDataSet);
				FormatRowValues(XMLDataSet);

        // Only the total binding source is pointed at the loaded data before the viewer
        // re-renders.
        totalBindingSource.DataSource = XMLDataSet;
				totalBindingSource.DataMember = "total";

        this.reportViewer1.RefreshReport();

				StatusLabel_Filename.Text = "Profile Report:  " + filename;
        return true;
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Fills average, totaltime_self and average_self for each total row.
		/// </summary>
		private void BuildReportValues(DataSet dataset)
		{
			int handle = 0;
			double calledByTime = 0;
			int calls = 0;
			try
			{
				if (dataset == null || dataset.Tables["total"].Rows.Count < 0)
				{
					throw new ArgumentNullException("The \"DataSet\" argument must be supplied.");
				}
				if (dataset == null)
				{
					throw new ArgumentOutOfRangeException("The \"DataSet\" must have records in it.");
				}

				DataView dvCalledBy = new DataView(dataset.Tables["called-by"]);
				foreach (DataRow rowTotal in dataset.Tables["total"].Rows)
				{
					calledByTime = 0;
					// The row's handle selects its called-by rows below.
					handle = Convert.ToInt32(rowTotal["handle"].ToString());
					calls = Convert.ToInt32(rowTotal["calls"].ToString());

					if (calls > 0)
					{
						// Integer division truncates, so a totaltime of 1000 over 3 calls gives
						// 333.
						rowTotal["average"] = Convert.ToInt32(rowTotal["totaltime"].ToString()) / calls;
						dvCalledBy.RowFilter = "handle=" + handle.ToString();
						foreach (DataRow rowCalledBy in dvCalledBy.ToTable().Rows)
						{
							calledByTime += Convert.ToInt32(rowCalledBy["totaltime"]);
						}

						// Self time is total time minus the summed times of this handle's
						// called-by rows, floored at 0, and so is its average. Example: totaltime
						// 1000 with called-by rows of 300 and 200 gives totaltime_self 500. With
						// 4 calls it gives average_self 125.
						rowTotal["totaltime_self"] = Math.Truncate(Math.Max(0, Convert.ToDouble(rowTotal["totaltime"]) - calledByTime));
						rowTotal["average_self"] = Math.Truncate(Math.Max(0, Convert.ToDouble(rowTotal["totaltime"]) - calledByTime) / calls);
					}
					else
					{
						// Rows with no calls get zeros, which avoids a division by zero.
						rowTotal["average"] = 0;
						rowTotal["totaltime_self"] = 0;
						rowTotal["average_self"] = 0;

					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
		private void DisplayException(Exception ex)
		{
			// TargetSite names the method that threw.
			MessageBox.Show("The following Exception has occurred:\n\t" + ex.Message + "\nat the location\n\t" + ex.TargetSite,
				 "An Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		/// <summary>
		/// Replaces the numeric values in the total rows with display strings that use group
		/// separators, so 1234567 becomes "1,234,567" in an en-US culture. Zero values are left as
		/// they are, because "#,#" would format zero as an empty string.
		/// </summary>
		private void FormatRowValues(DataSet dataset)
		{
			try
			{
				if (dataset == null || dataset.Tables["total"].Rows.Count < 0)
				{
					throw new ArgumentNullException("The \"DataSet\" argument must be supplied.");
				}
				if (dataset == null)
				{
					throw new ArgumentOutOfRangeException("The \"DataSet\" must have records in it.");
				}

				foreach (DataRow row in dataset.Tables["total"].Rows)
				{
					if (Convert.ToInt32(row["totaltime"].ToString()) != 0)
					{
						row["totaltime"] = Convert.ToInt32(row["totaltime"].ToString()).ToString("#,#");
					}
					if (Convert.ToInt32(row["average"].ToString()) != 0)
					{
						row["average"] = Convert.ToInt32(row["average"].ToString()).ToString("#,#");
					}
					if (Convert.ToInt32(row["totaltime_self"].ToString()) != 0)
					{
						row["totaltime_self"] = Convert.ToInt32(row["totaltime_self"].ToString()).ToString("#,#");
					}
					if (Convert.ToInt32(row["average_self"].ToString()) != 0)
					{
						row["average_self"] = Convert.ToInt32(row["average_self"].ToString()).ToString("#,#");
					}
					if (Convert.ToInt32(row["calls"].ToString()) != 0)
					{
						row["calls"] = Convert.ToInt32(row["calls"].ToString()).ToString("#,#");
					}
					// An active row gets a "+" in front of its already formatted total time,
					// giving for example "+1,234".
					if (row["active"].ToString() != "0")
					{
						row["totaltime"] = "+" + row["totaltime"].ToString();
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
		private DataSet ReadXMLIntoDataset(string filename)
		{
			try
			{
				if (string.IsNullOrEmpty(filename))
				{
					throw new Exception("The \"filename\" argument must be supplied");
				}

				if (!System.IO.File.Exists(filename))
				{
					throw new FileNotFoundException("The specified file could not be found", filename);
				}

				using (DataSet dataSet1 = new DataSet())
				{
					foreach (DataTable dataTable in dataSet1.Tables)
					{
						dataTable.BeginLoadData();
					}

					dataSet1.ReadXml(filename);

					foreach (DataTable dataTable in dataSet1.Tables)
					{
						dataTable.EndLoadData();
					}

					// The two self-time columns are added as strings, so they can hold the numbers
					// BuildReportValues writes and, later, the formatted text.
					dataSet1.Tables["total"].Columns.Add("totaltime_self", Type.GetType("System.String"));
					dataSet1.Tables["total"].Columns.Add("average_self", Type.GetType("System.String"));

					// A report with no called-by element gets an empty table, so the called-by
					// filter still has a table and a handle column.
					if (dataSet1.Tables["called-by"] == null)
					{
						dataSet1.Tables.Add("called-by").Columns.Add("handle");
					}

					// Returns a copy because dataSet1 is disposed when the using block ends.
					return dataSet1.Copy();

				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		#endregion // Private Events & Methods
	}


}
