// Stand-in for the framework's System.Windows.Forms.DataVisualization.Charting: ChartSerializer, which saves and loads a chart's settings as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Writes the public read/write settings of the chart and of its titles, legends, chart areas
    /// (with axes) and series that differ from their defaults, as XML elements named after their
    /// classes. "Class.Property" patterns (with * wildcards) in SerializableContent and
    /// NonSerializableContent choose what is written and read; the more exact pattern wins.
    /// </summary>
    public class ChartSerializer
    {
        readonly Chart chart;
        SerializationContents content = SerializationContents.Default;
        bool snapshot;
        internal ChartSerializer(Chart chart) { this.chart = chart; }

        public bool IsResetWhenLoading { get; set; } = true;
        public string SerializableContent { get; set; } = "";
        public string NonSerializableContent { get; set; } = "";
        /// <summary>Setting the content clears both content patterns, as the framework's does.</summary>
        public SerializationContents Content
        {
            get => content;
            set { content = value; SerializableContent = ""; NonSerializableContent = ""; }
        }

        public void Save(string fileName) { using (var fs = File.Create(fileName)) Save(fs); }

        public void Save(Stream stream)
        {
            var root = new XElement("Chart");
            using (var defaults = new Chart()) Write(root, chart, defaults, "Chart");
            root.Save(stream);
        }

        public void Load(string fileName) { using (var fs = File.OpenRead(fileName)) Load(fs); }

        public void Load(Stream stream)
        {
            XElement root = XDocument.Load(stream).Root;
            if (IsResetWhenLoading)
                using (var defaults = new Chart())
                    foreach (PropertyInfo p in Props(typeof(Chart)))
                        if (!IsSerializable("Chart", p.Name)) continue;
                        else if (p.CanWrite && IsSimple(p.PropertyType)) p.SetValue(chart, p.GetValue(defaults));
                        else if (p.GetValue(chart) is IList list) list.Clear();
            Read(root, chart, "Chart");
            chart.Invalidate();
        }

        /// <summary>All settings but the data points, and the point counts: tells the chart when to repaint.</summary>
        internal string Snapshot()
        {
            snapshot = true;
            try
            {
                var root = new XElement("Chart");
                Write(root, chart, null, "Chart");
                return root + string.Join(",", chart.Series.Select(s => s.Points.Count));
            }
            catch (Exception) { return ""; }
            finally { snapshot = false; }
        }

        static IEnumerable<PropertyInfo> Props(Type t)
        {
            var flags = BindingFlags.Public | BindingFlags.Instance | (t == typeof(Chart) ? BindingFlags.DeclaredOnly : 0);
            return t.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0 && p.PropertyType != typeof(ChartSerializer));
        }

        static bool IsSimple(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(Color) || t == typeof(Font) || t == typeof(double[]);
        }

        static string ToText(object v)
        {
            if (v is double[] d) return string.Join(",", d.Select(x => x.ToString("R", CultureInfo.InvariantCulture)));
            return TypeDescriptor.GetConverter(v.GetType()).ConvertToInvariantString(v);
        }

        static object FromText(Type t, string s)
        {
            if (t == typeof(double[])) return s.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            return TypeDescriptor.GetConverter(t).ConvertFromInvariantString(s);
        }

        void Write(XElement e, object obj, object defaults, string cls)
        {
            foreach (PropertyInfo p in Props(obj.GetType()))
            {
                if (!IsSerializable(cls, p.Name)) continue;
                object v = p.GetValue(obj), d = defaults == null ? null : p.GetValue(defaults);
                if (p.CanWrite && IsSimple(p.PropertyType))
                {
                    bool same = v is double[] a && d is double[] b ? a.SequenceEqual(b) : Equals(v, d);
                    if (v != null && (defaults == null || !same)) e.SetAttributeValue(p.Name, ToText(v));
                }
                else if (v is IList list)
                {
                    var ce = new XElement(p.Name);
                    foreach (object item in list)
                    {
                        string ic = item.GetType().Name;
                        if (!Props(item.GetType()).Any(x => IsSerializable(ic, x.Name))) continue;
                        var ie = new XElement(ic);
                        Write(ie, item, defaults == null ? null : Activator.CreateInstance(item.GetType()), ic);
                        ce.Add(ie);
                    }
                    if (ce.HasElements) e.Add(ce);
                }
                else if (v != null && !p.CanWrite)
                {
                    var se = new XElement(p.Name);
                    Write(se, v, d, v.GetType().Name);
                    if (se.HasAttributes || se.HasElements) e.Add(se);
                }
            }
        }

        void Read(XElement e, object obj, string cls)
        {
            foreach (XAttribute at in e.Attributes())
            {
                PropertyInfo p = obj.GetType().GetProperty(at.Name.LocalName);
                // An attribute that names no writable property is skipped silently; the library's
                // serializer throws on unknown attributes unless its IsUnknownAttributeIgnored
                // flag is set.
                if (p != null && p.CanWrite && IsSimple(p.PropertyType) && IsSerializable(cls, p.Name))
                    p.SetValue(obj, FromText(p.PropertyType, at.Value));
            }
            foreach (XElement ce in e.Elements())
            {
                PropertyInfo p = obj.GetType().GetProperty(ce.Name.LocalName);
                // Unknown elements are likewise skipped here, where the library throws unless
                // IsUnknownAttributeIgnored is set.
                if (p == null || p.CanWrite || !IsSerializable(cls, p.Name)) continue;
                object v = p.GetValue(obj);
                if (v is IList list)
                {
                    Type t = v.GetType();
                    while (!t.IsGenericType) t = t.BaseType;
                    Type itemType = t.GetGenericArguments()[0];
                    foreach (XElement ie in ce.Elements())
                    {
                        if (!Props(itemType).Any(x => IsSerializable(itemType.Name, x.Name))) continue;
                        object item = IsResetWhenLoading ? null : list.OfType<ChartNamedElement>().FirstOrDefault(x => x.Name == (string)ie.Attribute("Name"));
                        bool isNew = item == null;
                        if (isNew) item = Activator.CreateInstance(itemType);
                        Read(ie, item, itemType.Name);
                        if (isNew) list.Add(item);
                    }
                }
                else if (v != null) Read(ce, v, v.GetType().Name);
            }
        }

        bool IsSerializable(string cls, string prop)
        {
            if (cls == "DataPoint" && (snapshot || (content & SerializationContents.Data) == 0)) return false;
            if (snapshot) return true;
            int ser = SerializableContent.Trim() == "" ? 2 : Score(SerializableContent, cls, prop);
            return ser > 0 && ser > Score(NonSerializableContent, cls, prop);
        }

        static int Score(string patterns, string cls, string prop)
        {
            int best = 0;
            foreach (string raw in patterns.Split(','))
            {
                string pat = raw.Trim();
                if (pat == "") continue;
                int dot = pat.IndexOf('.');
                int sc = Part(dot < 0 ? "*" : pat.Substring(0, dot), cls), sp = Part(pat.Substring(dot + 1), prop);
                if (sc > 0 && sp > 0) best = Math.Max(best, sc + sp);
            }
            return best;
        }

        static int Part(string pat, string name)
        {
            if (pat == name) return 2;
            return pat.Contains("*") && Regex.IsMatch(name, "^" + Regex.Escape(pat).Replace(@"\*", ".*") + "$") ? 1 : 0;
        }
    }
}
