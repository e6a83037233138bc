/*
 * Copies a global template set into the current project's Templates folder, or saves that folder
 * as a named global set, depending on SaveToGlobalTemplates. The sets are listed in an XML file in
 * the global Templates folder, read as a Name/Directory/DateCreated table and shown by
 * LoadTemplatesDir. Set the mode and call LoadTemplatesDir before showing the dialog, because the
 * OK close in FormClosing picks from that list, checks names against it, copies files and sets
 * Success.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
  public partial class frmTemplateExplorer : Form
  {
    private bool _saveToGlobalTemplates;

    public frmTemplateExplorer()
    {
      InitializeComponent();
    }

    /// <summary>
    /// True once template files have been copied (loaded into the project or saved as a set).
    /// </summary>
    public bool Success { get; private set; }

    /// <summary>
    /// False: the picked set is loaded into the project; true: the project's templates are
    /// saved as a set under the name given.
    /// </summary>
    public bool SaveToGlobalTemplates
    {
      get { return _saveToGlobalTemplates; }
      set
      {
        _saveToGlobalTemplates = value;
        Text = value ? "Save to Global Templates" : "Load Global Template";
        okButton.Text = value ? "Save" : "Load";
        nameLabel.Visible = value;
        nameTextBox.Visible = value;
      }
    }

    /// <summary>
    /// Folder of the global template sets in the program's data folder.
    /// </summary>
    private static string GlobalTemplatesDir
    {
      get { return Path.Combine(AppDomain.CurrentDomain.GetData("DataDirectory").ToString(), "Templates"); }
    }

    private static string ProjectTemplatesDir
    {
      // Reads the first Project row, so a project must be loaded.
      get { return Path.Combine(Global.projectDataSet.Project[0].ProjectDirectory, "Templates"); }
    }

    /// <summary>
    /// Reads the list of global template sets (Global.CHART_TEMPLATE_FILE) into the list view.
    /// </summary>
    public void LoadTemplatesDir()
    {
      templatesListView.Items.Clear();

      foreach (DataRow row in ReadTemplateList().Rows)
      {
        ListViewItem item = new ListViewItem(row["Name"].ToString());
        item.SubItems.Add(((DateTime)row["DateCreated"]).ToString());
        // The set's folder name, relative to GlobalTemplatesDir, later handed to LoadTemplate.
        item.Tag = row["Directory"].ToString();
        templatesListView.Items.Add(item);
      }
    }

    private static DataTable ReadTemplateList()
    {
      DataTable table = new DataTable("Template");
      table.Columns.Add("Name", typeof(string));
      table.Columns.Add("Directory", typeof(string));
      table.Columns.Add("DateCreated", typeof(DateTime));

      string file = Path.Combine(GlobalTemplatesDir, Global.CHART_TEMPLATE_FILE);
      // Without the file the table stays empty; the first successful save writes it, schema
      // included.
      if (File.Exists(file))
        table.ReadXml(file);

      return table;
    }

    /// <summary>
    /// Copies the files of the set in the given folder into the project's Templates folder.
    /// </summary>
    private bool LoadTemplate(string directory)
    {
      // Same-named project files are overwritten and others are kept; an empty or missing set
      // folder gives false.
      Success = CopyFiles(Path.Combine(GlobalTemplatesDir, directory), ProjectTemplatesDir) > 0;
      return Success;
    }

    /// <summary>
    /// Stores the project's Templates folder as a global set; a set of the same name is replaced.
    /// </summary>
    private bool SaveTemplate(string name)
    {
      DataTable table = ReadTemplateList();
      DataRow row = null;

      foreach (DataRow r in table.Rows)
        if (string.Equals(r["Name"].ToString(), name, StringComparison.OrdinalIgnoreCase))
          row = r;

      if (row == null)
      {
        // Each invalid file-name character becomes an underscore ("A:B" gives "A_B"), and
        // underscores are appended until no folder has that name, so a taken "A_B" gives "A_B_".
        string directory = string.Join("_", name.Split(Path.GetInvalidFileNameChars()));
        while (Directory.Exists(Path.Combine(GlobalTemplatesDir, directory)))
          directory += "_";

        row = table.Rows.Add(name, directory, DateTime.Now);
      }
      else
      {
        row["DateCreated"] = DateTime.Now;
      }

      string target = Path.Combine(GlobalTemplatesDir, row["Directory"].ToString());
      // The old folder is removed first so files no longer in the project do not remain in the
      // set.
      if (Directory.Exists(target))
        Directory.Delete(target, true);

      Success = CopyFiles(ProjectTemplatesDir, target) > 0;

      // The list is rewritten only when files were copied, so a new row for an empty set is not
      // stored.
      if (Success)
        table.WriteXml(Path.Combine(GlobalTemplatesDir, Global.CHART_TEMPLATE_FILE), XmlWriteMode.WriteSchema);

      return Success;
    }

    private static int CopyFiles(string sourceDir, string targetDir)
    {
      if (!Directory.Exists(sourceDir))
        return 0;

      Directory.CreateDirectory(targetDir);

      int count = 0;
      foreach (string file in Directory.GetFiles(sourceDir))
      {
        // Only top-level files are copied, overwriting any of the same name.
        File.Copy(file, Path.Combine(targetDir, Path.GetFileName(file)), true);
        count++;
      }
      return count;
    }

    private void templatesListView_SelectedIndexChanged(object sender, EventArgs e)
    {
      // In save mode, picking a listed set fills in its name, which leads to replacing that set.
      if (SaveToGlobalTemplates && templatesListView.SelectedItems.Count > 0)
        nameTextBox.Text = templatesListView.SelectedItems[0].Text;
    }

    private void templatesListView_DoubleClick(object sender, EventArgs e)
    {
      // Acts like the OK button, so the OK close path in FormClosing runs.
      okButton.PerformClick();
    }

    private void frmTemplateExplorer_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (DialogResult != DialogResult.OK)
        return;

      try
      {
        if (SaveToGlobalTemplates)
        {
          string name = nameTextBox.Text.Trim();

          if (name.Length == 0)
          {
            MessageBox.Show(this, "Enter the name of the template", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;
            return;
          }

          foreach (ListViewItem item in templatesListView.Items)
          {
            // Each case-insensitive match asks first; answering No leaves the dialog open for
            // another name.
            if (string.Equals(item.Text, name, StringComparison.OrdinalIgnoreCase) &&
                MessageBox.Show(this, string.Format("Template '{0}' already exists.\nDo you want to replace it?", name), Global.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
              e.Cancel = true;
              return;
            }
          }

          SaveTemplate(name);
        }
        else
        {
          if (templatesListView.SelectedItems.Count == 0)
          {
            MessageBox.Show(this, "Select a template", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;
            return;
          }

          LoadTemplate(templatesListView.SelectedItems[0].Tag.ToString());
        }
      }
      catch (Exception ex)
      {
        // The error is shown but the close goes on with OK, and Success stays as it was before the
        // failed copy.
        MessageBox.Show(this, ex.Message, Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
  }
}
