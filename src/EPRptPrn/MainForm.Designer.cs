namespace EPRptPrn
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.totalBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.EPReporterDataSet = new EPReporterDataSet();
			this.calledbyBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.reportBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_FileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItem_RecentFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
			this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.StatusStrip = new System.Windows.Forms.StatusStrip();
			this.StatusLabel_Filename = new System.Windows.Forms.ToolStripStatusLabel();
			((System.ComponentModel.ISupportInitialize)(this.totalBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EPReporterDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calledbyBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// totalBindingSource
			// 
			this.totalBindingSource.DataMember = "total";
			this.totalBindingSource.DataSource = this.EPReporterDataSet;
			// 
			// EPReporterDataSet
			// 
			this.EPReporterDataSet.DataSetName = "EPReporterDataSet";
			this.EPReporterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// calledbyBindingSource
			// 
			this.calledbyBindingSource.DataMember = "calledby";
			this.calledbyBindingSource.DataSource = this.EPReporterDataSet;
			// 
			// reportBindingSource
			// 
			this.reportBindingSource.DataMember = "report";
			this.reportBindingSource.DataSource = this.EPReporterDataSet;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItem_File,
				this.ToolStripMenuItem_Help});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(708, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ToolStripMenuItem_File
			// 
			this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItem_FileOpen,
				this.toolStripSeparator2,
				this.ToolStripMenuItem_RecentFiles,
				this.toolStripSeparator1,
				this.ToolStripMenuItem_Exit});
			this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
			this.ToolStripMenuItem_File.Size = new System.Drawing.Size(35, 20);
			this.ToolStripMenuItem_File.Text = "&File";
			// 
			// ToolStripMenuItem_FileOpen
			// 
			this.ToolStripMenuItem_FileOpen.Name = "ToolStripMenuItem_FileOpen";
			this.ToolStripMenuItem_FileOpen.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItem_FileOpen.Text = "&Open";
			this.ToolStripMenuItem_FileOpen.Click += new System.EventHandler(this.ToolStripMenuItem_FileOpen_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(140, 6);
			// 
			// ToolStripMenuItem_RecentFiles
			// 
			this.ToolStripMenuItem_RecentFiles.Name = "ToolStripMenuItem_RecentFiles";
			this.ToolStripMenuItem_RecentFiles.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItem_RecentFiles.Text = "&Recent Files";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(140, 6);
			// 
			// ToolStripMenuItem_Exit
			// 
			this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
			this.ToolStripMenuItem_Exit.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItem_Exit.Text = "E&xit";
			this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_FileExit_Click);
			// 
			// ToolStripMenuItem_Help
			// 
			this.ToolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItem_About});
			this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
			this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(40, 20);
			this.ToolStripMenuItem_Help.Text = "&Help";
			// 
			// ToolStripMenuItem_About
			// 
			this.ToolStripMenuItem_About.Name = "ToolStripMenuItem_About";
			this.ToolStripMenuItem_About.Size = new System.Drawing.Size(114, 22);
			this.ToolStripMenuItem_About.Text = "&About";
			this.ToolStripMenuItem_About.Click += new System.EventHandler(this.ToolStripMenuItem_About_Click);
			// 
			// reportViewer1
			// 
			this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			reportDataSource1.Name = "EPReporterDataSet_total";
			reportDataSource1.Value = this.totalBindingSource;
			reportDataSource2.Name = "EPReporterDataSet_calledby";
			reportDataSource2.Value = this.calledbyBindingSource;
			reportDataSource3.Name = "EPReporterDataSet_report";
			reportDataSource3.Value = this.reportBindingSource;
			this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
			this.reportViewer1.LocalReport.DataSources.Add(reportDataSource3);
			this.reportViewer1.LocalReport.DisplayName = "EPReporter";
			this.reportViewer1.LocalReport.ReportEmbeddedResource = "EPRptPrn._Reports.Report_Summary.rdlc";
			this.reportViewer1.Location = new System.Drawing.Point(0, 24);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.ShowDocumentMapButton = false;
			this.reportViewer1.Size = new System.Drawing.Size(708, 333);
			this.reportViewer1.TabIndex = 2;
			// 
			// StatusStrip
			// 
			this.StatusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
			this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.StatusLabel_Filename});
			this.StatusStrip.Location = new System.Drawing.Point(0, 335);
			this.StatusStrip.Name = "StatusStrip";
			this.StatusStrip.Size = new System.Drawing.Size(708, 22);
			this.StatusStrip.TabIndex = 3;
			// 
			// StatusLabel_Filename
			// 
			this.StatusLabel_Filename.Name = "StatusLabel_Filename";
			this.StatusLabel_Filename.Size = new System.Drawing.Size(128, 17);
			this.StatusLabel_Filename.Text = "Filename:  None Selected";
			this.StatusLabel_Filename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(708, 357);
			this.Controls.Add(this.StatusStrip);
			this.Controls.Add(this.reportViewer1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "EP Report Printer";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.totalBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EPReporterDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calledbyBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FileOpen;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_About;
		private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
		private System.Windows.Forms.BindingSource totalBindingSource;
		private System.Windows.Forms.BindingSource reportBindingSource;
		private EPReporterDataSet EPReporterDataSet;
		private System.Windows.Forms.BindingSource calledbyBindingSource;
		private System.Windows.Forms.StatusStrip StatusStrip;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel_Filename;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_RecentFiles;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	}
}
