namespace EPRptPrn
{
	partial class AboutForm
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
			this.Label_Title = new System.Windows.Forms.Label();
			this.Label_Version = new System.Windows.Forms.Label();
			this.Label_Copyright = new System.Windows.Forms.Label();
			this.Label_Description = new System.Windows.Forms.Label();
			this.Button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Label_Title
			// 
			this.Label_Title.Location = new System.Drawing.Point(12, 12);
			this.Label_Title.Name = "Label_Title";
			this.Label_Title.Size = new System.Drawing.Size(320, 17);
			this.Label_Title.TabIndex = 0;
			// 
			// Label_Version
			// 
			this.Label_Version.Location = new System.Drawing.Point(12, 36);
			this.Label_Version.Name = "Label_Version";
			this.Label_Version.Size = new System.Drawing.Size(320, 17);
			this.Label_Version.TabIndex = 1;
			// 
			// Label_Copyright
			// 
			this.Label_Copyright.Location = new System.Drawing.Point(12, 60);
			this.Label_Copyright.Name = "Label_Copyright";
			this.Label_Copyright.Size = new System.Drawing.Size(320, 17);
			this.Label_Copyright.TabIndex = 2;
			// 
			// Label_Description
			// 
			this.Label_Description.Location = new System.Drawing.Point(12, 84);
			this.Label_Description.Name = "Label_Description";
			this.Label_Description.Size = new System.Drawing.Size(320, 34);
			this.Label_Description.TabIndex = 3;
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = new System.Drawing.Point(257, 126);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(75, 23);
			this.Button_OK.TabIndex = 4;
			this.Button_OK.Text = "&OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button_OK;
			this.ClientSize = new System.Drawing.Size(344, 161);
			this.Controls.Add(this.Label_Title);
			this.Controls.Add(this.Label_Version);
			this.Controls.Add(this.Label_Copyright);
			this.Controls.Add(this.Label_Description);
			this.Controls.Add(this.Button_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label Label_Title;
		private System.Windows.Forms.Label Label_Version;
		private System.Windows.Forms.Label Label_Copyright;
		private System.Windows.Forms.Label Label_Description;
		private System.Windows.Forms.Button Button_OK;
	}
}
