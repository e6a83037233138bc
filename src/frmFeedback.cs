using System;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
    public partial class frmFeedback : Form
    {
        /// <summary>
        /// True when the service took the feedback; read after the dialog closes with OK.
        /// </summary>
        public bool SenderResult { get; private set; }

        public frmFeedback()
        {
            InitializeComponent();

            emailTextBox.Text = Global.UserEmail;
            SetButtons();
        }

        private async void sendButton_Click(object sender, EventArgs e)
        {
            sendButton.Enabled = false;
            Cursor = Cursors.WaitCursor;

            SenderResult = await new Messaging().SendEmail(new[] { emailTextBox.Text.Trim() }, subjectTextBox.Text.Trim(), messageTextBox.Text);

            Cursor = Cursors.Default;
            DialogResult = DialogResult.OK;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void SetButtons()
        {
            // Nothing is sent without a sender address, a subject and a message.
            sendButton.Enabled = emailTextBox.Text.Trim().Length > 0 && subjectTextBox.Text.Trim().Length > 0 && messageTextBox.Text.Trim().Length > 0;
        }
    }
}
