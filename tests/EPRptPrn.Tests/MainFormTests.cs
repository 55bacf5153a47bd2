/*
 * Drives MainForm's private handlers and helpers by reflection and reads its private controls back
 * the same way. Report tests check the DataTable that the viewer stub puts in its grid.
 * Settings.Default persists between tests, so the settings tests clear RecentFiles first and call
 * Reload to act as a new run.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using EPRptPrn.Properties;
using Xunit;

namespace EPRptPrn.Tests
{
	// The form is never shown: its Shown handler opens the modal open dialog.
	public class MainFormTests
	{
		/// <summary>
		/// Resolved against the test's base directory, so the sample must sit beside the test
		/// assembly.
		/// </summary>
		static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report_Sample.xml");

		/// <summary>
		/// Unwraps TargetInvocationException so a test sees the handler's own exception, such as
		/// FileNotFoundException, with its original stack.
		/// </summary>
		static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
			}
			catch (TargetInvocationException ex)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				// Never reached, because Throw always throws; the compiler still needs every path
				// to return or throw.
				throw;
			}
		}

		static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}

		static MainForm LoadedForm()
		{
			MainForm form = new MainForm();
			Call(form, "MainForm_Load", form, EventArgs.Empty);
			return form;
		}

		/// <summary>
		/// Records the file as opening it would, without reading it, and rebuilds the menu after
		/// each add.
		/// </summary>
		static void Open(MainForm form, string filename)
		{
			Call(form, "AddRecentFile", filename);
			Call(form, "AddRecentFilesMenuEntries");
		}

		static string[] RecentMenu(MainForm form)
		{
			return Field<ToolStripMenuItem>(form, "ToolStripMenuItem_RecentFiles").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
		}

		static DataTable Shown(MainForm form)
		{
			// Relies on the stub viewer holding exactly one DataGridView whose DataSource is the
			// table it built.
			return (DataTable)Field<Control>(form, "reportViewer1").Controls.OfType<DataGridView>().Single().DataSource;
		}

		[Fact]
		public void CreateReport_ShowsEachKindOfMethodsFiguresInTheViewer()
		{
			using (MainForm form = new MainForm())
			{
				Call(form, "CreateReport", Sample);

				DataTable shown = Shown(form);
				// Columns follow the RDLC's fields in declaration order.
				Assert.Equal(new[] { "name", "calls", "totaltime", "average", "totaltime_self", "average_self" },
					shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
				// Skips the name column; every cell is a string because the stub adds untyped
				// columns.
				string[] Row(string name) => shown.Rows.Cast<DataRow>().Single(r => (string)r["name"] == name).ItemArray.Skip(1).Cast<string>().ToArray();
				// Active, one called-by row: "+" on the grouped totaltime.
				Assert.Equal(new[] { "1", "+12,345", "12,345", "7,345", "7,345" }, Row("Sample.Program.Main"));
				// Two called-by rows are both taken off the self time.
				Assert.Equal(new[] { "4", "1,000", "250", "500", "125" }, Row("Sample.Parser.ReadLine"));
				// No called-by rows; the average is truncated.
				Assert.Equal(new[] { "3", "1,000", "333", "1,000", "333" }, Row("Sample.Parser.Split"));
				// Zero calls must give zero averages rather than a division error.
				Assert.Equal(new[] { "0", "0", "0", "0", "0" }, Row("Sample.Parser.Reset"));
				Assert.Equal("Profile Report:  " + Sample, Field<ToolStripStatusLabel>(form, "StatusLabel_Filename").Text);
			}
		}

		[Fact]
		public void CreateReport_ReportWithNoCalledBy_SelfTimeIsTotalTime()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "<report><total handle=\"1\" name=\"M\" calls=\"2\" totaltime=\"100\" average=\"0\" active=\"0\" /></report>");
			using (MainForm form = new MainForm())
			{
				Call(form, "CreateReport", file);
				// With no called-by rows the self time equals the total, so both averages are 100
				// / 2 = 50.
				Assert.Equal(new object[] { "M", "2", "100", "50", "100", "50" }, Shown(form).Rows[0].ItemArray);
			}
			File.Delete(file);
		}

		[Fact]
		public void CreateReport_MissingFile_ThrowsFileNotFound()
		{
			using (MainForm form = new MainForm())
			{
				Assert.Throws<FileNotFoundException>(() => Call(form, "CreateReport", Sample + ".missing"));
			}
		}

		[Fact]
		public void Closing_SavesBoundsAndRecentFiles_NextLoadRestoresThem()
		{
			Settings.Default.RecentFiles = null;
			using (MainForm form = LoadedForm())
			{
				Open(form, Sample);
				form.SetBounds(40, 60, 800, 450);
				// Called directly, the closing handler writes the bounds and recent files into
				// Settings; Reload then rereads the saved values.
				Call(form, "MainForm_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
			}
			Settings.Default.Reload();

			using (MainForm form = LoadedForm())
			{
				Assert.Equal(new System.Drawing.Rectangle(40, 60, 800, 450), form.Bounds);
				Assert.Equal(new[] { Sample }, RecentMenu(form));
			}

			// A saved width of 150 is not applied: the next load gives 715 by 390 instead.
			Settings.Default.Window_Width = 150;
			using (MainForm form = LoadedForm())
			{
				Assert.Equal(new System.Drawing.Size(715, 390), form.Size);
			}
		}

		[Fact]
		public void RecentFiles_NewestFirst_NoRepeats_FiveKept_DisabledWhenEmpty()
		{
			Settings.Default.RecentFiles = null;
			using (MainForm form = LoadedForm())
			{
				// With no saved list the Recent Files menu starts disabled.
				Assert.False(Field<ToolStripMenuItem>(form, "ToolStripMenuItem_RecentFiles").Enabled);

				foreach (string name in new[] { "a", "b", "c", "d", "e", "f" })
				{
					Open(form, name);
				}
				// Six opens keep only the newest five, so "a" is dropped.
				Assert.Equal(new[] { "f", "e", "d", "c", "b" }, RecentMenu(form));

				Open(form, "c");
				// Reopening "c" moves it to the front without a repeat, and "b" stays last.
				Assert.Equal(new[] { "c", "f", "e", "d", "b" }, RecentMenu(form));
				Assert.True(Field<ToolStripMenuItem>(form, "ToolStripMenuItem_RecentFiles").Enabled);
			}
		}

		[Fact]
		public void ImageBytes_EndWithTheImageData()
		{
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(3, 3))
			{
				// The four-byte chunk type sits eight bytes from the end, just before the
				// four-byte CRC.
				byte[] bytes = Garronix.UtilityClass.CreateByteArray_FromImage(bitmap);
				// An image made in memory is saved as PNG, which ends with its IEND chunk and CRC.
				Assert.Equal("IEND", System.Text.Encoding.ASCII.GetString(bytes, bytes.Length - 8, 4));
			}
		}

		[Fact]
		public void AboutBox_ShowsTitleAndVersion()
		{
			using (AboutForm about = new AboutForm())
			{
				string[] texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
				Assert.Contains("EP Report Printer", texts);
				// AboutForm builds the same text, since concatenation calls Version.ToString.
				Assert.Contains("Version " + typeof(AboutForm).Assembly.GetName().Version, texts);
			}
		}
	}
}
