using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
    public partial class frmNewProject : Form
    {
        /// <summary>
        /// The scene picked with the local scenes selector; 0 when the scene name is typed by hand.
        /// </summary>
        public int IdScene { get; set; }

        private string _pickedSceneName = string.Empty;
        private string _lastProjectName = string.Empty;

        public frmNewProject()
        {
            InitializeComponent();
            projectDirectoryTextBox.Text = DefaultDirectory(string.Empty);
        }

        private static string DefaultDirectory(string projectName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "MyBenchProjects", projectName);
        }

        /// <summary>
        /// Folder and file name follow the project name as long as they were not changed by hand.
        /// </summary>
        private void projectNameTextBox_TextChanged(object sender, EventArgs e)
        {
            string name = projectNameTextBox.Text.Trim();
            if (projectDirectoryTextBox.Text == DefaultDirectory(_lastProjectName))
                projectDirectoryTextBox.Text = DefaultDirectory(name);
            if (projectFileNameTextBox.Text == _lastProjectName)
                projectFileNameTextBox.Text = name;
            _lastProjectName = name;
        }

        private void sceneButton_Click(object sender, EventArgs e)
        {
            using (frmTestScenes fts = new frmTestScenes())
            {
                if (fts.LoadData(IdScene))
                {
                    fts.SelectorWindow = true;
                    if (fts.ShowDialog(this) == DialogResult.OK && fts.Data != null)
                    {
                        _pickedSceneName = fts.Data["SceneName"].ToString();
                        sceneNameTextBox.Text = _pickedSceneName;
                        IdScene = int.Parse(fts.Data["IdScene"].ToString());
                    }
                }
            }
        }

        private void sceneNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (sceneNameTextBox.Text != _pickedSceneName)
                IdScene = 0;
        }

        private void directoryButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                d.SelectedPath = projectDirectoryTextBox.Text;
                if (d.ShowDialog(this) == DialogResult.OK)
                    projectDirectoryTextBox.Text = d.SelectedPath;
            }
        }

        private void frmNewProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (!this.ValidateChildren())
                {
                    e.Cancel = true;
                }
                else if (projectFileNameTextBox.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    this.errorProvider1.SetError(projectFileNameTextBox, "File name contains invalid characters");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shared by the required text boxes; each carries its field caption in Tag.
        /// </summary>
        private void TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (string.IsNullOrEmpty(tb.Text.Trim()))
            {
                this.errorProvider1.SetError(tb, tb.Tag.ToString() + " must not be empty");
                e.Cancel = true;
            }
            else
            {
                this.errorProvider1.SetError(tb, "");
            }
        }
    }
}
