namespace BenchStudioGpu2015 {
    partial class frmChart {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChart));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.templateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyAppearanceToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteAppearanceToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveTemplateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteTemplateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.templateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAppearanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteAppearanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.templateToolStripButton,
            this.copyAppearanceToolStripButton,
            this.pasteAppearanceToolStripButton,
            this.saveTemplateToolStripButton,
            this.deleteTemplateToolStripButton,
            this.refreshToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(710, 28);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // templateToolStripButton
            // 
            this.templateToolStripButton.CheckOnClick = true;
            this.templateToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.templateToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Template_514;
            this.templateToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.templateToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.templateToolStripButton.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.templateToolStripButton.Name = "templateToolStripButton";
            this.templateToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.templateToolStripButton.Text = "toolStripButton1";
            this.templateToolStripButton.ToolTipText = "Edit Template";
            this.templateToolStripButton.CheckedChanged += new System.EventHandler(this.templateToolStripButton_CheckedChanged);
            // 
            // copyAppearanceToolStripButton
            // 
            this.copyAppearanceToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyAppearanceToolStripButton.Enabled = false;
            this.copyAppearanceToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Copy_65241;
            this.copyAppearanceToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyAppearanceToolStripButton.Name = "copyAppearanceToolStripButton";
            this.copyAppearanceToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.copyAppearanceToolStripButton.Text = "toolStripButton1";
            this.copyAppearanceToolStripButton.ToolTipText = "Copy appearance";
            this.copyAppearanceToolStripButton.Click += new System.EventHandler(this.copyAppearanceToolStripButton_Click);
            // 
            // pasteAppearanceToolStripButton
            // 
            this.pasteAppearanceToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteAppearanceToolStripButton.Enabled = false;
            this.pasteAppearanceToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Paste_6520;
            this.pasteAppearanceToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteAppearanceToolStripButton.Name = "pasteAppearanceToolStripButton";
            this.pasteAppearanceToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.pasteAppearanceToolStripButton.Text = "toolStripButton1";
            this.pasteAppearanceToolStripButton.ToolTipText = "Paste appearance";
            this.pasteAppearanceToolStripButton.Click += new System.EventHandler(this.pasteAppearanceToolStripButton_Click);
            // 
            // saveTemplateToolStripButton
            // 
            this.saveTemplateToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveTemplateToolStripButton.Enabled = false;
            this.saveTemplateToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.testsBindingNavigatorSaveItem_Image;
            this.saveTemplateToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveTemplateToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveTemplateToolStripButton.Name = "saveTemplateToolStripButton";
            this.saveTemplateToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.saveTemplateToolStripButton.Text = "toolStripButton1";
            this.saveTemplateToolStripButton.ToolTipText = "Save Template";
            this.saveTemplateToolStripButton.Click += new System.EventHandler(this.saveTemplateToolStripButton_Click);
            // 
            // deleteTemplateToolStripButton
            // 
            this.deleteTemplateToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteTemplateToolStripButton.Enabled = false;
            this.deleteTemplateToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
            this.deleteTemplateToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteTemplateToolStripButton.Name = "deleteTemplateToolStripButton";
            this.deleteTemplateToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.deleteTemplateToolStripButton.Text = "toolStripButton1";
            this.deleteTemplateToolStripButton.ToolTipText = "Delete Template";
            this.deleteTemplateToolStripButton.Click += new System.EventHandler(this.deleteTemplateToolStripButton_Click);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.refreshToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.StandardRefresh_16xLG;
            this.refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripButton.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.refreshToolStripButton.Text = "toolStripButton1";
            this.refreshToolStripButton.ToolTipText = "Refresh chart";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.templateToolStripMenuItem,
            this.copyAppearanceToolStripMenuItem,
            this.pasteAppearanceToolStripMenuItem,
            this.saveTemplateToolStripMenuItem,
            this.deleteTemplateToolStripMenuItem,
            this.toolStripSeparator1,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 164);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // templateToolStripMenuItem
            // 
            this.templateToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Template_514;
            this.templateToolStripMenuItem.Name = "templateToolStripMenuItem";
            this.templateToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.templateToolStripMenuItem.Text = "Edit Template";
            this.templateToolStripMenuItem.Click += new System.EventHandler(this.templateToolStripMenuItem_Click);
            // 
            // copyAppearanceToolStripMenuItem
            // 
            this.copyAppearanceToolStripMenuItem.Enabled = false;
            this.copyAppearanceToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Copy_6524;
            this.copyAppearanceToolStripMenuItem.Name = "copyAppearanceToolStripMenuItem";
            this.copyAppearanceToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.copyAppearanceToolStripMenuItem.Text = "Copy Appearance";
            this.copyAppearanceToolStripMenuItem.Click += new System.EventHandler(this.copyAppearanceToolStripButton_Click);
            // 
            // pasteAppearanceToolStripMenuItem
            // 
            this.pasteAppearanceToolStripMenuItem.Enabled = false;
            this.pasteAppearanceToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Paste_6520;
            this.pasteAppearanceToolStripMenuItem.Name = "pasteAppearanceToolStripMenuItem";
            this.pasteAppearanceToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.pasteAppearanceToolStripMenuItem.Text = "Paste Appearance";
            this.pasteAppearanceToolStripMenuItem.Click += new System.EventHandler(this.pasteAppearanceToolStripButton_Click);
            // 
            // saveTemplateToolStripMenuItem
            // 
            this.saveTemplateToolStripMenuItem.Enabled = false;
            this.saveTemplateToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.testsBindingNavigatorSaveItem_Image;
            this.saveTemplateToolStripMenuItem.Name = "saveTemplateToolStripMenuItem";
            this.saveTemplateToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveTemplateToolStripMenuItem.Text = "Save Template";
            this.saveTemplateToolStripMenuItem.Click += new System.EventHandler(this.saveTemplateToolStripButton_Click);
            // 
            // deleteTemplateToolStripMenuItem
            // 
            this.deleteTemplateToolStripMenuItem.Enabled = false;
            this.deleteTemplateToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
            this.deleteTemplateToolStripMenuItem.Name = "deleteTemplateToolStripMenuItem";
            this.deleteTemplateToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.deleteTemplateToolStripMenuItem.Text = "Delete Template";
            this.deleteTemplateToolStripMenuItem.Click += new System.EventHandler(this.deleteTemplateToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.StandardRefresh_16xLG;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // frmChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(710, 406);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChart";
            this.Text = "frmChart";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChart_FormClosing);
            this.Enter += new System.EventHandler(this.frmChart_Enter);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripButton templateToolStripButton;
        private System.Windows.Forms.ToolStripButton saveTemplateToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteTemplateToolStripButton;
        private System.Windows.Forms.ToolStripButton copyAppearanceToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteAppearanceToolStripButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem templateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAppearanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteAppearanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
    }
}
