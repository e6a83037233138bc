/*
 * Holds a snapshot of chart appearance settings so they can be copied from one TemplateProperties
 * object and written into another, like copy and paste. Copy reads every property of the source
 * into this object and records whether the source was a bar chart. Paste later writes the values
 * into a target. Title, chart area, axis, chart background and 3D settings go to any target. Data
 * label and bar series style settings go only between two bar charts, and legend settings only
 * between two non-bar charts. The bar-chart flag saved by Copy is the only state Paste reads
 * besides the properties, so Copy must run before Paste for that flag to describe the source.
 */
namespace BenchStudioGpu2015
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    /// <summary>
    /// Has no behavior beyond the two transfer methods. Within this class each property is set in
    /// Copy and read in Paste, and each mirrors the property of the same name on
    /// TemplateProperties.
    /// </summary>
    internal class AppearanceProperties
    {
        /// <summary>
        /// Whether the chart the settings came from was a bar chart, as passed to Copy. Paste
        /// combines it with its own flag to choose which chart-type-specific groups to write. It
        /// stays false until Copy is called, and before that every property also holds its type's
        /// default value.
        /// </summary>
        private bool _sourceBarChart;

        /// <summary>
        /// Settings for the first title. This group has more members than the second and third
        /// titles: secondary back color, shadow, text style, docking offset, back image and hatch.
        /// Its alignment is a ContentAlignment rather than the StringAlignment used by Title2 and
        /// Title3.
        /// </summary>
        public bool Title1Visible { get; set; }
        public Color Title1BackColor { get; set; }
        public Color Title1BackSecondaryColor { get; set; }
        public Color Title1BorderColor { get; set; }
        public ChartDashStyle Title1BorderDashStyle { get; set; }
        public int Title1BorderWidth { get; set; }
        public Font Title1Font { get; set; }
        public Color Title1ForeColor { get; set; }
        public Color Title1ShadowColor { get; set; }
        public int Title1ShadowOffset { get; set; }
        public TextStyle Title1TextStyle { get; set; }
        public ContentAlignment Title1Alignment { get; set; }
        public Docking Title1Docking { get; set; }
        public bool Title1IsDockedInsideChartArea { get; set; }
        public int Title1DockingOffset { get; set; }
        public string Title1BackImage { get; set; }
        public ChartImageAlignmentStyle Title1BackImageAlignment { get; set; }
        public Color Title1BackImageTransparentColor { get; set; }
        public ChartImageWrapMode Title1BackImageWrapMode { get; set; }
        public ChartHatchStyle Title1BackHatchStyle { get; set; }

        /// <summary>
        /// Settings for the second title, a smaller set than Title1, which Paste transfers for
        /// every pair of chart types.
        /// </summary>
        public bool Title2Visible { get; set; }
        public Color Title2BackColor { get; set; }
        public Color Title2BorderColor { get; set; }
        public ChartDashStyle Title2BorderDashStyle { get; set; }
        public int Title2BorderWidth { get; set; }
        public Font Title2Font { get; set; }
        public Color Title2ForeColor { get; set; }
        public StringAlignment Title2Alignment { get; set; }
        public Docking Title2Docking { get; set; }
        public bool Title2IsDockedInsideChartArea { get; set; }

        /// <summary>
        /// Settings for the third title, the same shape as Title2 and likewise transferred whatever
        /// the chart types.
        /// </summary>
        public bool Title3Visible { get; set; }
        public Color Title3BackColor { get; set; }
        public Color Title3BorderColor { get; set; }
        public ChartDashStyle Title3BorderDashStyle { get; set; }
        public int Title3BorderWidth { get; set; }
        public Font Title3Font { get; set; }
        public Color Title3ForeColor { get; set; }
        public StringAlignment Title3Alignment { get; set; }
        public Docking Title3Docking { get; set; }
        public bool Title3IsDockedInsideChartArea { get; set; }

        /// <summary>
        /// Background, border, shadow and back image of the chart area; pasted into any target.
        /// </summary>
        public Color ChartAreaBackColor { get; set; }
        public GradientStyle ChartAreaBackGradientStyle { get; set; }
        public ChartHatchStyle ChartAreaBackHatchStyle { get; set; }
        public Color ChartAreaBackSecondaryColor { get; set; }
        public Color ChartAreaBorderColor { get; set; }
        public ChartDashStyle ChartAreaBorderDashStyle { get; set; }
        public int ChartAreaBorderWidth { get; set; }
        public Color ChartAreaShadowColor { get; set; }
        public int ChartAreaShadowOffset { get; set; }
        public string ChartAreaBackImage { get; set; }
        public ChartImageAlignmentStyle ChartAreaBackImageAlignment { get; set; }
        public Color ChartAreaBackImageTransparentColor { get; set; }
        public ChartImageWrapMode ChartAreaBackImageWrapMode { get; set; }

        /// <summary>
        /// Grid line color and interval auto mode; both are pasted into any target.
        /// </summary>
        public Color GridLineColor { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }

        /// <summary>
        /// Fonts, colors and alignment of the axis titles and axis labels, plus the axes color; all
        /// pasted into any target.
        /// </summary>
        public Font AxisXTitleFont { get; set; }
        public Font AxisYTitleFont { get; set; }
        public Color AxisXTitleForeColor { get; set; }
        public Color AxisYTitleForeColor { get; set; }
        public StringAlignment AxisXTitleAlignment { get; set; }
        public StringAlignment AxisYTitleAlignment { get; set; }
        public Font AxisXLabelFont { get; set; }
        public Color AxisXLabelForeColor { get; set; }
        public Font AxisYLabelFont { get; set; }
        public Color AxisYLabelForeColor { get; set; }
        public Color AxesColor { get; set; }

        /// <summary>
        /// Data label settings. Paste writes these only when both the source recorded by Copy and
        /// the target are bar charts; otherwise the target keeps its own values.
        /// </summary>
        public Font LabelFont { get; set; }
        public Color LabelForeColor { get; set; }
        public Color LabelBackColor { get; set; }
        public bool LabelPositionInside { get; set; }

        /// <summary>
        /// Legend settings. Paste writes these only when neither the source nor the target is a bar
        /// chart, the opposite condition to the label group.
        /// </summary>
        public Color LegendBorderColor { get; set; }
        public Color LegendBackColor { get; set; }
        public Color LegendForeColor { get; set; }
        public Font LegendFont { get; set; }
        public ChartDashStyle LegendBorderDashStyle { get; set; }
        public int LegendBorderWidth { get; set; }
        public StringAlignment LegendAlignment { get; set; }
        public Docking LegendDocking { get; set; }
        public bool LegendIsDockedInsideChartArea { get; set; }

        /// <summary>
        /// Background, border and back image of the whole chart; pasted into any target.
        /// </summary>
        public Color ChartBackColor { get; set; }
        public GradientStyle ChartBackGradientStyle { get; set; }
        public ChartHatchStyle ChartBackHatchStyle { get; set; }
        public Color ChartBackSecondaryColor { get; set; }
        public Color ChartBorderColor { get; set; }
        public ChartDashStyle ChartBorderDashStyle { get; set; }
        public int ChartBorderWidth { get; set; }
        public string ChartBackImage { get; set; }
        public ChartImageAlignmentStyle ChartBackImageAlignment { get; set; }
        public Color ChartBackImageTransparentColor { get; set; }
        public ChartImageWrapMode ChartBackImageWrapMode { get; set; }

        /// <summary>
        /// Series drawing style: cylinder style, shadow and border. Together with the gradient and
        /// hatch fields below, these are pasted only from a bar chart to a bar chart.
        /// </summary>
        public bool CylinderDrawingStyle { get; set; }
        public int ShadowOffset { get; set; }
        public Color ShadowColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }

        /// <summary>
        /// Secondary back color, gradient and hatch for the series, pasted under the same
        /// bar-to-bar condition as the fields above.
        /// </summary>
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public ChartHatchStyle BackHatchStyle { get; set; }

        /// <summary>
        /// 3D view settings, pasted into any target whatever the chart types.
        /// </summary>
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public LightStyle LightSyle { get; set; }
        public int Perspective { get; set; }
        public int PointDepth { get; set; }
        public int PointGapDepth { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }

        /// <summary>
        /// Reads every property of the source, including the label, legend and bar style groups
        /// that Paste may later skip, so filtering by chart type happens only at paste time.
        /// Calling it again replaces the whole snapshot and the recorded chart type.
        /// </summary>
        public void Copy(TemplateProperties tmpProp, bool isBarChart)
        {
            // Saved so that Paste can compare the source chart type with the target's; isBarChart
            // has no other use here.
            _sourceBarChart = isBarChart;

            Title1Visible = tmpProp.Title1Visible;
            Title1BackColor = tmpProp.Title1BackColor;
            Title1BackSecondaryColor = tmpProp.Title1BackSecondaryColor;
            Title1BorderColor = tmpProp.Title1BorderColor;
            Title1BorderDashStyle = tmpProp.Title1BorderDashStyle;
            Title1BorderWidth = tmpProp.Title1BorderWidth;
            Title1Font = tmpProp.Title1Font;
            Title1ForeColor = tmpProp.Title1ForeColor;
            Title1ShadowColor = tmpProp.Title1ShadowColor;
            Title1ShadowOffset = tmpProp.Title1ShadowOffset;
            Title1TextStyle = tmpProp.Title1TextStyle;
            Title1Alignment = tmpProp.Title1Alignment;
            Title1Docking = tmpProp.Title1Docking;
            Title1IsDockedInsideChartArea = tmpProp.Title1IsDockedInsideChartArea;
            Title1DockingOffset = tmpProp.Title1DockingOffset;
            Title1BackImage = tmpProp.Title1BackImage;
            Title1BackImageAlignment = tmpProp.Title1BackImageAlignment;
            Title1BackImageTransparentColor = tmpProp.Title1BackImageTransparentColor;
            Title1BackImageWrapMode = tmpProp.Title1BackImageWrapMode;
            Title1BackHatchStyle = tmpProp.Title1BackHatchStyle;
            Title2Visible = tmpProp.Title2Visible;
            Title2BackColor = tmpProp.Title2BackColor;
            Title2BorderColor = tmpProp.Title2BorderColor;
            Title2BorderDashStyle = tmpProp.Title2BorderDashStyle;
            Title2BorderWidth = tmpProp.Title2BorderWidth;
            Title2Font = tmpProp.Title2Font;
            Title2ForeColor = tmpProp.Title2ForeColor;
            Title2Alignment = tmpProp.Title2Alignment;
            Title2Docking = tmpProp.Title2Docking;
            Title2IsDockedInsideChartArea = tmpProp.Title2IsDockedInsideChartArea;
            Title3Visible = tmpProp.Title3Visible;
            Title3BackColor = tmpProp.Title3BackColor;
            Title3BorderColor = tmpProp.Title3BorderColor;
            Title3BorderDashStyle = tmpProp.Title3BorderDashStyle;
            Title3BorderWidth = tmpProp.Title3BorderWidth;
            Title3Font = tmpProp.Title3Font;
            Title3ForeColor = tmpProp.Title3ForeColor;
            Title3Alignment = tmpProp.Title3Alignment;
            Title3Docking = tmpProp.Title3Docking;
            Title3IsDockedInsideChartArea = tmpProp.Title3IsDockedInsideChartArea;
            ChartAreaBackColor = tmpProp.ChartAreaBackColor;
            ChartAreaBackGradientStyle = tmpProp.ChartAreaBackGradientStyle;
            ChartAreaBackHatchStyle = tmpProp.ChartAreaBackHatchStyle;
            ChartAreaBackSecondaryColor = tmpProp.ChartAreaBackSecondaryColor;
            ChartAreaBorderColor = tmpProp.ChartAreaBorderColor;
            ChartAreaBorderDashStyle = tmpProp.ChartAreaBorderDashStyle;
            ChartAreaBorderWidth = tmpProp.ChartAreaBorderWidth;
            ChartAreaShadowColor = tmpProp.ChartAreaShadowColor;
            ChartAreaShadowOffset = tmpProp.ChartAreaShadowOffset;
            ChartAreaBackImage = tmpProp.ChartAreaBackImage;
            ChartAreaBackImageAlignment = tmpProp.ChartAreaBackImageAlignment;
            ChartAreaBackImageTransparentColor = tmpProp.ChartAreaBackImageTransparentColor;
            ChartAreaBackImageWrapMode = tmpProp.ChartAreaBackImageWrapMode;
            GridLineColor = tmpProp.GridLineColor;
            IntervalAutoMode = tmpProp.IntervalAutoMode;
            AxisXTitleFont = tmpProp.AxisXTitleFont;
            AxisYTitleFont = tmpProp.AxisYTitleFont;
            AxisXTitleForeColor = tmpProp.AxisXTitleForeColor;
            AxisYTitleForeColor = tmpProp.AxisYTitleForeColor;
            AxisXTitleAlignment = tmpProp.AxisXTitleAlignment;
            AxisYTitleAlignment = tmpProp.AxisYTitleAlignment;
            AxisXLabelFont = tmpProp.AxisXLabelFont;
            AxisXLabelForeColor = tmpProp.AxisXLabelForeColor;
            AxisYLabelFont = tmpProp.AxisYLabelFont;
            AxisYLabelForeColor = tmpProp.AxisYLabelForeColor;
            AxesColor = tmpProp.AxesColor;
            LabelFont = tmpProp.LabelFont;
            LabelForeColor = tmpProp.LabelForeColor;
            LabelBackColor = tmpProp.LabelBackColor;
            LabelPositionInside = tmpProp.LabelPositionInside;
            LegendBorderColor = tmpProp.LegendBorderColor;
            LegendBackColor = tmpProp.LegendBackColor;
            LegendForeColor = tmpProp.LegendForeColor;
            LegendFont = tmpProp.LegendFont;
            LegendBorderDashStyle = tmpProp.LegendBorderDashStyle;
            LegendBorderWidth = tmpProp.LegendBorderWidth;
            LegendAlignment = tmpProp.LegendAlignment;
            LegendDocking = tmpProp.LegendDocking;
            LegendIsDockedInsideChartArea = tmpProp.LegendIsDockedInsideChartArea;
            ChartBackColor = tmpProp.ChartBackColor;
            ChartBackGradientStyle = tmpProp.ChartBackGradientStyle;
            ChartBackHatchStyle = tmpProp.ChartBackHatchStyle;
            ChartBackSecondaryColor = tmpProp.ChartBackSecondaryColor;
            ChartBorderColor = tmpProp.ChartBorderColor;
            ChartBorderDashStyle = tmpProp.ChartBorderDashStyle;
            ChartBorderWidth = tmpProp.ChartBorderWidth;
            ChartBackImage = tmpProp.ChartBackImage;
            ChartBackImageAlignment = tmpProp.ChartBackImageAlignment;
            ChartBackImageTransparentColor = tmpProp.ChartBackImageTransparentColor;
            ChartBackImageWrapMode = tmpProp.ChartBackImageWrapMode;
            CylinderDrawingStyle = tmpProp.CylinderDrawingStyle;
            ShadowOffset = tmpProp.ShadowOffset;
            ShadowColor = tmpProp.ShadowColor;
            BorderColor = tmpProp.BorderColor;
            BorderWidth = tmpProp.BorderWidth;
            BackSecondaryColor = tmpProp.BackSecondaryColor;
            BackGradientStyle = tmpProp.BackGradientStyle;
            BackHatchStyle = tmpProp.BackHatchStyle;
            Enable3D = tmpProp.Enable3D;
            Inclination = tmpProp.Inclination;
            LightSyle = tmpProp.LightSyle;
            Perspective = tmpProp.Perspective;
            PointDepth = tmpProp.PointDepth;
            PointGapDepth = tmpProp.PointGapDepth;
            Rotation = tmpProp.Rotation;
            WallWidth = tmpProp.WallWidth;
        }

        /// <summary>
        /// Writes the stored settings into the target, which is changed in place. IsBarChart
        /// describes the target and is matched against the flag saved by Copy. Example: copying
        /// from a bar chart (saved flag true) and pasting into a non-bar chart (IsBarChart false)
        /// fails both tests. The label, legend and bar style groups then stay as they were on the
        /// target, while titles, chart area, axes, chart background and 3D settings are
        /// overwritten.
        /// </summary>
        public void Paste(TemplateProperties tmpProp, bool IsBarChart)
        {
            // The assignments run in order inside one try block. If any setter on the target
            // throws, the remaining properties are skipped and those already written stay changed.
            try
            {
                // Titles come first and are written for any pair of chart types, with all three
                // title groups in full.
                tmpProp.Title1Visible = Title1Visible;
                tmpProp.Title1BackColor = Title1BackColor;
                tmpProp.Title1BackSecondaryColor = Title1BackSecondaryColor;
                tmpProp.Title1BorderColor = Title1BorderColor;
                tmpProp.Title1BorderDashStyle = Title1BorderDashStyle;
                tmpProp.Title1BorderWidth = Title1BorderWidth;
                tmpProp.Title1Font = Title1Font;
                tmpProp.Title1ForeColor = Title1ForeColor;
                tmpProp.Title1ShadowColor = Title1ShadowColor;
                tmpProp.Title1ShadowOffset = Title1ShadowOffset;
                tmpProp.Title1TextStyle = Title1TextStyle;
                tmpProp.Title1Alignment = Title1Alignment;
                tmpProp.Title1Docking = Title1Docking;
                tmpProp.Title1IsDockedInsideChartArea = Title1IsDockedInsideChartArea;
                tmpProp.Title1DockingOffset = Title1DockingOffset;
                tmpProp.Title1BackImage = Title1BackImage;
                tmpProp.Title1BackImageAlignment = Title1BackImageAlignment;
                tmpProp.Title1BackImageTransparentColor = Title1BackImageTransparentColor;
                tmpProp.Title1BackImageWrapMode = Title1BackImageWrapMode;
                tmpProp.Title1BackHatchStyle = Title1BackHatchStyle;
                tmpProp.Title2Visible = Title2Visible;
                tmpProp.Title2BackColor = Title2BackColor;
                tmpProp.Title2BorderColor = Title2BorderColor;
                tmpProp.Title2BorderDashStyle = Title2BorderDashStyle;
                tmpProp.Title2BorderWidth = Title2BorderWidth;
                tmpProp.Title2Font = Title2Font;
                tmpProp.Title2ForeColor = Title2ForeColor;
                tmpProp.Title2Alignment = Title2Alignment;
                tmpProp.Title2Docking = Title2Docking;
                tmpProp.Title2IsDockedInsideChartArea = Title2IsDockedInsideChartArea;
                tmpProp.Title3Visible = Title3Visible;
                tmpProp.Title3BackColor = Title3BackColor;
                tmpProp.Title3BorderColor = Title3BorderColor;
                tmpProp.Title3BorderDashStyle = Title3BorderDashStyle;
                tmpProp.Title3BorderWidth = Title3BorderWidth;
                tmpProp.Title3Font = Title3Font;
                tmpProp.Title3ForeColor = Title3ForeColor;
                tmpProp.Title3Alignment = Title3Alignment;
                tmpProp.Title3Docking = Title3Docking;
                tmpProp.Title3IsDockedInsideChartArea = Title3IsDockedInsideChartArea;
                tmpProp.ChartAreaBackColor = ChartAreaBackColor;
                tmpProp.ChartAreaBackGradientStyle = ChartAreaBackGradientStyle;
                tmpProp.ChartAreaBackHatchStyle = ChartAreaBackHatchStyle;
                tmpProp.ChartAreaBackSecondaryColor = ChartAreaBackSecondaryColor;
                tmpProp.ChartAreaBorderColor = ChartAreaBorderColor;
                tmpProp.ChartAreaBorderDashStyle = ChartAreaBorderDashStyle;
                tmpProp.ChartAreaBorderWidth = ChartAreaBorderWidth;
                tmpProp.ChartAreaShadowColor = ChartAreaShadowColor;
                tmpProp.ChartAreaShadowOffset = ChartAreaShadowOffset;
                tmpProp.ChartAreaBackImage = ChartAreaBackImage;
                tmpProp.ChartAreaBackImageAlignment = ChartAreaBackImageAlignment;
                tmpProp.ChartAreaBackImageTransparentColor = ChartAreaBackImageTransparentColor;
                tmpProp.ChartAreaBackImageWrapMode = ChartAreaBackImageWrapMode;
                tmpProp.GridLineColor = GridLineColor;
                tmpProp.IntervalAutoMode = IntervalAutoMode;
                tmpProp.AxisXTitleFont = AxisXTitleFont;
                tmpProp.AxisYTitleFont = AxisYTitleFont;
                tmpProp.AxisXTitleForeColor = AxisXTitleForeColor;
                tmpProp.AxisYTitleForeColor = AxisYTitleForeColor;
                tmpProp.AxisXTitleAlignment = AxisXTitleAlignment;
                tmpProp.AxisYTitleAlignment = AxisYTitleAlignment;
                tmpProp.AxisXLabelFont = AxisXLabelFont;
                tmpProp.AxisXLabelForeColor = AxisXLabelForeColor;
                tmpProp.AxisYLabelFont = AxisYLabelFont;
                tmpProp.AxisYLabelForeColor = AxisYLabelForeColor;
                tmpProp.AxesColor = AxesColor;

                // Data labels carry over only from a bar chart to a bar chart. For a mixed pair,
                // source true with target false or the reverse, this block is skipped.
                if (IsBarChart && _sourceBarChart)
                {
                    tmpProp.LabelFont = LabelFont;
                    tmpProp.LabelForeColor = LabelForeColor;
                    tmpProp.LabelBackColor = LabelBackColor;
                    tmpProp.LabelPositionInside = LabelPositionInside;
                }
                // Legend settings carry over only between two non-bar charts. This test and the
                // one above exclude each other, so one paste writes at most one of the label and
                // legend groups, and for mixed chart types it writes neither.
                if (!IsBarChart && !_sourceBarChart)
                {
                    tmpProp.LegendBorderColor = LegendBorderColor;
                    tmpProp.LegendBackColor = LegendBackColor;
                    tmpProp.LegendForeColor = LegendForeColor;
                    tmpProp.LegendFont = LegendFont;
                    tmpProp.LegendBorderDashStyle = LegendBorderDashStyle;
                    tmpProp.LegendBorderWidth = LegendBorderWidth;
                    tmpProp.LegendAlignment = LegendAlignment;
                    tmpProp.LegendDocking = LegendDocking;
                    tmpProp.LegendIsDockedInsideChartArea = LegendIsDockedInsideChartArea;
                }

                // Chart background and border are written for every pair of chart types.
                tmpProp.ChartBackColor = ChartBackColor;
                tmpProp.ChartBackGradientStyle = ChartBackGradientStyle;
                tmpProp.ChartBackHatchStyle = ChartBackHatchStyle;
                tmpProp.ChartBackSecondaryColor = ChartBackSecondaryColor;
                tmpProp.ChartBorderColor = ChartBorderColor;
                tmpProp.ChartBorderDashStyle = ChartBorderDashStyle;
                tmpProp.ChartBorderWidth = ChartBorderWidth;
                tmpProp.ChartBackImage = ChartBackImage;
                tmpProp.ChartBackImageAlignment = ChartBackImageAlignment;
                tmpProp.ChartBackImageTransparentColor = ChartBackImageTransparentColor;
                tmpProp.ChartBackImageWrapMode = ChartBackImageWrapMode;

                // Same bar-to-bar test as for the labels, here guarding the series style group, so
                // the two groups are written together or not at all.
                if (IsBarChart && _sourceBarChart)
                {
                    tmpProp.CylinderDrawingStyle = CylinderDrawingStyle;
                    tmpProp.ShadowOffset = ShadowOffset;
                    tmpProp.ShadowColor = ShadowColor;
                    tmpProp.BorderColor = BorderColor;
                    tmpProp.BorderWidth = BorderWidth;
                    tmpProp.BackSecondaryColor = BackSecondaryColor;
                    tmpProp.BackGradientStyle = BackGradientStyle;
                    tmpProp.BackHatchStyle = BackHatchStyle;
                }

                // 3D view settings are written whatever the chart types.
                tmpProp.Enable3D = Enable3D;
                tmpProp.Inclination = Inclination;
                tmpProp.LightSyle = LightSyle;
                tmpProp.Perspective = Perspective;
                tmpProp.PointDepth = PointDepth;
                tmpProp.PointGapDepth = PointGapDepth;
                tmpProp.Rotation = Rotation;
                tmpProp.WallWidth = WallWidth;
            }
            catch (Exception e)
            {
                // Any failure is shown to the user as the exception message under a fixed caption
                // and then swallowed, so the caller gets no sign that only part of the paste
                // happened.
                MessageBox.Show(e.Message, @"Bench Studio GPU 2015");
            }
        }
    }
}
