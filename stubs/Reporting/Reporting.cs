// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), which is not served here.
// Only the members the program calls. It reads the .rdlc (RDL XML) and shows the report's
// title, each parameter's value and, for each row of the data source, the fields that the
// report's text boxes name (=Fields!Name.Value), labelled as the report labels them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>
        /// Stores a single value under the given name without checking it against the report's
        /// declared parameters, whereas the real LocalReport rejects a name that the report does
        /// not declare.
        /// </summary>
        public void SetParameters(ReportParameter parameter)
        {
            Parameters[parameter.Name] = parameter.Values.Count > 0 ? parameter.Values[0] : null;
        }

        /// <summary>
        /// The report as plain text: its headings (plain text boxes that label nothing), each
        /// parameter's value, then one block a data row with the fields its text boxes name.
        /// </summary>
        internal string Render()
        {
            XDocument doc = XDocument.Load(ReportPath);
            XNamespace ns = doc.Root.Name.Namespace;
            Regex fieldRx = new Regex(@"^=\s*Fields!(\w+)\.Value\s*$");
            Regex paramRx = new Regex(@"^=\s*Parameters!(\w+)\.Value\s*$");

            List<XElement> boxes = doc.Descendants(ns + "Textbox").ToList();
            HashSet<string> names = new HashSet<string>(boxes.Select(b => (string)b.Attribute("Name")));
            StringBuilder head = new StringBuilder();
            StringBuilder parameters = new StringBuilder();
            List<XElement> fields = new List<XElement>();

            foreach (XElement box in boxes)
            {
                string value = BoxValue(box, ns);
                string name = (string)box.Attribute("Name");
                if (string.IsNullOrEmpty(value)) continue;

                Match m = paramRx.Match(value);
                if (m.Success)
                {
                    string pv;
                    Parameters.TryGetValue(m.Groups[1].Value, out pv);
                    parameters.AppendLine(LabelOf(box, ns, m.Groups[1].Value).TrimEnd(':') + ": " + pv);
                }
                else if (fieldRx.IsMatch(value))
                    fields.Add(box);
                else if (!value.StartsWith("=") && !box.Ancestors(ns + "Tablix").Any() &&
                         !(name != null && name.EndsWith("Label") && names.Contains(name.Substring(0, name.Length - 5))))
                    head.AppendLine(value);
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(head).AppendLine();
            if (parameters.Length > 0)
                sb.Append(parameters).AppendLine();

            // Only the first data source is read and its Name is ignored, whereas the real control
            // binds each source to the report dataset of the same name.
            ReportDataSource source = DataSources.FirstOrDefault();
            if (source == null)
                return sb.ToString();

            foreach (object row in Rows(source.Value))
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                foreach (XElement box in fields)
                {
                    string field = fieldRx.Match(BoxValue(box, ns)).Groups[1].Value;
                    PropertyDescriptor pd = props.Find(field, true);
                    object v = pd == null ? null : pd.GetValue(row);
                    XElement format = box.Descendants(ns + "Format").FirstOrDefault();
                    string text = v == null || v == DBNull.Value ? ""
                        : format != null && v is IFormattable ? ((IFormattable)v).ToString(format.Value, null)
                        : Convert.ToString(v);
                    sb.AppendLine(LabelOf(box, ns, field).TrimEnd(':') + ": " + text);
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }

        private static IEnumerable Rows(object value)
        {
            if (value is IListSource)
                return ((IListSource)value).GetList();
            return value as IEnumerable ?? new object[0];
        }

        private static string BoxValue(XElement box, XNamespace ns)
        {
            return string.Concat(box.Descendants(ns + "Value").Select(v => v.Value)).Trim();
        }

        /// <summary>
        /// A field's label: the plain text box named as the field's box plus "Label", else the
        /// nearest plain cell before it in its table row, else its table column's header cell,
        /// else the field name.
        /// </summary>
        private static string LabelOf(XElement box, XNamespace ns, string field)
        {
            string name = (string)box.Attribute("Name");
            XElement label = box.Document.Descendants(ns + "Textbox").FirstOrDefault(t => (string)t.Attribute("Name") == name + "Label");
            if (label != null)
                return BoxValue(label, ns);

            XElement cell = box.Ancestors(ns + "TablixCell").FirstOrDefault();
            if (cell != null)
            {
                foreach (XElement c in cell.ElementsBeforeSelf(ns + "TablixCell").Reverse())
                {
                    string text = PlainText(c, ns);
                    if (text != null) return text;
                }
                int col = cell.ElementsBeforeSelf(ns + "TablixCell").Count();
                XElement body = cell.Ancestors(ns + "TablixBody").First();
                foreach (XElement r in body.Element(ns + "TablixRows").Elements(ns + "TablixRow"))
                {
                    XElement c = r.Element(ns + "TablixCells").Elements(ns + "TablixCell").ElementAtOrDefault(col);
                    string text = c == null ? null : PlainText(c, ns);
                    if (text != null) return text;
                }
            }
            return field;
        }

        private static string PlainText(XElement cell, XNamespace ns)
        {
            XElement tb = cell.Descendants(ns + "Textbox").FirstOrDefault();
            string text = tb == null ? null : BoxValue(tb, ns);
            return string.IsNullOrEmpty(text) || text.StartsWith("=") ? null : text;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox _text;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            _text = new TextBox();
            _text.Multiline = true;
            _text.ReadOnly = true;
            _text.ScrollBars = ScrollBars.Both;
            _text.WordWrap = false;
            _text.BackColor = Color.White;
            _text.Font = new Font(FontFamily.GenericMonospace, 9f);
            _text.Dock = DockStyle.Fill;
            Controls.Add(_text);
        }

        public LocalReport LocalReport { get; private set; }

        public void Reset()
        {
            LocalReport = new LocalReport();
            _text.Text = "";
        }

        /// <summary>
        /// The report is rendered at once on the calling thread as plain text, and any exception's
        /// message is put in the text box; the real viewer processes the report in the background
        /// and shows laid-out pages.
        /// </summary>
        public void RefreshReport()
        {
            try
            {
                _text.Text = LocalReport.Render().Replace("\r\n", "\n").Replace("\n", "\r\n");
            }
            catch (Exception ex)
            {
                _text.Text = ex.Message;
            }
        }
    }
}
