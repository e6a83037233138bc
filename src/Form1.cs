/*
 * Hosts the main window of the GPU benchmark application: a menu bar, a toolbar and a status strip
 * around a docking panel, where tool windows and data documents are shown. The constructor builds
 * the layout and registers the shared explorer, chart and property windows, whose references are
 * kept in Global. The menu items and toolbar buttons route to click handlers that create, open,
 * save or export a project. Other handlers open one document per form type, reusing an open
 * document when it is found by FindDocumentByType. On load the license is checked in the registry,
 * and the app may restart in trial mode. Once shown, the form fetches news and starts an
 * asynchronous version check. Closing runs through Global.SaveProject(true), which can cancel the
 * close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BenchStudioGpu2015.cz.quaneno.license;
using BenchStudioGpu2015.cz.quaneno.message;
using BenchStudioGpu2015.Properties;
using System.Net;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// Main MDI window that owns the dock panel and the status line; other code reaches it through
    /// Global, for example Global.GetForm1().SetStatusMessage.
    /// </summary>
    public class Form1 : Form
    {
        #region "Fields"

        /// <summary>
        /// Designer component container; Dispose releases it before the shared Global windows are
        /// released.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solutionExplorerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartExplorerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem testScenesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testSystemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testGPUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem aboutBenchStudioGpu2015ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newProjectToolStripButton;
        private System.Windows.Forms.ToolStripButton openProjectToolStripButton;
        private System.Windows.Forms.ToolStripButton saveProjectToolStripButton;
        private System.Windows.Forms.ToolStripSplitButton exportToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem exportChartsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton systemsToolStripButton;
        private System.Windows.Forms.ToolStripButton gpusToolStripButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Public, so code outside the form can show dock content in the main dock panel.
        /// </summary>
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanelMain;
        /// <summary>
        /// The single status label whose text SetStatusMessage and the export handler swap while
        /// long work runs.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel messageToolStripStatusLabel;
        /// <summary>
        /// Its button part opens the local tests; its drop-down offers both local and public tests.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton localTestsToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem globalTestsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton localScenesToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem globalScenesToolStripMenuItem;
        /// <summary>
        /// Starts disabled, like the matching toolbar button, until SetToolbarButtons enables it
        /// for an open project.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localTestsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalTestsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem localScenesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalScenesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem localTestsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem localScenesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pgbToolStripMenuItem;
        /// <summary>
        /// Hidden in the designer, so its click handler runs only if other code makes the button
        /// visible.
        /// </summary>
        private System.Windows.Forms.ToolStripButton userAccountToolStripButton;
        private System.Windows.Forms.ToolStripButton newsToolStripButton;
        private System.Windows.Forms.ToolStripButton commentToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newsToolStripMenuItem;

        #endregion

        #region "Constructors"

        public Form1()
        {
            // Must run first, because every statement below uses the menu items and dockPanelMain
            // that it creates.
            InitializeComponent();
            // Set Data directory
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName));

            // Replaces the designer texts with the lab name from Global, so the two menus and the
            // toolbar drop-downs always show the same caption.
            globalTestsToolStripMenuItem.Text = string.Format("Public Tests on {0}", Global.QUANENO_LAB_NAME);
            globalTestsToolStripMenuItem1.Text = string.Format("Public Tests on {0}", Global.QUANENO_LAB_NAME);
            globalScenesToolStripMenuItem.Text = string.Format("Public Test Scenes on {0}", Global.QUANENO_LAB_NAME);
            globalScenesToolStripMenuItem1.Text = string.Format("Public Test Scenes on {0}", Global.QUANENO_LAB_NAME);

            // Base title; the project handlers append " - " and the project name once a project is
            // loaded.
            this.Text = "Bench Studio GPU 2015";
            // Solution Explorer
            Global.solutionWnd = new frmSolutionExplorer();
            // Binds the explorer to the shared project data set, so rows that the project handlers
            // add or read appear without further wiring.
            Global.solutionWnd.projectBindingSource.DataSource = Global.projectDataSet.Project;
            Global.solutionWnd.testsBindingSource.DataSource = Global.projectDataSet.Tests;
            // Show then Hide registers the window with dockPanelMain at its default dock spot, so
            // a later Show() without a panel argument brings it back there.
            Global.solutionWnd.Show(dockPanelMain);
            Global.solutionWnd.Hide();
            // Chart explorer
            Global.chartsExplorerWnd = new frmChartExplorer();
            // Docks the chart explorer below the solution explorer and splits that pane in half
            // (0.5), so the solution window must be shown first.
            Global.chartsExplorerWnd.Show(Global.solutionWnd.Pane, DockAlignment.Bottom, 0.5);
            Global.chartsExplorerWnd.Hide();
            // Property window
            Global.propertyWnd = new frmProperties();
            // Same register-then-hide step as for the solution explorer, so the properties window
            // appears only when a project is created or opened.
            Global.propertyWnd.Show(dockPanelMain);
            Global.propertyWnd.Hide();
        }

        /// <summary>
        /// Disposes the shared tool windows after the form and sets their Global references to
        /// null, so code that tests those references sees them as gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (Global.solutionWnd != null)
            {
                Global.solutionWnd.Dispose();
                Global.solutionWnd = null;
            }
            if (Global.chartsExplorerWnd != null)
            {
                Global.chartsExplorerWnd.Dispose();
                Global.chartsExplorerWnd = null;
            }
            if (Global.propertyWnd != null)
            {
                Global.propertyWnd.Dispose();
                Global.propertyWnd = null;
            }
            if (Global.newsWnd != null)
            {
                // The news window is closed instead of disposed; closing a modeless form shown
                // with Show also disposes it.
                Global.newsWnd.Close();
                Global.newsWnd = null;
            }
        }

        /// <summary>
        /// Designer-built layout. Save, export and the three View window items start disabled until
        /// SetToolbarButtons enables them. Several menu items and toolbar buttons share one
        /// handler, so a change to a handler affects both. Dock panel portions of 320 (pixels) and
        /// 0.2 (a fraction) set the side widths, and the form starts maximized as an MDI container.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solutionExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.testsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localTestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalTestsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.testScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalScenesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.testSystemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testGPUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pgbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutBenchStudioGpu2015ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newProjectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openProjectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveProjectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.exportToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.exportChartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localTestsToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.localTestsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.globalTestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localScenesToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.localScenesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.globalScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.gpusToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.userAccountToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.commentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.messageToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanelMain = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.windowsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1211, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.saveProjectToolStripMenuItem,
            this.toolStripSeparator1,
            this.ExitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.fileToolStripMenuItem.Text = "FILE";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.LaunchSamplingTarget_8880;
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys) (((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | Keys.N)));
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.newProjectToolStripMenuItem.Text = "New project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripButton_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6529;
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys) (((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | Keys.O)));
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.openProjectToolStripMenuItem.Text = "Open project";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripButton_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Enabled = false;
            this.saveProjectToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.testsBindingNavigatorSaveItem_Image;
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys) (((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | Keys.S)));
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.saveProjectToolStripMenuItem.Text = "Save project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Close_16xLG;
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solutionExplorerToolStripMenuItem,
            this.chartExplorerToolStripMenuItem,
            this.propertiesWindowToolStripMenuItem,
            this.newsToolStripMenuItem,
            this.toolStripSeparator2,
            this.exportToolStripMenuItem,
            this.toolStripSeparator5,
            this.testsToolStripMenuItem,
            this.testScenesToolStripMenuItem,
            this.testSystemsToolStripMenuItem,
            this.testGPUsToolStripMenuItem,
            this.toolStripSeparator3,
            this.optionsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.viewToolStripMenuItem.Text = "VIEW";
            // 
            // solutionExplorerToolStripMenuItem
            // 
            this.solutionExplorerToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.solutionExplorerToolStripMenuItem.CheckOnClick = true;
            this.solutionExplorerToolStripMenuItem.Enabled = false;
            this.solutionExplorerToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.LaunchSamplingTarget_8880;
            this.solutionExplorerToolStripMenuItem.Name = "solutionExplorerToolStripMenuItem";
            this.solutionExplorerToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.solutionExplorerToolStripMenuItem.Text = "Solution Explorer";
            this.solutionExplorerToolStripMenuItem.Click += new System.EventHandler(this.solutionExplorerToolStripMenuItem_Click);
            // 
            // chartExplorerToolStripMenuItem
            // 
            this.chartExplorerToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.chartExplorerToolStripMenuItem.Enabled = false;
            this.chartExplorerToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Measure;
            this.chartExplorerToolStripMenuItem.Name = "chartExplorerToolStripMenuItem";
            this.chartExplorerToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.chartExplorerToolStripMenuItem.Text = "Chart Explorer";
            this.chartExplorerToolStripMenuItem.Click += new System.EventHandler(this.chartExplorerToolStripMenuItem_Click);
            // 
            // propertiesWindowToolStripMenuItem
            // 
            this.propertiesWindowToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.propertiesWindowToolStripMenuItem.Enabled = false;
            this.propertiesWindowToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.properties_16xLG;
            this.propertiesWindowToolStripMenuItem.Name = "propertiesWindowToolStripMenuItem";
            this.propertiesWindowToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.propertiesWindowToolStripMenuItem.Text = "Properties Window";
            this.propertiesWindowToolStripMenuItem.Click += new System.EventHandler(this.propertiesWindowToolStripMenuItem_Click);
            // 
            // newsToolStripMenuItem
            // 
            this.newsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.flag_16xMD;
            this.newsToolStripMenuItem.Name = "newsToolStripMenuItem";
            this.newsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.newsToolStripMenuItem.Text = "News";
            this.newsToolStripMenuItem.Click += new System.EventHandler(this.newsToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(171, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Enabled = false;
            this.exportToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.arrow_run_16xLG;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripSplitButton_ButtonClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(171, 6);
            // 
            // testsToolStripMenuItem
            // 
            this.testsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localTestsToolStripMenuItem,
            this.globalTestsToolStripMenuItem1});
            this.testsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.ThinkTimenode_8848;
            this.testsToolStripMenuItem.Name = "testsToolStripMenuItem";
            this.testsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.testsToolStripMenuItem.Text = "Tests";
            // 
            // localTestsToolStripMenuItem
            // 
            this.localTestsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.ThinkTimenode_8848;
            this.localTestsToolStripMenuItem.Name = "localTestsToolStripMenuItem";
            this.localTestsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.localTestsToolStripMenuItem.Text = "Private Local Tests";
            this.localTestsToolStripMenuItem.Click += new System.EventHandler(this.localTestsToolStripMenuItem_Click);
            // 
            // globalTestsToolStripMenuItem1
            // 
            this.globalTestsToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.VSNETWebServiceDynamicDiscovery_8215_16x;
            this.globalTestsToolStripMenuItem1.Name = "globalTestsToolStripMenuItem1";
            this.globalTestsToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.globalTestsToolStripMenuItem1.Text = "Public Tests on ";
            this.globalTestsToolStripMenuItem1.Click += new System.EventHandler(this.globalTestsToolStripMenuItem_Click);
            // 
            // testScenesToolStripMenuItem
            // 
            this.testScenesToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.testScenesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localScenesToolStripMenuItem,
            this.globalScenesToolStripMenuItem1});
            this.testScenesToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.scene;
            this.testScenesToolStripMenuItem.Name = "testScenesToolStripMenuItem";
            this.testScenesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.testScenesToolStripMenuItem.Text = "Test Scenes";
            // 
            // localScenesToolStripMenuItem
            // 
            this.localScenesToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.scene;
            this.localScenesToolStripMenuItem.Name = "localScenesToolStripMenuItem";
            this.localScenesToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.localScenesToolStripMenuItem.Text = "Private Local Test Scenes";
            this.localScenesToolStripMenuItem.Click += new System.EventHandler(this.localScenesToolStripMenuItem_Click);
            // 
            // globalScenesToolStripMenuItem1
            // 
            this.globalScenesToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.VSNETWebServiceDynamicDiscovery_8215_16x;
            this.globalScenesToolStripMenuItem1.Name = "globalScenesToolStripMenuItem1";
            this.globalScenesToolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.globalScenesToolStripMenuItem1.Text = "Public Test Scenes on";
            this.globalScenesToolStripMenuItem1.Click += new System.EventHandler(this.globalScenesToolStripMenuItem_Click);
            // 
            // testSystemsToolStripMenuItem
            // 
            this.testSystemsToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.testSystemsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Environment_16xLG;
            this.testSystemsToolStripMenuItem.Name = "testSystemsToolStripMenuItem";
            this.testSystemsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.testSystemsToolStripMenuItem.Text = "Test Systems";
            this.testSystemsToolStripMenuItem.Click += new System.EventHandler(this.systemsToolStripButton_Click);
            // 
            // testGPUsToolStripMenuItem
            // 
            this.testGPUsToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.testGPUsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.GPU2;
            this.testGPUsToolStripMenuItem.Name = "testGPUsToolStripMenuItem";
            this.testGPUsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.testGPUsToolStripMenuItem.Text = "Test GPUs";
            this.testGPUsToolStripMenuItem.Click += new System.EventHandler(this.gpusToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.optionsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.gear_16xLG;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.optionsToolStripMenuItem.Text = "Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeAllDocumentsToolStripMenuItem});
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.windowsToolStripMenuItem.Text = "WINDOW";
            // 
            // closeAllDocumentsToolStripMenuItem
            // 
            this.closeAllDocumentsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Close_6519;
            this.closeAllDocumentsToolStripMenuItem.Name = "closeAllDocumentsToolStripMenuItem";
            this.closeAllDocumentsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.closeAllDocumentsToolStripMenuItem.Text = "Close All Documents";
            this.closeAllDocumentsToolStripMenuItem.Click += new System.EventHandler(this.closeAllDocumentsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.pgbToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.toolStripSeparator4,
            this.aboutBenchStudioGpu2015ToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.helpToolStripMenuItem.Text = "HELP";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.Help;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(254, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // pgbToolStripMenuItem
            // 
            this.pgbToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.ActiveServerPage_asp__11272_16x_color;
            this.pgbToolStripMenuItem.Name = "pgbToolStripMenuItem";
            this.pgbToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.pgbToolStripMenuItem.Text = "Public Game Benchmarks Website";
            this.pgbToolStripMenuItem.Click += new System.EventHandler(this.pgbToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.comment_16xMD;
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.feedbackToolStripMenuItem.Text = "Send Feedback";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.commentToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(251, 6);
            // 
            // aboutBenchStudioGpu2015ToolStripMenuItem
            // 
            this.aboutBenchStudioGpu2015ToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.GPU2;
            this.aboutBenchStudioGpu2015ToolStripMenuItem.Name = "aboutBenchStudioGpu2015ToolStripMenuItem";
            this.aboutBenchStudioGpu2015ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.aboutBenchStudioGpu2015ToolStripMenuItem.Text = "About Bench Studio Gpu 2015";
            this.aboutBenchStudioGpu2015ToolStripMenuItem.Click += new System.EventHandler(this.aboutBenchStudioGpu2015ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripButton,
            this.openProjectToolStripButton,
            this.saveProjectToolStripButton,
            this.exportToolStripSplitButton,
            this.localTestsToolStripSplitButton,
            this.localScenesToolStripSplitButton,
            this.systemsToolStripButton,
            this.gpusToolStripButton,
            this.userAccountToolStripButton,
            this.commentToolStripButton,
            this.newsToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1211, 28);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newProjectToolStripButton
            // 
            this.newProjectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newProjectToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.LaunchSamplingTarget_8880;
            this.newProjectToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newProjectToolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.newProjectToolStripButton.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.newProjectToolStripButton.Name = "newProjectToolStripButton";
            this.newProjectToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.newProjectToolStripButton.Text = "toolStripButton2";
            this.newProjectToolStripButton.ToolTipText = "New project";
            this.newProjectToolStripButton.Click += new System.EventHandler(this.newProjectToolStripButton_Click);
            // 
            // openProjectToolStripButton
            // 
            this.openProjectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openProjectToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6529;
            this.openProjectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openProjectToolStripButton.Name = "openProjectToolStripButton";
            this.openProjectToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.openProjectToolStripButton.Text = "toolStripButton5";
            this.openProjectToolStripButton.ToolTipText = "Open project";
            this.openProjectToolStripButton.Click += new System.EventHandler(this.openProjectToolStripButton_Click);
            // 
            // saveProjectToolStripButton
            // 
            this.saveProjectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveProjectToolStripButton.Enabled = false;
            this.saveProjectToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.testsBindingNavigatorSaveItem_Image;
            this.saveProjectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveProjectToolStripButton.Name = "saveProjectToolStripButton";
            this.saveProjectToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.saveProjectToolStripButton.Text = "saveProjectToolStripButton";
            this.saveProjectToolStripButton.ToolTipText = "Save project";
            this.saveProjectToolStripButton.Click += new System.EventHandler(this.saveProjectToolStripButton_Click);
            // 
            // exportToolStripSplitButton
            // 
            this.exportToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportChartsToolStripMenuItem});
            this.exportToolStripSplitButton.Enabled = false;
            this.exportToolStripSplitButton.Image = global::BenchStudioGpu2015.Properties.Resources.arrow_run_16xLG;
            this.exportToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportToolStripSplitButton.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.exportToolStripSplitButton.Name = "exportToolStripSplitButton";
            this.exportToolStripSplitButton.Size = new System.Drawing.Size(72, 25);
            this.exportToolStripSplitButton.Text = "Export";
            this.exportToolStripSplitButton.ButtonClick += new System.EventHandler(this.exportToolStripSplitButton_ButtonClick);
            // 
            // exportChartsToolStripMenuItem
            // 
            this.exportChartsToolStripMenuItem.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.exportChartsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.arrow_run_16xLG;
            this.exportChartsToolStripMenuItem.Name = "exportChartsToolStripMenuItem";
            this.exportChartsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.exportChartsToolStripMenuItem.Text = "Export Charts With Dialog ...";
            this.exportChartsToolStripMenuItem.Click += new System.EventHandler(this.exportChartsToolStripMenuItem_Click);
            // 
            // localTestsToolStripSplitButton
            // 
            this.localTestsToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.localTestsToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localTestsToolStripMenuItem1,
            this.globalTestsToolStripMenuItem});
            this.localTestsToolStripSplitButton.Image = global::BenchStudioGpu2015.Properties.Resources.ThinkTimenode_8848;
            this.localTestsToolStripSplitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.localTestsToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.localTestsToolStripSplitButton.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.localTestsToolStripSplitButton.Name = "localTestsToolStripSplitButton";
            this.localTestsToolStripSplitButton.Size = new System.Drawing.Size(32, 25);
            this.localTestsToolStripSplitButton.Text = "toolStripSplitButton1";
            this.localTestsToolStripSplitButton.ToolTipText = "My Private Tests";
            this.localTestsToolStripSplitButton.ButtonClick += new System.EventHandler(this.localTestsToolStripMenuItem_Click);
            // 
            // localTestsToolStripMenuItem1
            // 
            this.localTestsToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.ThinkTimenode_8848;
            this.localTestsToolStripMenuItem1.Name = "localTestsToolStripMenuItem1";
            this.localTestsToolStripMenuItem1.Size = new System.Drawing.Size(286, 22);
            this.localTestsToolStripMenuItem1.Text = "Private Local Tests";
            this.localTestsToolStripMenuItem1.Click += new System.EventHandler(this.localTestsToolStripMenuItem_Click);
            // 
            // globalTestsToolStripMenuItem
            // 
            this.globalTestsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.VSNETWebServiceDynamicDiscovery_8215_16x;
            this.globalTestsToolStripMenuItem.Name = "globalTestsToolStripMenuItem";
            this.globalTestsToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.globalTestsToolStripMenuItem.Text = "Public Tests on PublicGameBenchmarks";
            this.globalTestsToolStripMenuItem.Click += new System.EventHandler(this.globalTestsToolStripMenuItem_Click);
            // 
            // localScenesToolStripSplitButton
            // 
            this.localScenesToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.localScenesToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localScenesToolStripMenuItem1,
            this.globalScenesToolStripMenuItem});
            this.localScenesToolStripSplitButton.Image = global::BenchStudioGpu2015.Properties.Resources.scene;
            this.localScenesToolStripSplitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.localScenesToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.localScenesToolStripSplitButton.Name = "localScenesToolStripSplitButton";
            this.localScenesToolStripSplitButton.Size = new System.Drawing.Size(34, 25);
            this.localScenesToolStripSplitButton.Text = "toolStripSplitButton1";
            this.localScenesToolStripSplitButton.ToolTipText = "Test scenes";
            this.localScenesToolStripSplitButton.ButtonClick += new System.EventHandler(this.localScenesToolStripMenuItem_Click);
            // 
            // localScenesToolStripMenuItem1
            // 
            this.localScenesToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.scene;
            this.localScenesToolStripMenuItem1.Name = "localScenesToolStripMenuItem1";
            this.localScenesToolStripMenuItem1.Size = new System.Drawing.Size(321, 22);
            this.localScenesToolStripMenuItem1.Text = "Private Local Test Scenes";
            this.localScenesToolStripMenuItem1.Click += new System.EventHandler(this.localScenesToolStripMenuItem_Click);
            // 
            // globalScenesToolStripMenuItem
            // 
            this.globalScenesToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.VSNETWebServiceDynamicDiscovery_8215_16x;
            this.globalScenesToolStripMenuItem.Name = "globalScenesToolStripMenuItem";
            this.globalScenesToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.globalScenesToolStripMenuItem.Text = "Public Test Scenes on GlobalGameBenchmarks";
            this.globalScenesToolStripMenuItem.Click += new System.EventHandler(this.globalScenesToolStripMenuItem_Click);
            // 
            // systemsToolStripButton
            // 
            this.systemsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.systemsToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Environment_16xLG;
            this.systemsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.systemsToolStripButton.Name = "systemsToolStripButton";
            this.systemsToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.systemsToolStripButton.Text = "toolStripButton2";
            this.systemsToolStripButton.ToolTipText = "Test systems";
            this.systemsToolStripButton.Click += new System.EventHandler(this.systemsToolStripButton_Click);
            // 
            // gpusToolStripButton
            // 
            this.gpusToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.gpusToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.GPU2;
            this.gpusToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gpusToolStripButton.Name = "gpusToolStripButton";
            this.gpusToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.gpusToolStripButton.Text = "toolStripButton3";
            this.gpusToolStripButton.ToolTipText = "GPUs";
            this.gpusToolStripButton.Click += new System.EventHandler(this.gpusToolStripButton_Click);
            // 
            // userAccountToolStripButton
            // 
            this.userAccountToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.userAccountToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.userAccountToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.user_16xLG;
            this.userAccountToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.userAccountToolStripButton.Name = "userAccountToolStripButton";
            this.userAccountToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.userAccountToolStripButton.Text = "toolStripButton1";
            this.userAccountToolStripButton.ToolTipText = "My account";
            this.userAccountToolStripButton.Visible = false;
            this.userAccountToolStripButton.Click += new System.EventHandler(this.userAccountToolStripButton_Click);
            // 
            // commentToolStripButton
            // 
            this.commentToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.commentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.commentToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.comment_16xMD;
            this.commentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.commentToolStripButton.Name = "commentToolStripButton";
            this.commentToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.commentToolStripButton.Text = "toolStripButton1";
            this.commentToolStripButton.ToolTipText = "Send Feedback";
            this.commentToolStripButton.Click += new System.EventHandler(this.commentToolStripButton_Click);
            // 
            // newsToolStripButton
            // 
            this.newsToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.newsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.flag_16xMD;
            this.newsToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsToolStripButton.Name = "newsToolStripButton";
            this.newsToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.newsToolStripButton.Text = "toolStripButton1";
            this.newsToolStripButton.ToolTipText = "News";
            this.newsToolStripButton.Click += new System.EventHandler(this.newsToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 459);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1211, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // messageToolStripStatusLabel
            // 
            this.messageToolStripStatusLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.messageToolStripStatusLabel.Name = "messageToolStripStatusLabel";
            this.messageToolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.messageToolStripStatusLabel.Text = "Ready";
            // 
            // dockPanelMain
            // 
            this.dockPanelMain.Dock = DockStyle.Fill;
            this.dockPanelMain.DockBackColor = SystemColors.Control;
            this.dockPanelMain.DockLeftPortion = 320;
            this.dockPanelMain.DockRightPortion = 0.2;
            this.dockPanelMain.Location = new System.Drawing.Point(0, 52);
            this.dockPanelMain.Name = "dockPanelMain";
            this.dockPanelMain.ShowDocumentIcon = true;
            this.dockPanelMain.Size = new System.Drawing.Size(1211, 407);
            var dockPanelSkin2 = new DockPanelSkin();
            var autoHideStripSkin1 = new AutoHideStripSkin();
            var dockPanelGradient1 = new DockPanelGradient();
            dockPanelGradient1.EndColor = SystemColors.ControlLight;
            dockPanelGradient1.StartColor = SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            var tabGradient1 = new TabGradient();
            tabGradient1.EndColor = SystemColors.Control;
            tabGradient1.StartColor = SystemColors.Control;
            tabGradient1.TextColor = SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new Font("Segoe UI", 9F);
            dockPanelSkin2.AutoHideStripSkin = autoHideStripSkin1;
            var dockPaneStripSkin2 = new DockPaneStripSkin();
            var dockPaneStripGradient2 = new DockPaneStripGradient();
            var tabGradient2 = new TabGradient();
            tabGradient2.EndColor = SystemColors.ControlLightLight;
            tabGradient2.StartColor = SystemColors.ControlLightLight;
            tabGradient2.TextColor = SystemColors.ControlText;
            dockPaneStripGradient2.ActiveTabGradient = tabGradient2;
            var dockPanelGradient2 = new DockPanelGradient();
            dockPanelGradient2.EndColor = SystemColors.Control;
            dockPanelGradient2.StartColor = SystemColors.Control;
            dockPaneStripGradient2.DockStripGradient = dockPanelGradient2;
            var tabGradient3 = new TabGradient();
            tabGradient3.EndColor = SystemColors.ControlLight;
            tabGradient3.StartColor = SystemColors.ControlLight;
            tabGradient3.TextColor = SystemColors.ControlText;
            dockPaneStripGradient2.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin2.DocumentGradient = dockPaneStripGradient2;
            dockPaneStripSkin2.TextFont = new Font("Segoe UI", 9F);
            var dockPaneStripToolWindowGradient1 = new DockPaneStripToolWindowGradient();
            var tabGradient4 = new TabGradient();
            tabGradient4.EndColor = SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = LinearGradientMode.Vertical;
            tabGradient4.StartColor = SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            var tabGradient5 = new TabGradient();
            tabGradient5.EndColor = SystemColors.Control;
            tabGradient5.StartColor = SystemColors.Control;
            tabGradient5.TextColor = SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            var dockPanelGradient3 = new DockPanelGradient();
            dockPanelGradient3.EndColor = SystemColors.ControlLight;
            dockPanelGradient3.StartColor = SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            var tabGradient6 = new TabGradient();
            tabGradient6.EndColor = SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = LinearGradientMode.Vertical;
            tabGradient6.StartColor = SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            var tabGradient7 = new TabGradient();
            tabGradient7.EndColor = Color.Transparent;
            tabGradient7.StartColor = Color.Transparent;
            tabGradient7.TextColor = SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin2.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin2.DockPaneStripSkin = dockPaneStripSkin2;
            this.dockPanelMain.Theme = new SkinTheme(dockPanelSkin2);
            this.dockPanelMain.TabIndex = 14;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 481);
            this.Controls.Add(this.dockPanelMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Form1";
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region "Event methods"

        #region Click events

        /// <summary>
        ///     New project
        /// </summary>
        private void newProjectToolStripButton_Click(object sender, EventArgs e)
        {
            // The dialog is disposed at the end of the block; its text boxes are read inside the
            // block, after OK.
            using (var frmNewProject = new frmNewProject())
            {
                // Cancelling the dialog skips all changes, but the focus call at the end still
                // runs.
                if (frmNewProject.ShowDialog(this) == DialogResult.OK)
                {
                    // SaveProject(true) returning false means the user chose not to continue, so
                    // the current project stays open.
                    if (!Global.SaveProject(true)) //true = ask for save
                    {
                        return;
                    }
                    // Clears the previous project before the new rows are added, so Project[0]
                    // below is the new project.
                    Global.CloseProject();
                    // Creates the chosen project folder when missing; CreateDirectory also builds
                    // any missing parent folders.
                    if (!Directory.Exists(frmNewProject.projectDirectoryTextBox.Text))
                    {
                        Directory.CreateDirectory(frmNewProject.projectDirectoryTextBox.Text);
                    }
                    // The scene name text box fills two columns, two columns get null, and the
                    // file name gets the ".bsx" extension, so typing "demo" stores "demo.bsx".
                    Global.projectDataSet.Project.AddProjectRow(frmNewProject.projectNameTextBox.Text,
                                                                frmNewProject.projectNoteTextBox.Text,
                                                                frmNewProject.IdScene,
                                                                frmNewProject.sceneNameTextBox.Text,
                                                                frmNewProject.sceneNameTextBox.Text,
                                                                null,
                                                                null,
                                                                frmNewProject.projectDirectoryTextBox.Text,
                                                                frmNewProject.projectFileNameTextBox.Text + ".bsx");

                    //Draw charts
                    Global.projectDataSet.Charts.AddChartsRow(
                        3,
                        Global.chartTypeDictionary[3].ChartName,
                        Global.chartTypeDictionary[3].IsLineChart,
                        false,
                        Settings.Default.ExportImageWidth,
                        Settings.Default.ExportImageHeight,
                        (int) Global.chartTypeDictionary[3].Sorting,
                        true);
                    // Adds a second default chart, taking its name, line style and sort order from
                    // entry 8 of chartTypeDictionary; the export size for both charts comes from
                    // the saved settings.
                    Global.projectDataSet.Charts.AddChartsRow(
                        8,
                        Global.chartTypeDictionary[8].ChartName,
                        Global.chartTypeDictionary[8].IsLineChart,
                        false,
                        Settings.Default.ExportImageWidth,
                        Settings.Default.ExportImageHeight,
                        (int) Global.chartTypeDictionary[8].Sorting,
                        true);

                    // Saves without asking, so the new project exists on disk right away.
                    Global.SaveProject(false);
                    // Marks every row unchanged after the save, so the fresh project starts with
                    // no pending edits.
                    Global.projectDataSet.AcceptChanges();

                    // Project[0] is the row added above, because CloseProject ran first.
                    this.Text = "Bench Studio GPU 2015 - " +
                                Global.projectDataSet.Project[0].ProjectName;

                    // Shows each tool window only if hidden; all three were registered in the
                    // constructor, so Show() puts them back at their dock spots.
                    if (Global.solutionWnd.IsHidden)
                    {
                        Global.solutionWnd.Show();
                    }

                    if (Global.chartsExplorerWnd.IsHidden)
                    {
                        Global.chartsExplorerWnd.Show();
                    }

                    if (Global.propertyWnd.IsHidden)
                    {
                        Global.propertyWnd.Show();
                    }
                }
            }
            // Runs whether or not a project was created, returning focus to the solution explorer.
            Global.solutionWnd.Focus();
        }

        /// <summary>
        ///     Open project
        /// </summary>
        private void openProjectToolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar button is disabled while the dialog and load run, and every path below
            // re-enables it, including the early return.
            openProjectToolStripButton.Enabled = false;
            using (var openProjectDialog = new OpenFileDialog())
            {
                openProjectDialog.Multiselect = false;
                // Starts browsing in the projects folder under the user's Documents folder.
                openProjectDialog.InitialDirectory =
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Global.PROJECTS_DIRECTORY);
                // The first filter entry (index 1, as FilterIndex counts from 1) limits the list
                // to .bsx files by default.
                openProjectDialog.Filter = "Bsx Files (.bsx)|*.bsx|All Files (*.*)|*.*";
                openProjectDialog.FilterIndex = 1;

                if (openProjectDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Gives the user a chance to save the current project; false aborts before
                    // anything is closed.
                    if (!Global.SaveProject(true)) //true = ask for save
                    {
                        openProjectToolStripButton.Enabled = true;
                        return;
                    }
                    // Empties the shared data set so ReadXml does not merge the file into rows of
                    // the old project.
                    Global.CloseProject();

                    try
                    {
                        // Loads the whole project file into the shared data set; a file that
                        // cannot be read as XML throws and lands in the catch below.
                        Global.projectDataSet.ReadXml(openProjectDialog.FileName);
                        // A readable file with no Project row is reported as damaged, and the
                        // title goes back to the base text.
                        if (Global.projectDataSet.Project.Count == 0)
                        {
                            MessageBox.Show(this,
                                            string.Format("File '{0}' has incorrect format or is damaged.",
                                                          openProjectDialog.FileName),
                                            "Bench Studio GPU 2015",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            this.Text = "Bench Studio GPU 2015";
                        }
                        else
                        {
                            // Marks the rows as loaded, not changed, so an immediate close does
                            // not count them as edits.
                            Global.projectDataSet.AcceptChanges();

                            this.Text = "Bench Studio GPU 2015 - " +
                                        Global.projectDataSet.Project[0].ProjectName;

                            if (Global.solutionWnd.IsHidden)
                            {
                                Global.solutionWnd.Show();
                            }
                            if (Global.chartsExplorerWnd.IsHidden)
                            {
                                Global.chartsExplorerWnd.Show();
                            }
                            if (Global.propertyWnd.IsHidden)
                            {
                                Global.propertyWnd.Show();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the exception text; the project stays closed, since CloseProject
                        // already ran.
                        MessageBox.Show(this,
                                        ex.Message,
                                        "Bench Studio GPU 2015",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
            }
            openProjectToolStripButton.Enabled = true;
            Global.solutionWnd.Focus();
        }

        /// <summary>
        ///     Save project
        /// </summary>
        private void saveProjectToolStripButton_Click(object sender, EventArgs e)
        {
            // Saves without a prompt; the button is enabled only while a project exists.
            Global.SaveProject(false);
        }

        /// <summary>
        ///     Export with last settings
        /// </summary>
        private void exportToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            // Keeps the status strip color so it can be restored after the export.
            Color colorBak = statusStrip1.BackColor;
            statusStrip1.BackColor = Color.Chocolate;
            messageToolStripStatusLabel.Text = @"Exporting ...";
            messageToolStripStatusLabel.ForeColor = SystemColors.Window;
            var progressBar = new ToolStripProgressBar();
            // The progress bar takes a quarter of the strip width, for example 1211 / 4 = 302
            // pixels on the designer-size strip.
            progressBar.Size = new Size(statusStrip1.Width/4, 12);
            progressBar.Margin = new Padding(10, 3, 1, 3);
            statusStrip1.Items.Add(progressBar);

            ExportCharts exportCharts = new ExportCharts();

            // Runs the export with the last saved settings, synchronously, reporting through the
            // temporary progress bar.
            exportCharts.Start(progressBar);
            exportCharts = null;

            // Removes the temporary bar and restores the strip color and text, then disposes the
            // bar, because it is no longer owned by the strip.
            statusStrip1.Items.Remove(progressBar);
            statusStrip1.BackColor = colorBak;
            messageToolStripStatusLabel.Text = @"Ready";
            messageToolStripStatusLabel.ForeColor = SystemColors.WindowText;
            progressBar.Dispose();
        }

        /// <summary>
        ///     Export with dialog
        /// </summary>
        private void exportChartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export with a dialog; the dialog collects the settings and runs the export itself.
            using (var frmExportCharts = new frmExportCharts())
            {
                frmExportCharts.ShowDialog(this);
            }
        }

        /// <summary>
        ///     Help
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the help page in the default browser through the shell.
            Process.Start("http://vendor.example/Windows/BenchStudio/BenchStudio.aspx");
        }

        /// <summary>
        ///     Options
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Options are edited in a modal dialog; no result is read back here.
            using (var frmOptions = new frmOptions())
            {
                frmOptions.ShowDialog(this);
            }
        }

        /// <summary>
        ///     PGB website
        /// </summary>
        private void pgbToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the public benchmarks news page in the default browser through the shell.
            Process.Start("http://www.vendor.example/lab/News.aspx");
        }

        /// <summary>
        ///     About box
        /// </summary>
        private void aboutBenchStudioGpu2015ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal about box, disposed at the end of the block.
            using (var frmAbout = new frmAbout())
            {
                frmAbout.ShowDialog(this);
            }
        }

        /// <summary>
        ///     News
        /// </summary>
        private async void newsToolStripButton_Click(object sender, EventArgs e)
        {
            // Works as a toggle: a missing or disposed news window is created, loaded with news
            // since Global.LastNewsDate and shown, and an open one is closed.
            if (Global.newsWnd == null || Global.newsWnd.IsDisposed)
            {
                Global.newsWnd = new frmNews();
                // The window is shown only after the await, so the user sees it already filled
                // with data.
                await Global.newsWnd.LoadData(Global.LastNewsDate);
                Global.newsWnd.Show(dockPanelMain);
            }
            else
            {
                Global.newsWnd.Close();
            }
        }

        /// <summary>
        ///     Send feedback
        /// </summary>
        private void commentToolStripButton_Click(object sender, EventArgs e)
        {
            // The feedback form sends the message itself and reports the outcome through
            // SenderResult.
            using (var frmFeedback = new frmFeedback())
            {
                if (frmFeedback.ShowDialog(this) == DialogResult.OK)
                {
                    // Only an OK close reports a result, success or failure; any other close shows
                    // nothing.
                    if (frmFeedback.SenderResult)
                    {
                        MessageBox.Show(this, "Your feedback was successfully sent",
                                        "Bench Studio GPU 2015",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, "Something went wrong. Your feedback was not sent.\nPlease try again later.",
                                        "Bench Studio GPU 2015",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the account by the user id, name and e-mail read from the registry in
        /// Form1_Load, and shows the first match or a not-found message.
        /// </summary>
        private void userAccountToolStripButton_Click(object sender, EventArgs e)
        {
            using (var licService = new LicenseService())
            {
                var users = licService.GetUserAccount(Global.IdUser, Global.UserName, Global.UserEmail);
                MessageBox.Show(this, users.Count > 0
                                        ? "User name: " + users[0]["UserName"] + "\nE-mail: " + users[0]["UserEmail"]
                                        : "No user account was found",
                                "Bench Studio GPU 2015",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        ///     Exit
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so the save prompt in Form1_Closing can still
            // cancel the exit.
            Application.Exit();
        }

        /// <summary>
        ///     Local tests
        /// </summary>
        private void localTestsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one local-tests document may exist; an open one is activated instead of loading
            // a second copy.
            IDockContent document = FindDocumentByType(typeof (frmTests));
            if (document == null)
            {
                // Sets the waiting message first; SetStatusMessage pumps messages so the text
                // paints before the synchronous LoadData blocks the UI.
                Global.GetForm1().SetStatusMessage(Color.DarkBlue, Color.White, Global.LOCAL_DB_WAITING);
                var frmTests = new frmTests();
                // LoadData returning false leaves nothing to show, so the form is disposed instead
                // of docked.
                if (frmTests.LoadData(0))
                {
                    frmTests.Show(dockPanelMain);
                }
                else
                {
                    frmTests.Dispose();
                }
                // Resets the status line on both the success and the failure path.
                Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText,
                                                   "Ready");
            }
            else
            {
                document.DockHandler.Activate();
            }
        }

        /// <summary>
        ///     Global tests
        /// </summary>
        private void globalTestsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDockContent document = FindDocumentByType(typeof (frmGlobalTests));
            if (document == null)
            {
                // The public-tests form loads nothing here and is told to open its scene selector
                // when first shown.
                var frmGlobalTests = new frmGlobalTests {ShowSceneSelectorOnStart = true};
                frmGlobalTests.Show(dockPanelMain);
            }
            else
            {
                document.DockHandler.Activate();
            }
        }

        /// <summary>
        ///     Local test scenes
        /// </summary>
        private void localScenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same single-instance, status-message and load-or-dispose pattern as the local tests
            // handler.
            IDockContent document = FindDocumentByType(typeof (frmTestScenes));
            if (document == null)
            {
                Global.GetForm1().SetStatusMessage(Color.DarkBlue, Color.White, Global.LOCAL_DB_WAITING);
                var frmTestScenes = new frmTestScenes();
                if (frmTestScenes.LoadData(0))
                {
                    frmTestScenes.Show(dockPanelMain);
                }
                else
                {
                    frmTestScenes.Dispose();
                }
                Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText,
                                                   "Ready");
            }
            else
            {
                document.DockHandler.Activate();
            }
        }

        /// <summary>
        ///     Global test scenes
        /// </summary>
        private async void globalScenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Scenes come from the web database asynchronously, so no blocking status message is
            // shown here.
            IDockContent document = FindDocumentByType(typeof (frmGlobalScenes));
            if (document == null)
            {
                var frmGlobalScenes = new frmGlobalScenes();
                // The form is docked only when the web load succeeds; otherwise it is disposed and
                // nothing appears.
                if (await frmGlobalScenes.LoadScenesFromWebDB(0))
                {
                    frmGlobalScenes.Show(dockPanelMain);
                }
                else
                {
                    frmGlobalScenes.Dispose();
                }
            }
            else
            {
                document.DockHandler.Activate();
            }
        }

        /// <summary>
        ///     Systems
        /// </summary>
        private void systemsToolStripButton_Click(object sender, EventArgs e)
        {
            // Same single-instance, status-message and load-or-dispose pattern as the local tests
            // handler, for test systems.
            IDockContent document = FindDocumentByType(typeof (frmTestSystems));
            if (document == null)
            {
                Global.GetForm1().SetStatusMessage(Color.DarkBlue, Color.White, Global.LOCAL_DB_WAITING);
                var frmTestSystems = new frmTestSystems();
                if (frmTestSystems.LoadData(0))
                {
                    frmTestSystems.Show(dockPanelMain);
                }
                else
                {
                    frmTestSystems.Dispose();
                }
                Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText,
                                                   "Ready");
            }
            else
            {
                document.DockHandler.Activate();
            }
        }

        /// <summary>
        ///     Graphics processing units
        /// </summary>
        private void gpusToolStripButton_Click(object sender, EventArgs e)
        {
            // Same pattern again, for the GPU list.
            IDockContent document = FindDocumentByType(typeof (frmTestGpus));
            if (document == null)
            {
                Global.GetForm1().SetStatusMessage(Color.DarkBlue, Color.White, Global.LOCAL_DB_WAITING);
                var frmTestGpus = new frmTestGpus();
                if (frmTestGpus.LoadData(0))
                {
                    frmTestGpus.Show(dockPanelMain);
                }
                else
                {
                    frmTestGpus.Dispose();
                }
                Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText,
                                                   "Ready");
            }
            else
            {
                document.DockHandler.Activate();
            }
        }

        /// <summary>
        ///     Solution explorer window
        /// </summary>
        private void solutionExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the window only when it is hidden; a visible window is left as it is.
            if (Global.solutionWnd.IsHidden)
            {
                Global.solutionWnd.Show();
            }
        }

        /// <summary>
        ///     Chart explorer window
        /// </summary>
        private void chartExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Brings back the hidden chart explorer at its registered spot under the solution
            // explorer.
            if (Global.chartsExplorerWnd.IsHidden)
            {
                Global.chartsExplorerWnd.Show();
            }
        }

        /// <summary>
        ///     Properties window
        /// </summary>
        private void propertiesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the properties window only when it is hidden; ActivatePropertyWnd also handles
            // auto-hide.
            if (Global.propertyWnd.IsHidden)
            {
                Global.propertyWnd.Show();
            }
        }

        /// <summary>
        ///     Window close all
        /// </summary>
        private void closeAllDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forms are gathered first and closed afterwards, because closing one can remove it
            // from dockPanelMain.Contents while that collection is being enumerated.
            var frmList = new List<Form>();
            foreach (IDockContent content in dockPanelMain.Contents)
            {
                Type frmType = content.DockHandler.Form.GetType();
                // The solution, property, chart and news windows stay open; every other dock
                // content is closed.
                if (frmType != typeof (frmSolutionExplorer) && frmType != typeof (frmProperties) &&
                    frmType != typeof (frmChartExplorer) && frmType != typeof (frmNews))
                {
                    frmList.Add(content.DockHandler.Form);
                }
            }
            foreach (Form frm in frmList)
            {
                frm.Close();
            }
        }

        #endregion

        #region Others events

        /// <summary>
        /// Form load
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)
        {
            // Frist check data			
            var license = new Licensing();

            // Creates the registry root keys on first run, so the reads below have keys to read.
            if (!license.AppRegRootExists)
            {
                license.CreateAppRegRootKeys();
            }

            string key = string.Empty;
            // On failure the out value holds the message that is shown; the keys are then
            // recreated for trial mode and the app restarts.
            if (!license.ValidateLicenseKey(out key))
            {
                MessageBox.Show(this, key, @"Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);

                license.CreateAppRegRootKeys();
                MessageBox.Show(@"The application has been switched to Trial mode", @"Bench Studio GPU 2015");
                license = null;
                Application.Restart();
                // Return is needed because Application.Restart only asks the app to end; code
                // after it would still run in this process.
                return;
            }

            // Copies the registry identity into Global, where the account, news and time-check
            // calls read it.
            Global.IdUser = license.GetIdUserReg;
            Global.UserName = license.GetUserNameReg;
            Global.UserEmail = license.GetUserEmailReg;
            Global.LastNewsDate = license.LastNewsDateReg;
            // The online time check runs only when the license says it is due and the app is not
            // in trial mode.
            if (license.IsTimeToCheck() && !Global.IsTrial)
            {
                switch (await license.TimeCheckAsync(Global.IdUser, Global.UserEmail))
                {
                    // A blocked account goes through the same reset: trial keys, notice, restart.
                    case Licensing.TimeCheckResultEnum.UserAcountBlocked:
                        MessageBox.Show(this,
                                        "Your account has been blocked\nThe new registration data have been sent to you by mail.",
                                        "Bench Studio GPU 2015",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        license.CreateAppRegRootKeys();
                        MessageBox.Show(@"The application has been switched to Trial mode", @"Bench Studio GPU 2015");
                        license = null;

                        Application.Restart();
                        return;
                    // An account the server cannot find is reset to trial in the same way.
                    case Licensing.TimeCheckResultEnum.UserAccountNotFound:
                        MessageBox.Show(this,
                                        "Your account has not been found.\nRe-activate the application.",
                                        "Bench Studio GPU 2015",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        license.CreateAppRegRootKeys();
                        MessageBox.Show(@"The application has been switched to Trial mode", @"Bench Studio GPU 2015");
                        license = null;

                        Application.Restart();
                        return;
                    // Any result not listed falls through, leaving the stored check value
                    // unchanged.
                    case Licensing.TimeCheckResultEnum.OK:
                        //Update last check date
                        TimeSpan dif = DateTime.Now - new DateTime(1, 1, 1);
                        // Stores the whole days since year 1 plus one, for example 1000.4 days
                        // becomes (int)1001.4 = 1001, which IsTimeToCheck can compare later.
                        license.LatTimeCheckReg = (int)(dif.TotalDays + 1);
                        break;
                }
            }
            license = null;
        }

        private async void Form1_Shown(object sender, EventArgs e)
        {
            // News
            TimeSpan dif = DateTime.Now - Global.LastNewsDate;
            // TimeSpan.Days counts whole days, so news is fetched only when at least 24 hours have
            // passed since LastNewsDate.
            if (dif.Days > 0)
            {
                var messaging = new Messaging();
                // Shows the web-database waiting message while the news request is awaited.
                Global.GetForm1().SetStatusMessage(Color.DarkGreen, Color.White, Global.GLOBAL_DB_WAITING);
                cz.quaneno.database.BenchStudioDataSet.NewsDataTable newsTable = await messaging.GetNewsAsync(Global.LastNewsDate);
                Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText,
                                                   "Ready");

                messaging = null;
                // A null or empty table opens no window; otherwise the already fetched table is
                // handed over, with no second download.
                if (newsTable != null && newsTable.Count > 0)
                {
                    // This assignment replaces Global.newsWnd, which the news button and Dispose
                    // use.
                    Global.newsWnd = new frmNews();
                    Global.newsWnd.LoadData(newsTable);
                    Global.newsWnd.Show(dockPanelMain);
                }
            }

            //Check new version
            Uri productCheckUrl = new Uri(Settings.Default.ProductCheckUrl);
            // The WebClient is not disposed here; the completion handler disposes it when the
            // download ends.
            var webclient1 = new WebClient();
            webclient1.DownloadStringCompleted += this.versionCheck_DownloadStringCompleted;
            // Returns at once; the result arrives in versionCheck_DownloadStringCompleted on the
            // UI thread.
            webclient1.DownloadStringAsync(productCheckUrl); 
        }

        /// <summary>
        /// SaveProject(true) lets the user save, discard or cancel; false keeps the form open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Global.SaveProject(true)) //true = ask for save
            {
                e.Cancel = true;
            }
        }

        private void versionCheck_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            // A failed download is dropped without a message, so startup is never interrupted.
            if (e.Error != null)
            {
                return;
            }

            string[] versionInfo = e.Result.Split(new[] {Environment.NewLine}, StringSplitOptions.None);
            if (versionInfo == null)
            {
                return;
            }

            if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() != versionInfo[0])
            {
                using (var frmNewVersionAvailable = new frmNewVersionAvailable())
                {
                    for (int i = 0; i <= versionInfo.Length - 1; i++)
                    {
                        if (i == 0)
                        {
                            continue;
                        }
                        if (i == 1)
                        {
                            // The link is kept in the label's Tag so the dialog can open it when
                            // the link is clicked.
                            frmNewVersionAvailable.downloadLinkLabel.Tag = versionInfo[1];
                        }
                        else
                        {
                            // Appends each remaining line with its own line break, rebuilding the
                            // what's-new text.
                            frmNewVersionAvailable.whatNewsTextBox.Text += versionInfo[i] + Environment.NewLine;
                        }
                    }
                    frmNewVersionAvailable.ShowDialog(this);
                }
            }
        }
        #endregion

        #endregion

        #region "Methods"

        #region Form

        /// <summary>
        ///     Set menu and buttons availability due to project state
        /// </summary>
        /// <param name="projectExist">Project exist boolValue</param>
        public void SetToolbarButtons(bool projectExist)
        {
            //project menu
            this.saveProjectToolStripButton.Enabled = projectExist;
            // The save, export and window items all follow the same flag, so none stays enabled
            // after a project closes.
            this.saveProjectToolStripMenuItem.Enabled = projectExist;
            this.exportToolStripSplitButton.Enabled = projectExist;
            this.exportToolStripMenuItem.Enabled = projectExist;
            //view menu
            this.solutionExplorerToolStripMenuItem.Enabled = projectExist;
            this.chartExplorerToolStripMenuItem.Enabled = projectExist;
            this.propertiesWindowToolStripMenuItem.Enabled = projectExist;
            // Also turns the chart explorer window itself on or off, not just the menu item that
            // shows it.
            Global.chartsExplorerWnd.Enabled = projectExist;
        }

        /// <summary>
        ///     Set Properties Wnd visible
        /// </summary>
        public void ActivatePropertyWnd()
        {
            // Shows the window if hidden, then slides it out when its pane is auto-hidden, because
            // Activate alone does not expand an auto-hide pane.
            if (Global.propertyWnd.IsHidden)
            {
                Global.propertyWnd.Show();
            }
            if (Global.propertyWnd.Pane.IsAutoHide)
            {
                dockPanelMain.ActiveAutoHideContent = Global.propertyWnd;
            }
            Global.propertyWnd.Activate();
        }

        /// <summary>
        ///     Find document in dockPanelMain by Type
        /// </summary>
        public IDockContent FindDocumentByType(Type type)
        {
            // Returns the first content whose form has exactly this type, so a derived form type
            // does not match; null means none is open.
            foreach (IDockContent content in dockPanelMain.Contents)
            {
                if (content.DockHandler.Form.GetType() == type)
                {
                    return content;
                }
            }
            return null;
        }

        /// <summary>
        /// Changes the whole strip's colors and its single label, and callers reset it by passing
        /// the default colors and "Ready".
        /// </summary>
        public void SetStatusMessage(Color bgColor, Color foreColor, string text)
        {
            statusStrip1.BackColor = bgColor;
            statusStrip1.ForeColor = foreColor;
            messageToolStripStatusLabel.Text = text;
            // DoEvents pumps pending window messages so the new colors and text paint before the
            // caller goes on with blocking work.
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion

        #endregion
    }
}
