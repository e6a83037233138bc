/*
 * Edits application settings through controls bound to them, so each change is written straight
 * into the settings object. Picking a tree node switches the tab, and the tab change retitles the
 * header. Closing with OK saves the settings; any other close reloads them, dropping edits and
 * resets.
 */
using System;
using System.Windows.Forms;

namespace BenchStudioGpu2015;

public partial class frmOptions : Form
{
    public frmOptions()
    {
        InitializeComponent();

        imageFormatsComboBox.DataSource = new BindingSource(Global.imgFormatList, null);
        imageFormatsComboBox.DisplayMember = "Value";
        imageFormatsComboBox.ValueMember = "Key";
        // SelectedValue carries the format's key from Global.imgFormatList into ExportImageType.
        imageFormatsComboBox.DataBindings.Add("SelectedValue", BenchStudioGpu2015.Properties.Settings.Default, "ExportImageType", true, DataSourceUpdateMode.OnPropertyChanged);
        treeView1.Nodes[0].Expand();
        treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];

        imageFormatsComboBox.Enabled = !Global.IsTrial;
        imageWidthNumericUpDown.Enabled = !Global.IsTrial;
        imageHeightNumericUpDown.Enabled = !Global.IsTrial;
    }

    private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (DialogResult == DialogResult.OK)
            BenchStudioGpu2015.Properties.Settings.Default.Save();
        else
            BenchStudioGpu2015.Properties.Settings.Default.Reload();
    }

    private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        treeView1.SelectedNode = e.Node;
    }

    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // Group nodes such as Calculations carry no Tag and leave the tab as is; a Tag such as "3"
        // selects the Performance index tab.
        if (e.Node.Tag != null)
            tabControl1.SelectTab(int.Parse(e.Node.Tag.ToString()));
    }

    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
        titleLabel.Text = tabControl1.SelectedTab.Text;
    }

    private void restoreButton_Click(object sender, EventArgs e)
    {
        BenchStudioGpu2015.Properties.Settings.Default.Reset();
    }
}
