using System;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
    public partial class frmPublishQuestion : Form
    {
        public frmPublishQuestion(string message, bool publish)
        {
            InitializeComponent();

            messageLabel.Text = message;

            // The same dialog asks before publishing (true) and before removing (false).
            if (publish)
            {
                Text = string.Format("Publish Test on {0}", Global.QUANENO_LAB_NAME);
                okButton.Text = "Publish";
            }
            else
            {
                Text = string.Format("Remove Test from {0}", Global.QUANENO_LAB_NAME);
                okButton.Text = "Remove";
            }

            passwordLabel.Text = string.Format("Your {0} password:", Global.QUANENO_LAB_NAME);
            okButton.Enabled = false;
        }

        private void passwordTextBox_TextChanged(object sender, EventArgs e)
        {
            // The service needs the user's password, so an empty one cannot be confirmed.
            okButton.Enabled = passwordTextBox.Text.Length > 0;
        }
    }
}
