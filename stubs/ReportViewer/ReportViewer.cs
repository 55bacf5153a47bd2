// A plain stand-in for the report viewer control (Microsoft.Reporting.WinForms), which no registry
// here serves and Mono cannot run. It is no report renderer: RefreshReport shows the rows of the
// RDLC's data set in a read-only grid, one column per field that the RDLC declares, under the
// report's display name. No layout, expressions, paging, printing or export.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
	public class ReportDataSource
	{
		public string Name { get; set; }
		public object Value { get; set; }
	}

	public class LocalReport
	{
		private string reportEmbeddedResource;
		internal Assembly ResourceAssembly;

		public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
		public string DisplayName { get; set; }

		public string ReportEmbeddedResource
		{
			get { return reportEmbeddedResource; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				reportEmbeddedResource = value;
				ResourceAssembly = Assembly.GetCallingAssembly();
			}
		}
	}

	public class ReportViewer : UserControl
	{
		private readonly Label title = new Label();
		private readonly DataGridView grid = new DataGridView();

		public ReportViewer()
		{
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			title.Dock = DockStyle.Top;
			Controls.Add(grid);
			Controls.Add(title);
		}

		public LocalReport LocalReport { get; } = new LocalReport();
		/// <summary>
		/// Stored but never read in this stub; in the real control it shows or hides the document
		/// map button.
		/// </summary>
		public bool ShowDocumentMapButton { get; set; }

		public void RefreshReport()
		{
			string name = LocalReport.ReportEmbeddedResource;
			Stream stream = (name == null || LocalReport.ResourceAssembly == null) ? null
				: LocalReport.ResourceAssembly.GetManifestResourceStream(name);
			if (stream == null)
			{
				throw new FileNotFoundException("The report definition \"" + name + "\" is not an embedded resource of "
					+ LocalReport.ResourceAssembly + ".", name);
			}

			XDocument rdlc;
			using (stream)
			{
				rdlc = XDocument.Load(stream);
			}

			XNamespace ns = rdlc.Root.Name.Namespace;
			XElement dataSet = rdlc.Root.Element(ns + "DataSets").Element(ns + "DataSet");
			XElement[] fields = dataSet.Elements(ns + "Fields").Elements(ns + "Field").ToArray();
			DataTable table = new DataTable();
			foreach (XElement field in fields)
			{
				table.Columns.Add((string)field.Attribute("Name"));
			}

			ReportDataSource source = LocalReport.DataSources.FirstOrDefault(s => s.Name == (string)dataSet.Attribute("Name"));
			// A data source that was not supplied gives an empty grid here, where the real viewer
			// reports the missing data source instance.
			foreach (object item in (IEnumerable)source?.Value ?? new object[0])
			{
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
				table.Rows.Add(fields.Select(f => properties[(string)f.Element(ns + "DataField")]?.GetValue(item)).ToArray());
			}

			title.Text = LocalReport.DisplayName;
			grid.DataSource = table;
		}
	}
}
