// Stand-in for ReportViewer.exe, the outside report viewer that 023 PrisaNix, 024 GestionePersonale
// and 034 WandView start with a report file, the connection values and the filters. The real viewer
// and its .rpt reports are not in the repository: this program renders nothing, it writes down the
// report and the arguments it was given, on the console and as one line of ReportViewer.log beside
// itself (the password as asterisks).
using System;
using System.IO;
using System.Linq;

namespace ReportViewer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // By position: report file, data source, catalog, user, password, a flag, the filters.
            string[] names = { "report", "server", "catalog", "user", "password", "flag", "filters" };
            string[] parts = args.Select((a, i) => (i < names.Length ? names[i] : "arg" + i) + "=" +
                (i == 4 ? new string('*', a.Length) : a)).ToArray();
            string line = string.Join(" | ", parts);
            Console.WriteLine(line);
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportViewer.log");
            File.AppendAllText(log, line + Environment.NewLine);
            return args.Length == 0 ? 1 : 0;
        }
    }
}
