/*
 * Collects a new project's scene and directory. A scene picked in the selector sets IdScene and
 * its name is remembered, and typing a different name resets IdScene to 0. Closing with OK
 * validates the required boxes through a shared handler, and the dialog stays open while any of
 * them is empty.
 */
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

        public frmNewProject()
        {
            InitializeComponent();
            // The default folder is the user's Documents folder joined with
            // Global.PROJECTS_DIRECTORY.
            projectDirectoryTextBox.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Global.PROJECTS_DIRECTORY);
        }

        private void sceneButton_Click(object sender, EventArgs e)
        {
            using (frmTestScenes fts = new frmTestScenes())
            {
                // The selector is shown only when LoadData reports true; otherwise the click does
                // nothing.
                if (fts.LoadData(IdScene))
                {
                    fts.SelectorWindow = true;
                    if (fts.ShowDialog(this) == DialogResult.OK && fts.Data != null)
                    {
                        // This is stored before the text box is filled, so the TextChanged this
                        // raises finds matching text and leaves IdScene alone.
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
                // ValidateChildren runs the children's Validating handlers, such as
                // TextBox_Validating; if any of them cancels, the close is cancelled.
                if (!this.ValidateChildren())
                {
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
            // Whitespace-only text counts as empty; with Tag "Name" the error reads "Name must not
            // be empty".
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
