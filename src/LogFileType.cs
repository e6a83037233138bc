using System.Windows.Forms;

namespace BenchStudioGpu2015
{
  /// <summary>
  /// Represent header detail of the LOG file
  /// </summary>
  public class LogFileType
  {
    /// <summary>
    /// Header text of the LOG file and the tool it belongs to.
    /// </summary>
    public string Header { get; set; }
    public string ToolName { get; set; }

    public LogFileType(string header, string toolName)
    {
      this.Header = header;
      this.ToolName = toolName;
    }
  }
}
