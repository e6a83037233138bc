/*
 * Overwrites the about dialog's designer text with the app name, the assembly version and the
 * license state.
 */
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            productLabel.Text = Global.APP_NAME;
            versionLabel.Text = "Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // Trial status wins, so the user name shows only when not trial.
            licenseLabel.Text = Global.IsTrial ? "Trial version" : "Registered to: " + Global.UserName;
        }
    }
}
