/*
 * Dockable properties window; InitializeComponent builds its property grid.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace BenchStudioGpu2015
{
    public partial class frmProperties : DockContent
    {
        public frmProperties()
        {
            InitializeComponent();
        }
    }
}
