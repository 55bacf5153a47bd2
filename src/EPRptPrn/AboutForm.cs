using System;
using System.Reflection;
using System.Windows.Forms;

namespace EPRptPrn
{
	public partial class AboutForm : Form
	{
		public AboutForm()
		{
			InitializeComponent();

			Assembly assy = Assembly.GetExecutingAssembly();
			// Each of these attributes must be present, since a missing one gives null and reading
			// its property then throws.
			string title = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assy, typeof(AssemblyTitleAttribute))).Title;

			this.Text = "About " + title;
			this.Label_Title.Text = title;
			this.Label_Version.Text = "Version " + assy.GetName().Version.ToString();
			this.Label_Copyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assy, typeof(AssemblyCopyrightAttribute))).Copyright;
			this.Label_Description.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assy, typeof(AssemblyDescriptionAttribute))).Description;
		}
	}
}
