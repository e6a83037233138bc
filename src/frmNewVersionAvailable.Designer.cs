using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
	public class frmNewVersionAvailable : Form
	{
		private Label label1;
		private IContainer components;
		public LinkLabel downloadLinkLabel;
		public TextBox whatNewsTextBox;

		public frmNewVersionAvailable()
		{
			InitializeComponent();
		}

		void downloadLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(downloadLinkLabel.Tag.ToString());
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing && (this.components != null))) {
				this.components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.label1 = new Label();
			this.downloadLinkLabel = new LinkLabel();
			this.whatNewsTextBox = new TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(3, 14);
			this.label1.Name = "label1";
			this.label1.Size = new Size(355, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "A new version of Bench Studio Gpu is available for download!";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// downloadLinkLabel
			// 
			this.downloadLinkLabel.Cursor = Cursors.Hand;
			this.downloadLinkLabel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.downloadLinkLabel.Location = new Point(24, 37);
			this.downloadLinkLabel.Name = "downloadLinkLabel";
			this.downloadLinkLabel.Size = new Size(308, 23);
			this.downloadLinkLabel.TabIndex = 1;
			this.downloadLinkLabel.TabStop = true;
			this.downloadLinkLabel.Text = "DOWNLOAD PAGE";
			this.downloadLinkLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.downloadLinkLabel.LinkClicked += downloadLinkLabel_LinkClicked;
			// 
			// whatNewsTextBox
			// 
			this.whatNewsTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.whatNewsTextBox.Location = new Point(27, 77);
			this.whatNewsTextBox.Multiline = true;
			this.whatNewsTextBox.Name = "whatNewsTextBox";
			this.whatNewsTextBox.ReadOnly = true;
			this.whatNewsTextBox.ScrollBars = ScrollBars.Vertical;
			this.whatNewsTextBox.Size = new Size(305, 66);
			this.whatNewsTextBox.TabIndex = 2;
			// 
			// frmNewVersionAvailable
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.ClientSize = new Size(360, 155);
			this.Controls.Add(this.whatNewsTextBox);
			this.Controls.Add(this.downloadLinkLabel);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNewVersionAvailable";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Upgrade!";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
