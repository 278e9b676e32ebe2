/*
 * Starts an external ReportViewer.exe for a report file and passes it values taken from a
 * connection string. GetConnParameter reduces each "key=value" segment to its value. OperReport
 * quotes the report path and entries 1 to 4 as arguments, then adds a pra_cod filter.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows;

namespace WandView
{
  internal class Utility
  {
    public static void OperReport(string ReportPath, string ReportViewerDir, string DBConn, string PraCod)
    {
      string ProcessIn;
      string ProcessCmdLine = "";
      // Only entries 1 to 4 are used, so DBConn needs at least five ';' segments or indexing below
      // throws; "A=x;B=s;C=d;D=u;E=p" passes s, d, u and p.
      string[] ConnParameters = GetConnParameter(DBConn);

      StringBuilder _SB = new StringBuilder();
      _SB.Append(ReportViewerDir);
      _SB.Append(@"\ReportViewer.exe");
      ProcessIn = _SB.ToString();


      // A missing report file shows a message and returns before anything is launched.
      if (!File.Exists(ReportPath))
      {
        StringBuilder _SB2 = new StringBuilder();
        _SB2.Append(Properties.Resources.ReportFileNotFoundErr);
        _SB2.Append(" \"");
        _SB2.Append(ReportPath);
        _SB2.Append("\" ");
        _SB2.Append(Properties.Resources.RepFileNotFoundErr);
        MessageBox.Show(_SB2.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        return;
      }

      ProcessCmdLine = "\"";
      ProcessCmdLine += ReportPath;
      ProcessCmdLine += "\" ";
      ProcessCmdLine += "\"";
      ProcessCmdLine += ConnParameters[1];
      ProcessCmdLine += "\" ";
      ProcessCmdLine += "\"";
      ProcessCmdLine += ConnParameters[2];
      ProcessCmdLine += "\" ";
      ProcessCmdLine += "\"";
      ProcessCmdLine += ConnParameters[3];
      ProcessCmdLine += "\" ";
      ProcessCmdLine += "\"";
      ProcessCmdLine += ConnParameters[4];
      ProcessCmdLine += "\" ";
      ProcessCmdLine += 0.ToString();
      ProcessCmdLine += " \"";
      ProcessCmdLine += " (string, pra_cod, \\\"";
      // Quotes are removed from PraCod so it cannot end the surrounding quoted argument; null
      // becomes empty, and 12"3 becomes 123.
      ProcessCmdLine += (PraCod ?? string.Empty).Replace("\"", string.Empty);
      ProcessCmdLine += "\\\" ) ";
      ProcessCmdLine += "\"";
      ProcessCmdLine += 0.ToString();

      System.Diagnostics.Process ExtReportProc = new System.Diagnostics.Process();
      System.Diagnostics.ProcessStartInfo ExtReportInfo = new System.Diagnostics.ProcessStartInfo(ProcessIn, ProcessCmdLine);
      ExtReportProc.StartInfo = ExtReportInfo;
      // Start returns false when no new process was started; exceptions from a missing viewer are
      // not caught here.
      if (!ExtReportProc.Start())
      {
        MessageBox.Show(Properties.Resources.ReportViewerErr, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        return;
      }
    }


    public static string[] GetConnParameter(string DBConn)
    {
      string[] Conns = DBConn.Split(';');
      for (int y = 0; y < Conns.Length; y++)
      {
        // Keeps the text after the first '=': "Server=a=b" gives "a=b", a segment with no '='
        // stays whole, and a trailing ';' adds an empty last entry.
        Conns[y] = Conns[y].Substring(Conns[y].IndexOf('=') + 1, Conns[y].Length - (Conns[y].IndexOf('=') + 1));
      }
      return Conns;
    }

  }
}
