namespace BenchStudioGpu2015
{
    partial class frmNews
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

        private void InitializeComponent()
        {
            this.newsElementHost = new System.Windows.Forms.Integration.ElementHost();
            this.newsListControl = new BenchStudioGpu2015.ucNewsList();
            this.SuspendLayout();
            // 
            // newsElementHost
            // 
            this.newsElementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newsElementHost.Location = new System.Drawing.Point(0, 0);
            this.newsElementHost.Name = "newsElementHost";
            this.newsElementHost.Size = new System.Drawing.Size(384, 561);
            this.newsElementHost.TabIndex = 0;
            ((System.Windows.Forms.Integration.ElementHost)this.newsElementHost).Child = (ucNewsList)this.newsListControl;
            // 
            // frmNews
            // 
            this.ClientSize = new System.Drawing.Size(384, 561);
            this.Controls.Add(this.newsElementHost);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.Name = "frmNews";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockRight;
            this.TabText = "News";
            this.Text = "News";
            this.ResumeLayout(false);
        }

        // Typed without WPF, so that Form1_Shown, which names this class, also runs under Mono
        // (it has no WPF); the news window itself is still made of WPF.
        private System.Windows.Forms.Control newsElementHost;
        private object newsListControl;
    }
}
