/*
 * Exposes one chart row of a DataTable to a property grid. Each property reads a named column of
 * the wrapped DataRowView on every access, and each setter commits through BeginEdit/EndEdit.
 * Integer and boolean columns are read by parsing their string form, so an empty or DBNull cell
 * throws FormatException. The export width and height setters drop out-of-range values without
 * error, and changing DataSorting raises ChartSortingChanged.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace BenchStudioGpu2015
{
    public class ChartProperties
    {
        /// <summary>
        /// The row this object reads and writes. Nothing is cached, so changes made elsewhere to
        /// the row show on the next get.
        /// </summary>
        protected DataRowView _chartDataRowView;

        public ChartProperties(DataRowView chartDataRowView)
        {
            _chartDataRowView = chartDataRowView;
        }

        /// <summary>
        /// Browsable(false) hides this from the property grid, so only the chart columns are
        /// listed.
        /// </summary>
        [Browsable(false)]
        public DataRowView ChartDataRowView
        {
            get { return _chartDataRowView; }
        }

        [Category("Chart properties"),
         Description("Gets the identification number of the chart"),
         ReadOnly(true)]
        public int IdChart
        {
            get { return int.Parse(_chartDataRowView["IdChart"].ToString()); }
        }

        [Category("Chart properties"),
         Description("Gets the chart name"),
         ReadOnly(true)]
        public string ChartName
        {
            get { return _chartDataRowView["ChartName"].ToString(); }
        }

        [Category("Chart properties"),
         Description("Gets or sets enable property for rendering the chart")]
        public bool Enable
        {
            get { return bool.Parse(_chartDataRowView["Enable"].ToString()); }

            set
            {
                // Pairing BeginEdit with EndEdit commits the new value to the row at once, instead
                // of leaving a pending edit on the view.
                _chartDataRowView.BeginEdit();
                _chartDataRowView["Enable"] = value;
                _chartDataRowView.EndEdit();
            }
        }

        [Category("Custom export resolution"),
         Description("Enable/disable export to a custom resolution for rendering the chart")]
        public bool EnableCustomResolution
        {
            get { return bool.Parse(_chartDataRowView["CustomResolution"].ToString()); }

            set
            {
                _chartDataRowView.BeginEdit();
                _chartDataRowView["CustomResolution"] = value;
                _chartDataRowView.EndEdit();
            }
        }

        [Category("Custom export resolution"),
         Description("Gets or sets custom export width of the chart")]
        public int CustomExportWidth
        {
            get { return int.Parse(_chartDataRowView["CustomWidth"].ToString()); }

            set
            {
                // Values outside 300 to 10000 inclusive are ignored silently and the old value
                // stays. For example, 299 is dropped, while 300 and 10000 are stored.
                if (value < 300 || value > 10000)
                {
                    return;
                }

                _chartDataRowView.BeginEdit();
                _chartDataRowView["CustomWidth"] = value;
                _chartDataRowView.EndEdit();
            }
        }

        [Category("Custom export resolution"),
         Description("Gets or sets custom export hight of the chart")]
        public int CustomExportHight
        {
            get { return int.Parse(_chartDataRowView["CustomHeight"].ToString()); }

            set
            {
                // The same inclusive 300 to 10000 limit as the width applies.
                if (value < 300 || value > 10000)
                {
                    return;
                }

                _chartDataRowView.BeginEdit();
                _chartDataRowView["CustomHeight"] = value;
                _chartDataRowView.EndEdit();
            }
        }

        [Category("Chart properties"),
         Description("Gets or sets a sort property for rendering the chart")]
        public ChartSorting DataSorting
        {
            // Unboxing requires the Sorting column to hold an Int32; any other stored type throws
            // InvalidCastException.
            get { return (ChartSorting)(int)_chartDataRowView["Sorting"]; }

            set
            {
                // Returning on an unchanged value keeps ChartSortingChanged from firing when the
                // grid reassigns the same option.
                if (DataSorting == value)
                {
                    return;
                }

                _chartDataRowView.BeginEdit();
                _chartDataRowView["Sorting"] = (int)value;
                _chartDataRowView.EndEdit();

                // The event is raised only after EndEdit, so handlers read the committed sort
                // value.
                if (ChartSortingChanged != null)
                {
                    ChartSortingChanged(this, new EventArgs());
                }
            }
        }

        public event EventHandler ChartSortingChanged;
    }
}
