using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// Read-only view of one project test, opened from the Solution Explorer.
    /// </summary>
    public partial class frmTestNoEditable : DockContent
    {
        /// <summary>
        /// The project IdTest of the shown test.
        /// </summary>
        public int IdTest { get; private set; }

        public frmTestNoEditable()
        {
            InitializeComponent();
        }

        public void LoadDataFromProject(DataRowView testDataRowView)
        {
            IdTest = (int)testDataRowView["IdTest"];
            this.Text = this.TabText = testDataRowView["TestName"].ToString();

            listView1.BeginUpdate();
            listView1.Items.Clear();
            foreach (DataColumn column in testDataRowView.Row.Table.Columns)
                listView1.Items.Add(new ListViewItem(new string[] { column.ColumnName, testDataRowView[column.ColumnName].ToString() }));
            listView1.EndUpdate();
        }
    }
}
