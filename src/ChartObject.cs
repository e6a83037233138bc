using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
  /// <summary>
  /// Reprezent chart attributes for those objects which are stored in a Dictionary
  /// </summary>
  public class ChartObject
  {
    public Type ChartType { get; set; }
    public string ChartName { get; set; }
    public string ChartNote { get; set; }
    public ChartSorting Sorting { get; set; }
    public bool IsLineChart { get; set; }

    /// <summary>
    /// Stores all values as given, with no checks, so any of them may be null when read from the
    /// dictionary.
    /// </summary>
    public ChartObject(Type type, string name, string note, ChartSorting sorting, bool isLineChart)
    {
      this.ChartType = type;
      this.ChartName = name;
      this.ChartNote = note;
      this.Sorting = sorting;
      this.IsLineChart = isLineChart;
    }
  }
}
