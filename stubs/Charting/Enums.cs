// Stand-in for the framework's System.Windows.Forms.DataVisualization.Charting: the enumerations the program uses.
using System;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only six chart types, where the library defines many more with other numeric values.
    /// </summary>
    public enum SeriesChartType { Point, Line, Bar, StackedBar, Column, StackedColumn }
    public enum Docking { Top, Right, Bottom, Left }
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
    // Names match System.Drawing.Drawing2D.HatchStyle, which draws them.
    public enum ChartHatchStyle { None, BackwardDiagonal, Cross, DarkDownwardDiagonal, DarkHorizontal, DarkUpwardDiagonal, DarkVertical, DashedHorizontal, DashedVertical, DiagonalBrick, DiagonalCross, Divot, DottedGrid, ForwardDiagonal, Horizontal, LargeCheckerBoard, LargeGrid, Percent10, Percent25, Percent50, Percent75, Plaid, Shingle, SmallCheckerBoard, SmallGrid, Sphere, Trellis, Vertical, Wave, Weave, ZigZag }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum TextStyle { Default, Shadow, Emboss, Embed, Frame }
    public enum ChartImageAlignmentStyle { TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, Center }
    public enum ChartImageWrapMode { Tile, TileFlipX, TileFlipXY, TileFlipY, Unscaled, Scaled }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum LightStyle { None, Simplistic, Realistic }
    [Flags]
    public enum SerializationContents { Default = 1, Data = 2, Appearance = 4, All = 7 }
    /// <summary>
    /// No Image cell type, which the library also has.
    /// </summary>
    public enum LegendCellType { Text, SeriesSymbol }
}
