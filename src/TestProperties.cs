/*
 * Presents one test row of a DataTable in a property grid. Each get reads a named column of the
 * wrapped DataRowView, and each setter commits through a BeginEdit/EndEdit pair. Values are either
 * parsed from their string form, unboxed directly, or converted, as with the HTML color string and
 * the short date. Source combines the local and global test ids into a label saying where the test
 * came from.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace BenchStudioGpu2015
{
    public class TestProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// The test row being shown. Nothing is cached, so each get reflects the row's current
        /// contents.
        /// </summary>
        private DataRowView _testDataRowView;

        public TestProperties(DataRowView dataRowView)
        {
            _testDataRowView = dataRowView;
        }

        #region Test

        [Category("Test properties"),
         Description("Gets the identification number of the test"),
         DisplayName("IdTest"),
         ReadOnly(true)]
        public int IdTest
        {
            get { return int.Parse(_testDataRowView["IdTest"].ToString()); }
        }

        [Category("Test properties"),
         Description("Gets or sets a name of the test")]
        public string TestName
        {
            get { return _testDataRowView["TestName"].ToString(); }
            set
            {
                this._testDataRowView.BeginEdit();
                this._testDataRowView["TestName"] = value;
                this._testDataRowView.EndEdit();
            }
        }

        [Category("Test properties"),
         Description("Gets or sets a name of the gpu"),
         ReadOnly(true)]
        public string GpuName
        {
            get { return _testDataRowView["GpuName"].ToString(); }
        }

        [Category("Chart properties"),
         Description("Gets or sets the legend name for all charts")]
        public string LegendText
        {
            get { return _testDataRowView["LegendText"].ToString(); }
            set
            {
                this._testDataRowView.BeginEdit();
                this._testDataRowView["LegendText"] = value;
                this._testDataRowView.EndEdit();
            }
        }

        [Category("Test properties"),
         Description("Gets or sets a price of the gpu")]
        public double GpuPrice
        {
            // This is a direct unboxing cast, so the GpuPrice column must hold a Double. A DBNull
            // cell throws InvalidCastException.
            get { return (double)_testDataRowView["GpuPrice"]; }
            set
            {
                this._testDataRowView.BeginEdit();
                this._testDataRowView["GpuPrice"] = value;
                this._testDataRowView.EndEdit();
            }
        }

        [Category("Chart properties"),
         Description("Gets or sets the color of the gpu for all charts")]
        public Color GpuColor
        {
            // The stored string is parsed by ColorTranslator.FromHtml, which reads back the
            // #RRGGBB form written by the setter.
            get { return System.Drawing.ColorTranslator.FromHtml(_testDataRowView["GpuColor"].ToString()); }
            set
            {
                // Only red, green and blue are written, as two uppercase hex digits each, and
                // alpha is dropped. For example, A=128, R=255, G=0, B=16 is stored as #FF0010 and
                // reads back fully opaque.
                string htmlColor = "#" + value.R.ToString("X2") + value.G.ToString("X2") + value.B.ToString("X2");

                this._testDataRowView.BeginEdit();
                this._testDataRowView["GpuColor"] = htmlColor;
                this._testDataRowView.EndEdit();
            }
        }

        [Category("Chart properties"),
         Description("Gets or sets the test visibility for all charts")]
        public bool Visible
        {
            // Unboxing requires a Boolean in the Visible column; DBNull throws
            // InvalidCastException.
            get { return (bool)_testDataRowView["Visible"]; }
            set
            {
                this._testDataRowView.BeginEdit();
                this._testDataRowView["Visible"] = value;
                this._testDataRowView.EndEdit();
            }
        }

        [Category("Test properties"),
         Description("Gets the tester name"),
         ReadOnly(true)]
        public string TesterName
        {
            get { return _testDataRowView["TesterName"].ToString(); }
        }

        [Category("Test properties"),
         Description("Gets the test date"),
         ReadOnly(true)]
        public string TestDate
        {
            // The stored value is turned into text, parsed again with the current culture and
            // shown as a short date, so any time part is dropped.
            get { return DateTime.Parse(_testDataRowView["TestDate"].ToString()).ToShortDateString(); }
        }

        [Category("Test properties"),
         Description("Gets the data file log with frametimes"),
         ReadOnly(true)]
        public string GpuDataFile
        {
            get { return _testDataRowView["GpuDataFile"].ToString(); }
        }

        #endregion

        #region Test scene

        [Category("Test scene"),
         Description("Gets the identification number of the scene"),
         DisplayName("Id Scene"),
         ReadOnly(true)]
        public int IdScene
        {
            get { return int.Parse(_testDataRowView["IdScene"].ToString()); }
        }

        [Category("Test scene"),
         Description("Gets the scene name"),
         ReadOnly(true)]
        public string SceneName
        {
            get { return _testDataRowView["SceneName"].ToString(); }
        }

        [Category("Test properties"),
         Description("Gets the source of the test"),
         ReadOnly(true)]
        public string Source
        {
            get
            {
                // Both ids are unboxed, so each column must hold an Int32 and not DBNull.
                int idTestLocal = (int)_testDataRowView["IdTestLocal"];
                int idTestGlobal = (int)_testDataRowView["IdTestGlobal"];

                // A positive local id wins even when a global id is also set. For example, local 3
                // with global 12 gives "Local database [Test #3]".
                if (idTestLocal > 0)
                {
                    return string.Format("Local database [Test #{0}]", idTestLocal);
                }

                // With local 0 and global 12, the text names the Global.QUANENO_LAB_NAME database
                // and test #12.
                if (idTestLocal == 0 && idTestGlobal > 0)
                {
                    return string.Format("{0} database [Test #{1}]", Global.QUANENO_LAB_NAME, idTestGlobal);
                }

                // This is reached for a negative local id whatever the global id, or for a local
                // id of 0 with a global id of 0 or less.
                return "Imported from file";
            }
        }

        #endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name, and only when a handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
