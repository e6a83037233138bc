// Stand-in for the framework's System.Windows.Forms.DataVisualization.Charting: how the Chart control paints titles, legends, chart areas, axes and series.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public partial class Chart
    {
        static readonly Color[] Palette = new[] { "#418CF0", "#FCB441", "#E0400A", "#056492", "#BFBFBF", "#1A3B69", "#FFE382", "#129CDD", "#CA6B4B", "#005CDB", "#F3D288", "#506381", "#F1B9A8", "#E0830A", "#7893BE" }.Select(ColorTranslator.FromHtml).ToArray();
        /// <summary>
        /// Only these keywords are replaced; others that the library supports, such as #PERCENT,
        /// #TOTAL, #AVG, #MIN and #MAX, are left in the label text as written.
        /// </summary>
        static readonly Regex Keyword = new Regex(@"#(VALX|VALY|VAL|AXISLABEL|SERIESNAME|SER|LEGENDTEXT|INDEX)(\{([^}]*)\})?");

        static bool IsBar(SeriesChartType t) { return t == SeriesChartType.Bar || t == SeriesChartType.StackedBar; }
        static bool IsColumn(SeriesChartType t) { return t == SeriesChartType.Column || t == SeriesChartType.StackedColumn; }
        static bool IsStacked(SeriesChartType t) { return t == SeriesChartType.StackedBar || t == SeriesChartType.StackedColumn; }
        static bool IsLine(SeriesChartType t) { return t == SeriesChartType.Line; }

        internal string State() { return Serializer.Snapshot(); }
        Color SeriesColor(Series s) { return s.Color.IsEmpty ? Palette[Math.Max(0, Series.IndexOf(s)) % Palette.Length] : s.Color; }
        Legend LegendOf(Series s) { return Legends.FindByName(s.Legend) ?? Legends.FirstOrDefault(); }
        ChartArea AreaOf(Series s) { return ChartAreas.FindByName(s.ChartArea) ?? ChartAreas.FirstOrDefault(); }
        bool Inside(bool inside, string area) { return inside && ChartAreas.Any(a => a.Visible && a.Name == area); }
        // X position of a point: its X value, or its index when the series is indexed or has no X values.
        static double Pos(Series s, int i) { return s.Points.All(p => p.XValue == 0) ? i + 1 : s.Points[i].XValue; }
        static double Y(DataPoint p) { return p.YValues.Length > 0 ? p.YValues[0] : 0; }
        static bool Finite(double v) { return !double.IsNaN(v) && !double.IsInfinity(v); }

        void PaintChart(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (Box.BackColor.A < 255) g.FillRectangle(Brushes.White, bounds);
            DrawBox(g, Box, new RectangleF(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1), Box.BackColor);
            RectangleF rest = RectangleF.Inflate(bounds, -5, -5);
            foreach (Title t in Titles) if (!Inside(t.IsDockedInsideChartArea, t.DockedToChartArea)) DrawTitle(g, t, ref rest);
            foreach (Legend l in Legends) if (!Inside(l.IsDockedInsideChartArea, l.DockedToChartArea)) DrawLegend(g, l, ref rest);
            var areas = ChartAreas.Where(a => a.Visible).ToList();
            for (int i = 0; i < areas.Count; i++)
            {
                RectangleF inner = DrawArea(g, areas[i], new RectangleF(rest.X, rest.Y + i * rest.Height / areas.Count, rest.Width, rest.Height / areas.Count));
                inner.Inflate(-3, -3);
                foreach (Title t in Titles) if (Inside(t.IsDockedInsideChartArea, t.DockedToChartArea) && t.DockedToChartArea == areas[i].Name) DrawTitle(g, t, ref inner);
                foreach (Legend l in Legends) if (Inside(l.IsDockedInsideChartArea, l.DockedToChartArea) && l.DockedToChartArea == areas[i].Name) DrawLegend(g, l, ref inner);
            }
        }

        // Cuts a strip of the given thickness from the docking side of rest; returns the strip.
        static RectangleF Cut(ref RectangleF rest, Docking d, float thick)
        {
            thick = Math.Min(thick, d == Docking.Top || d == Docking.Bottom ? rest.Height : rest.Width);
            RectangleF r = rest;
            switch (d)
            {
                case Docking.Top: r.Height = thick; rest.Y += thick; rest.Height -= thick; break;
                case Docking.Bottom: r.Y = rest.Bottom - thick; r.Height = thick; rest.Height -= thick; break;
                case Docking.Left: r.Width = thick; rest.X += thick; rest.Width -= thick; break;
                default: r.X = rest.Right - thick; r.Width = thick; rest.Width -= thick; break;
            }
            return r;
        }

        void DrawTitle(Graphics g, Title t, ref RectangleF rest)
        {
            if (!t.Visible || string.IsNullOrEmpty(t.Text)) return;
            bool vertical = t.Docking == Docking.Left || t.Docking == Docking.Right;
            SizeF sz = g.MeasureString(t.Text, t.Font);
            RectangleF r = Cut(ref rest, t.Docking, sz.Height + 6);
            DrawBox(g, t, r, t.BackColor);
            int a = (int)t.Alignment;
            int h = (a & 0x111) != 0 ? 0 : (a & 0x222) != 0 ? 1 : 2, v = a < 0x10 ? 0 : a < 0x100 ? 1 : 2;
            int pos = vertical ? (t.Docking == Docking.Left ? 2 - v : v) : h;
            // Of the text styles, only Shadow changes the drawing; Emboss, Embed and Frame come
            // out as plain text here, while the library draws each of those effects.
            DrawText(g, t.Text, t.Font, t.ForeColor, r, vertical ? (t.Docking == Docking.Left ? 270 : 90) : 0, (StringAlignment)pos, t.TextStyle == TextStyle.Shadow);
        }

        static void DrawText(Graphics g, string text, Font font, Color color, RectangleF r, int angle, StringAlignment align, bool shadow = false)
        {
            using (var sf = new StringFormat(StringFormatFlags.NoWrap) { Alignment = align, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(color))
            {
                GraphicsState state = g.Save();
                if (angle != 0)
                {
                    g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                    g.RotateTransform(angle);
                    r = new RectangleF(-r.Height / 2, -r.Width / 2, r.Height, r.Width);
                }
                if (shadow)
                    using (var sb = new SolidBrush(Color.FromArgb(128, Color.Gray)))
                        g.DrawString(text, font, sb, new RectangleF(r.X + 1, r.Y + 1, r.Width, r.Height), sf);
                g.DrawString(text, font, brush, r, sf);
                g.Restore(state);
            }
        }

        class Entry { public Color Color; public bool Line; public int Width = 1; public string Text; public LegendItem Custom; public float W, H; }

        List<Entry> LegendEntries(Legend l)
        {
            var list = new List<Entry>();
            var ser = Series.Where(s => s.Enabled && LegendOf(s) == l).ToList();
            if (ser.Count == 1 && (IsBar(ser[0].ChartType) || IsColumn(ser[0].ChartType)) && ser[0].Points.Any(p => !p.Color.IsEmpty))
                foreach (DataPoint p in ser[0].Points)
                    list.Add(new Entry { Color = p.Color.IsEmpty ? SeriesColor(ser[0]) : p.Color, Text = p.LegendText != "" ? p.LegendText : p.AxisLabel != "" ? p.AxisLabel : SeriesText(ser[0]) });
            else
                foreach (Series s in ser)
                    list.Add(new Entry { Color = SeriesColor(s), Line = IsLine(s.ChartType), Width = s.BorderWidth, Text = SeriesText(s) });
            foreach (LegendItem item in l.CustomItems)
                list.Add(new Entry { Color = item.Color, Text = item.Name, Custom = item });
            return list;
        }

        static string SeriesText(Series s) { return s.LegendText != "" ? s.LegendText : s.Name; }

        static string Wrap(string text, int threshold)
        {
            if (threshold <= 0 || text.Length <= threshold) return text;
            var sb = new System.Text.StringBuilder();
            int line = 0;
            foreach (char c in text)
            {
                if (c == ' ' && line >= threshold) { sb.Append('\n'); line = 0; continue; }
                sb.Append(c); line = c == '\n' ? 0 : line + 1;
            }
            return sb.ToString();
        }

        // The cells of one legend row: text cells and symbol cells (null text).
        IEnumerable<(string text, Font font, Color color)> Cells(Legend l, Entry e)
        {
            if (e.Custom != null && e.Custom.Cells.Count > 0)
            {
                foreach (LegendCell c in e.Custom.Cells)
                    if (c.CellType == LegendCellType.SeriesSymbol) yield return (null, null, Color.Empty);
                    else if (c.CellType == LegendCellType.Text) yield return (Wrap(c.Text, l.TextWrapThreshold), c.Font ?? l.Font, c.ForeColor.IsEmpty ? l.ForeColor : c.ForeColor);
                yield break;
            }
            yield return (null, null, Color.Empty);
            yield return (Wrap(e.Text, l.TextWrapThreshold), l.Font, l.ForeColor);
        }

        void DrawLegend(Graphics g, Legend l, ref RectangleF rest)
        {
            if (!l.Enabled) return;
            var entries = LegendEntries(l);
            if (entries.Count == 0) return;
            bool row = l.Docking == Docking.Top || l.Docking == Docking.Bottom;
            float maxW = Math.Max(20, (row ? rest.Width : rest.Width * l.MaximumAutoSize / 100f) - 8);
            float sym = l.Font.GetHeight(g) * 1.6f;
            foreach (Entry e in entries)
            {
                foreach (var c in Cells(l, e))
                {
                    SizeF s = c.text == null ? new SizeF(sym, l.Font.GetHeight(g)) : g.MeasureString(c.text, c.font, (int)Math.Max(10, maxW - e.W));
                    e.W += s.Width + 3; e.H = Math.Max(e.H, s.Height);
                }
                e.W = Math.Min(e.W, maxW);
            }
            // Rows of entries: side by side when docked at the top or bottom, one per row otherwise.
            var rows = new List<List<Entry>> { new List<Entry>() };
            foreach (Entry e in entries)
            {
                if (rows[rows.Count - 1].Count > 0 && (!row || rows[rows.Count - 1].Sum(x => x.W + 6) + e.W > maxW)) rows.Add(new List<Entry>());
                rows[rows.Count - 1].Add(e);
            }
            float w = rows.Max(r => r.Sum(x => x.W + 6)) + 4, h = rows.Sum(r => r.Max(x => x.H) + 2) + 6;
            RectangleF strip = Cut(ref rest, l.Docking, (row ? h : w) + 4);
            float along = row ? strip.Width - w : strip.Height - h;
            float off = l.Alignment == StringAlignment.Near ? 0 : l.Alignment == StringAlignment.Center ? along / 2 : along;
            var box = row ? new RectangleF(strip.X + off, strip.Y + 2, w, h) : new RectangleF(strip.X + 2, strip.Y + off, w, h);
            DrawBox(g, l, box, l.BackColor);
            float y = box.Y + 3;
            foreach (var r in rows)
            {
                float x = box.X + 3, rh = r.Max(e => e.H);
                foreach (Entry e in r)
                {
                    float cx = x;
                    foreach (var c in Cells(l, e))
                    {
                        if (c.text == null)
                        {
                            var sr = new RectangleF(cx + 2, y + rh / 2 - rh * 0.3f, sym - 4, rh * 0.6f);
                            if (e.Line) using (var pen = new Pen(e.Color, e.Width)) g.DrawLine(pen, sr.Left, sr.Y + sr.Height / 2, sr.Right, sr.Y + sr.Height / 2);
                            else using (var b = new SolidBrush(e.Color)) g.FillRectangle(b, sr);
                            cx += sym + 3;
                        }
                        else
                        {
                            float cw = Math.Max(10, x + e.W - cx);
                            using (var b = new SolidBrush(c.color))
                            using (var sf = new StringFormat { LineAlignment = StringAlignment.Center })
                                g.DrawString(c.text, c.font, b, new RectangleF(cx, y, cw, rh), sf);
                            cx += g.MeasureString(c.text, c.font, (int)cw).Width + 3;
                        }
                    }
                    x += e.W + 6;
                }
                y += rh + 2;
            }
        }

        class Scale { public double Min, Max, Interval; public bool Category; }

        static double NiceStep(double span, int count)
        {
            double raw = span / Math.Max(1, count), mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        static Scale MakeScale(Axis ax, double min, double max, bool category, float pixels, bool pad = false)
        {
            if (min > max) { min = 0; max = category ? 1 : 100; }
            // A value scale always stretches to include zero here, because no IsStartedFromZero
            // setting is consulted; the library lets that option be turned off so the scale can
            // start at the data.
            if (category) { min -= 0.5; max += 0.5; }
            else { min = Math.Min(min, 0); max = Math.Max(max, 0); }
            if (!double.IsNaN(ax.Minimum)) min = ax.Minimum;
            if (!double.IsNaN(ax.Maximum)) max = ax.Maximum;
            if (max <= min) max = min + 1;
            int count = ax.IntervalAutoMode == IntervalAutoMode.VariableCount ? Math.Max(2, (int)(pixels / 70)) : 5;
            double iv = ax.Interval > 0 ? ax.Interval : NiceStep(max - min, count);
            if (category) iv = Math.Max(1, Math.Round(iv));
            else
            {
                if (double.IsNaN(ax.Minimum)) min = Math.Floor(min / iv) * iv;
                // Bars and columns get room past the highest value for their labels.
                if (double.IsNaN(ax.Maximum)) max = Math.Ceiling(max / iv) * iv + (pad && max > 0 && Math.Ceiling(max / iv) * iv == max ? iv : 0);
            }
            return new Scale { Min = min, Max = max, Interval = iv, Category = category };
        }

        static string Fmt(double v, string format)
        {
            v = Math.Round(v, 10);
            if (string.IsNullOrEmpty(format)) return v.ToString(CultureInfo.CurrentCulture);
            try { return format.Contains("{") ? string.Format(format, v) : v.ToString(format, CultureInfo.CurrentCulture); }
            catch (FormatException) { return v.ToString(CultureInfo.CurrentCulture); }
        }

        static List<(double v, string text)> AxisLabels(Axis ax, Scale s, List<Series> ser)
        {
            var list = new List<(double, string)>();
            if (s.Category && ser.Any(x => x.Points.Any(p => p.AxisLabel != "")))
            {
                foreach (Series x in ser)
                    for (int i = 0; i < x.Points.Count; i++)
                        if (x.Points[i].AxisLabel != "" && !list.Any(l => l.Item1 == Pos(x, i))) list.Add((Pos(x, i), x.Points[i].AxisLabel));
                return list;
            }
            double start = s.Category ? Math.Ceiling(s.Min) : s.Min;
            for (int k = 0; k < 1000 && start + k * s.Interval <= s.Max + s.Interval * 1e-9; k++)
                list.Add((start + k * s.Interval, Fmt(start + k * s.Interval, ax.LabelStyle.Format)));
            return list;
        }

        string LabelText(Series s, DataPoint p, int i)
        {
            string text = p.Label != "" ? p.Label : s.Label;
            if (text == "" && (p.IsValueShownAsLabel || s.IsValueShownAsLabel)) return Fmt(Y(p), s.LabelFormat);
            return Keyword.Replace(text, m =>
            {
                string f = m.Groups[3].Success ? m.Groups[3].Value : "";
                switch (m.Groups[1].Value)
                {
                    case "VALX": return Fmt(p.XValue, f);
                    case "AXISLABEL": return p.AxisLabel;
                    case "SERIESNAME": case "SER": return s.Name;
                    case "LEGENDTEXT": return SeriesText(s);
                    case "INDEX": return i.ToString();
                    default: return Fmt(Y(p), f);
                }
            });
        }

        RectangleF DrawArea(Graphics g, ChartArea a, RectangleF r)
        {
            var ser = Series.Where(s => s.Enabled && AreaOf(s) == a).ToList();
            bool horizontal = ser.Any(s => IsBar(s.ChartType)), category = ser.Any(s => IsBar(s.ChartType) || IsColumn(s.ChartType));
            double xmin = double.MaxValue, xmax = double.MinValue, ymin = double.MaxValue, ymax = double.MinValue;
            var stackUp = new Dictionary<double, double>(); var stackDown = new Dictionary<double, double>();
            foreach (Series s in ser)
                for (int i = 0; i < s.Points.Count; i++)
                {
                    double x = Pos(s, i), y = Y(s.Points[i]);
                    if (!Finite(x) || !Finite(y)) continue;
                    xmin = Math.Min(xmin, x); xmax = Math.Max(xmax, x);
                    if (IsStacked(s.ChartType))
                    {
                        var d = y >= 0 ? stackUp : stackDown;
                        d.TryGetValue(x, out double b); d[x] = y = b + y;
                    }
                    ymin = Math.Min(ymin, y); ymax = Math.Max(ymax, y);
                }
            Axis left = horizontal ? a.AxisX : a.AxisY, bottom = horizontal ? a.AxisY : a.AxisX;
            Scale xs = MakeScale(a.AxisX, xmin, xmax, category, horizontal ? r.Height : r.Width);
            Scale ys = MakeScale(a.AxisY, ymin, ymax, false, horizontal ? r.Width : r.Height, category);
            Scale ls = horizontal ? xs : ys, bs = horizontal ? ys : xs;
            var leftLabels = AxisLabels(left, ls, ser); var bottomLabels = AxisLabels(bottom, bs, ser);

            float leftW = left.LabelStyle.Enabled && leftLabels.Count > 0 ? leftLabels.Max(l => g.MeasureString(l.text, left.LabelStyle.Font).Width) : 0;
            float bottomH = bottom.LabelStyle.Enabled ? bottom.LabelStyle.Font.GetHeight(g) + 2 : 0;
            float leftT = left.Title != "" ? g.MeasureString(left.Title, left.TitleFont).Height + 2 : 0;
            float bottomT = bottom.Title != "" ? g.MeasureString(bottom.Title, bottom.TitleFont).Height + 2 : 0;
            float lastW = bottom.LabelStyle.Enabled && bottomLabels.Count > 0 ? g.MeasureString(bottomLabels.Last().text, bottom.LabelStyle.Font).Width / 2 : 0;
            var plot = RectangleF.FromLTRB(r.X + leftT + leftW + 6, r.Y + 8, r.Right - Math.Max(8, lastW), r.Bottom - bottomT - bottomH - 6);
            if (plot.Width < 10 || plot.Height < 10) return plot;
            DrawBox(g, a, plot, a.BackColor);

            Func<double, float> px = v => plot.Left + (float)((v - bs.Min) / (bs.Max - bs.Min) * plot.Width);
            Func<double, float> py = v => plot.Bottom - (float)((v - ls.Min) / (ls.Max - ls.Min) * plot.Height);
            Func<double, double, PointF> map = (x, y) => horizontal ? new PointF(px(y), py(x)) : new PointF(px(x), py(y));

            // Grid lines, axis lines, tick marks, labels and axis titles.
            using (var gridL = MakePen(left.MajorGrid.LineColor, left.MajorGrid.LineWidth, left.MajorGrid.LineDashStyle))
            using (var gridB = MakePen(bottom.MajorGrid.LineColor, bottom.MajorGrid.LineWidth, bottom.MajorGrid.LineDashStyle))
            using (var tickL = MakePen(left.MajorTickMark.LineColor, left.MajorTickMark.LineWidth, left.MajorTickMark.LineDashStyle))
            using (var tickB = MakePen(bottom.MajorTickMark.LineColor, bottom.MajorTickMark.LineWidth, bottom.MajorTickMark.LineDashStyle))
            using (var lb = new SolidBrush(left.LabelStyle.ForeColor))
            using (var bb = new SolidBrush(bottom.LabelStyle.ForeColor))
            using (var far = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (var center = new StringFormat { Alignment = StringAlignment.Center })
            {
                // Only major grid lines and major tick marks are drawn; the library also draws the
                // minor grid and minor tick marks when they are enabled.
                foreach (var l in leftLabels)
                {
                    float y = py(l.v);
                    if (y < plot.Top - 0.5f || y > plot.Bottom + 0.5f) continue;
                    if (left.MajorGrid.Enabled) g.DrawLine(gridL, plot.Left, y, plot.Right, y);
                    if (left.MajorTickMark.Enabled) g.DrawLine(tickL, plot.Left - 4, y, plot.Left, y);
                    if (left.LabelStyle.Enabled) g.DrawString(l.text, left.LabelStyle.Font, lb, new RectangleF(r.X + leftT, y - 20, leftW + 2, 40), far);
                }
                foreach (var l in bottomLabels)
                {
                    float x = px(l.v);
                    if (x < plot.Left - 0.5f || x > plot.Right + 0.5f) continue;
                    if (bottom.MajorGrid.Enabled) g.DrawLine(gridB, x, plot.Top, x, plot.Bottom);
                    if (bottom.MajorTickMark.Enabled) g.DrawLine(tickB, x, plot.Bottom, x, plot.Bottom + 4);
                    if (bottom.LabelStyle.Enabled) g.DrawString(l.text, bottom.LabelStyle.Font, bb, x, plot.Bottom + 5, center);
                }
            }
            using (var pen = MakePen(left.LineColor, left.LineWidth, ChartDashStyle.Solid)) g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            using (var pen = MakePen(bottom.LineColor, bottom.LineWidth, ChartDashStyle.Solid)) g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (leftT > 0) DrawText(g, left.Title, left.TitleFont, left.TitleForeColor, new RectangleF(r.X, plot.Top, leftT, plot.Height), 270, left.TitleAlignment);
            if (bottomT > 0) DrawText(g, bottom.Title, bottom.TitleFont, bottom.TitleForeColor, new RectangleF(plot.Left, r.Bottom - bottomT, plot.Width, bottomT), 0, bottom.TitleAlignment);

            // Series: bars and columns share each category slot, stacked ones one place in it.
            GraphicsState state = g.Save();
            g.SetClip(RectangleF.Inflate(plot, 1, 1));
            var members = ser.Where(s => category && (IsBar(s.ChartType) || IsColumn(s.ChartType)) && !IsStacked(s.ChartType)).Cast<object>().ToList();
            if (ser.Any(s => IsStacked(s.ChartType))) members.Add("stacked");
            stackUp.Clear(); stackDown.Clear();
            var labels = new List<(string text, Series s, DataPoint p, RectangleF at, bool bar)>();
            foreach (Series s in ser)
            {
                Color color = SeriesColor(s);
                if (IsBar(s.ChartType) || IsColumn(s.ChartType))
                {
                    double width = double.TryParse(s["PointWidth"], NumberStyles.Float, CultureInfo.InvariantCulture, out double pw) ? pw : 0.8;
                    int m = members.IndexOf(IsStacked(s.ChartType) ? (object)"stacked" : s);
                    double mw = width / members.Count, off = -width / 2 + m * mw;
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        double x = Pos(s, i), y = Y(p), b = 0;
                        if (!Finite(x) || !Finite(y)) continue;
                        if (IsStacked(s.ChartType))
                        {
                            var d = y >= 0 ? stackUp : stackDown;
                            d.TryGetValue(x, out b); d[x] = b + y;
                        }
                        PointF p1 = map(x + off, Math.Min(Math.Max(b, ys.Min), ys.Max)), p2 = map(x + off + mw, b + y);
                        var rect = RectangleF.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
                        DrawBox(g, s, rect, p.Color.IsEmpty ? color : p.Color);
                        labels.Add((LabelText(s, p, i), s, p, rect, true));
                    }
                }
                else
                {
                    var pts = new List<PointF>();
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        double x = Pos(s, i), y = Y(s.Points[i]);
                        if (!Finite(x) || !Finite(y)) continue;
                        PointF pt = map(x, y);
                        pts.Add(pt);
                        labels.Add((LabelText(s, s.Points[i], i), s, s.Points[i], new RectangleF(pt.X, pt.Y, 0, 0), false));
                    }
                    using (var pen = MakePen(color, s.BorderWidth, s.BorderDashStyle))
                    using (var brush = new SolidBrush(color))
                    {
                        // Points are always fixed six-pixel filled circles in the series colour;
                        // no marker style, size or marker colour is read, unlike the library,
                        // which draws each point with the series' MarkerStyle at MarkerSize.
                        if (s.ChartType == SeriesChartType.Point || pts.Count == 1)
                            foreach (PointF pt in pts) g.FillEllipse(brush, pt.X - 3, pt.Y - 3, 6, 6);
                        else if (pts.Count > 1) g.DrawLines(pen, pts.ToArray());
                    }
                }
            }
            g.Restore(state);

            foreach (var l in labels)
            {
                if (string.IsNullOrEmpty(l.text)) continue;
                SizeF sz = g.MeasureString(l.text, l.s.Font);
                RectangleF at = l.at;
                PointF o;
                bool positive = Y(l.p) >= 0;
                // Of the BarLabelStyle values, only "Right" is recognised; any other value, Left
                // and Center included, places the label outside the bar end, whereas the library
                // puts Left labels at the bar's base and Center labels in its middle.
                if (l.bar && IsStacked(l.s.ChartType)) o = new PointF(at.X + at.Width / 2 - sz.Width / 2, at.Y + at.Height / 2 - sz.Height / 2);
                else if (l.bar && horizontal)
                    o = new PointF(l.s["BarLabelStyle"] == "Right" ? (positive ? at.Right - sz.Width - 2 : at.Left + 2) : (positive ? at.Right + 2 : at.Left - sz.Width - 2), at.Y + at.Height / 2 - sz.Height / 2);
                else o = new PointF(at.X + at.Width / 2 - sz.Width / 2, positive ? at.Top - sz.Height - 1 : at.Bottom + 1);
                if (!l.s.LabelBackColor.IsEmpty) using (var b = new SolidBrush(l.s.LabelBackColor)) g.FillRectangle(b, o.X, o.Y, sz.Width, sz.Height);
                using (var b = new SolidBrush(l.s.LabelForeColor)) g.DrawString(l.text, l.s.Font, b, o);
            }
            return plot;
        }

        static Pen MakePen(Color color, int width, ChartDashStyle dash)
        {
            var pen = new Pen(color.IsEmpty ? Color.Transparent : color, Math.Max(1, width));
            if (dash != ChartDashStyle.Solid && dash != ChartDashStyle.NotSet) pen.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), dash.ToString());
            return pen;
        }

        /// <summary>Background (colour, gradient, hatching, image), shadow and border of a box.</summary>
        static void DrawBox(Graphics g, ChartBoxElement b, RectangleF r, Color back)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (b.ShadowOffset != 0 && !back.IsEmpty)
                using (var sb = new SolidBrush(b.ShadowColor)) g.FillRectangle(sb, r.X + b.ShadowOffset, r.Y + b.ShadowOffset, r.Width, r.Height);
            if (!back.IsEmpty)
            {
                Color sec = b.BackSecondaryColor.IsEmpty ? (b.BackHatchStyle != ChartHatchStyle.None ? Color.Black : Color.White) : b.BackSecondaryColor;
                Brush brush;
                if (b.BackHatchStyle != ChartHatchStyle.None) brush = new HatchBrush((HatchStyle)Enum.Parse(typeof(HatchStyle), b.BackHatchStyle.ToString()), sec, back);
                else if (b.BackGradientStyle == GradientStyle.None) brush = new SolidBrush(back);
                else if (b.BackGradientStyle == GradientStyle.Center)
                    brush = new PathGradientBrush(new[] { r.Location, new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom), new PointF(r.Left, r.Bottom) }) { CenterColor = sec, SurroundColors = new[] { back } };
                else
                {
                    GradientStyle gs = b.BackGradientStyle;
                    float angle = gs == GradientStyle.TopBottom || gs == GradientStyle.HorizontalCenter ? 90 : gs == GradientStyle.DiagonalLeft ? 45 : gs == GradientStyle.DiagonalRight ? 135 : 0;
                    var lg = new LinearGradientBrush(RectangleF.Inflate(r, 1, 1), back, sec, angle);
                    if (gs == GradientStyle.HorizontalCenter || gs == GradientStyle.VerticalCenter) lg.SetBlendTriangularShape(0.5f);
                    brush = lg;
                }
                using (brush) g.FillRectangle(brush, r);
            }
            // A back image is drawn only when the string is the path of an existing file; the
            // library also resolves the name through the chart's NamedImages before trying a file
            // or a URL.
            if (!string.IsNullOrEmpty(b.BackImage) && File.Exists(b.BackImage)) DrawImage(g, b, r);
            if (!b.BorderColor.IsEmpty && b.BorderWidth > 0 && b.BorderDashStyle != ChartDashStyle.NotSet)
                using (var pen = MakePen(b.BorderColor, b.BorderWidth, b.BorderDashStyle)) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }

        static void DrawImage(Graphics g, ChartBoxElement b, RectangleF r)
        {
            using (Image img = Image.FromFile(b.BackImage))
            using (var ia = new ImageAttributes())
            {
                if (!b.BackImageTransparentColor.IsEmpty) ia.SetColorKey(b.BackImageTransparentColor, b.BackImageTransparentColor);
                GraphicsState state = g.Save();
                g.SetClip(r, CombineMode.Intersect);
                Action<float, float, float, float> draw = (x, y, w, h) => g.DrawImage(img, new Rectangle((int)x, (int)y, (int)w, (int)h), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, ia);
                // Every tile mode, the flipped ones included, falls through to the plain tiling
                // loop below; the library mirrors alternate tiles for TileFlipX, TileFlipY and
                // TileFlipXY.
                if (b.BackImageWrapMode == ChartImageWrapMode.Scaled) draw(r.X, r.Y, r.Width, r.Height);
                else if (b.BackImageWrapMode == ChartImageWrapMode.Unscaled)
                {
                    int al = (int)b.BackImageAlignment;
                    int[] hx = { 0, 1, 2, 2, 2, 1, 0, 0, 1 }, vy = { 0, 0, 0, 1, 2, 2, 2, 1, 1 };
                    draw(r.X + (r.Width - img.Width) * hx[al] / 2, r.Y + (r.Height - img.Height) * vy[al] / 2, img.Width, img.Height);
                }
                else
                    for (float x = r.X; x < r.Right; x += img.Width)
                        for (float y = r.Y; y < r.Bottom; y += img.Height) draw(x, y, img.Width, img.Height);
                g.Restore(state);
            }
        }
    }
}
