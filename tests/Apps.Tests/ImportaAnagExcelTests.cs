/*
 * Checks the Excel import's database side mostly without a server: the commands HandleDB builds
 * are parsed with ScriptDom, and the procedure's declared parameters are compared with the
 * AddSqlParameter calls read by regex from HandleData.cs in the source tree. Parse, Find and
 * SqlType are the shared helpers for walking parsed scripts, and SourceRoot locates the source
 * tree above the build output. The import itself runs twice in a second AppDomain against a
 * FakeSqlServer, whose recorded commands show what each run sent.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Core.Tests;
using DRAROTEC.ImportaAnagExcel;
using DRAROTEC.ImportaAnagExcel.Data;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;
using Res = ImportaAnagExcel.Properties.Resources;

namespace Apps.Tests
{
    /// <summary>
    /// 025 ImportaAnagExcel. No SQL Server here: the batches HandleDB sends through SqlClient are
    /// parsed as T-SQL (ScriptDom) instead of being run.
    /// </summary>
    public class ImportaAnagExcelTests
    {
        /// <summary>
        /// TSql150Parser reads SQL Server 2019 syntax and true turns on quoted identifiers; any
        /// parse error fails the test listing each error's line and message.
        /// </summary>
        static TSqlFragment Parse(string strSql)
        {
            IList<ParseError> errors;
            TSqlFragment fragment = new TSql150Parser(true).Parse(new StringReader(strSql), out errors);
            Assert.True(errors.Count == 0, string.Join("\n", errors.Select(e => e.Line + ": " + e.Message)));
            return fragment;
        }

        static List<T> Find<T>(TSqlFragment fragment) where T : TSqlFragment
        {
            Finder<T> finder = new Finder<T>();
            fragment.Accept(finder);
            return finder.Found;
        }

        /// <summary>
        /// ScriptDom calls Visit(TSqlFragment) for every node it walks, so Finder sees the whole
        /// tree and keeps each node of type T in visiting order.
        /// </summary>
        class Finder<T> : TSqlFragmentVisitor where T : TSqlFragment
        {
            public readonly List<T> Found = new List<T>();
            public override void Visit(TSqlFragment fragment)
            {
                if (fragment is T t)
                    Found.Add(t);
            }
        }

        /// <summary>
        /// Renders a declared type in lower case with at most its first parameter: NVARCHAR(255)
        /// gives nvarchar(255), BIT gives bit. The cast assumes a built-in type, so a user-defined
        /// one throws.
        /// </summary>
        static string SqlType(ProcedureParameter p)
        {
            SqlDataTypeReference type = (SqlDataTypeReference)p.DataType;
            string strType = type.SqlDataTypeOption.ToString().ToLowerInvariant();
            return type.Parameters.Count > 0 ? strType + "(" + type.Parameters[0].Value + ")" : strType;
        }

        [Fact]
        public void CreaSP_ScriptValidoConIParametriDiHandleData()
        {
            // First argument forces re-creation, second says the procedure already exists, as the
            // next test shows; false, false yields the full creation script.
            List<SqlCommand> cmds = new HandleDB().GetCreaSPCmds(false, false);
            List<TSqlFragment> batches = cmds.Select(c => Parse(c.CommandText)).ToList();

            CreateProcedureStatement proc = batches.SelectMany(Find<CreateProcedureStatement>).Single();
            Assert.Equal("p_importa_anag_excel", proc.ProcedureReference.Name.BaseIdentifier.Value);

            // the parameters that HandleData.ExecImportaAnagExcel passes, read from its source
            string strHandleData = File.ReadAllText(Path.Combine(SourceRoot(), "025_DRAROTEC", "src", "DRAROTEC", "ImportaAnagExcel", "Data", "HandleData.cs"));
            Dictionary<string, string> dbToSql = new Dictionary<string, string> { { "String", "nvarchar" }, { "Boolean", "bit" } };
            // Each AddSqlParameter call must sit on one line, since . does not match a newline. A
            // String of size 50 with ParameterDirection.Output becomes "@name nvarchar(50)
            // OUTPUT"; a Boolean input becomes "@name bit", the size kept only for strings. A
            // DbType missing from dbToSql throws KeyNotFoundException.
            var attesi = Regex.Matches(strHandleData, @"AddSqlParameter\(""(@\w+)"", DbType\.(\w+), (\d+), .*, ParameterDirection\.(\w+)\)")
                              .Cast<Match>()
                              .Select(m => m.Groups[1].Value + " " + dbToSql[m.Groups[2].Value] + (m.Groups[2].Value == "String" ? "(" + m.Groups[3].Value + ")" : "")
                                           + (m.Groups[4].Value == "Output" ? " OUTPUT" : ""))
                              .OrderBy(s => s).ToList();
            var dichiarati = proc.Parameters
                              .Select(p => p.VariableName.Value + " " + SqlType(p) + (p.Modifier == ParameterModifier.Output ? " OUTPUT" : ""))
                              .OrderBy(s => s).ToList();
            // The count guards against a regex that matches nothing, which would make two empty
            // lists equal.
            Assert.Equal(8, attesi.Count);
            // Both lists are sorted, so names, types and directions must match but declaration
            // order need not.
            Assert.Equal(attesi, dichiarati);
        }

        [Fact]
        public void CreaSP_ForzacreazionespRicreaLaProcedura()
        {
            HandleDB db = new HandleDB();

            // the procedure exists: nothing is sent unless its creation is forced
            Assert.Empty(db.GetCreaSPCmds(false, true));
            Assert.Equal("p_importa_anag_excel", db.GetEsisteSPCmd().Parameters["@nome_sp"].Value);

            // forced: the existing procedure is dropped, then created again
            List<SqlCommand> cmds = db.GetCreaSPCmds(true, true);
            Assert.Equal(2, cmds.Count);
            DropProcedureStatement drop = Find<DropProcedureStatement>(Parse(cmds[0].CommandText)).Single();
            Assert.Equal("p_importa_anag_excel", drop.Objects.Single().BaseIdentifier.Value);
            Assert.Single(Find<CreateProcedureStatement>(Parse(cmds[1].CommandText)));

            // without a server the creation is reported, not thrown
            db.OltreConnString.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=OLTRE;Connect Timeout=1";
            StringBuilder sbMsg = new StringBuilder();
            Assert.False(db.CreaSPImportAnagExcel(true, sbMsg));
            Assert.StartsWith(Res.USRMSGTXT_OPENOLTREDBCONN_FAILED, sbMsg.ToString());
        }

        [Fact]
        public void Config_QueryEProviderStringPerLaProcedura()
        {
            // Given an assembly path, OpenExeConfiguration opens that path plus .config, the
            // import's own config rather than the test's.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(HandleDB).Assembly.Location);
            // ?. makes a missing key give null instead of throwing.
            Func<string, string> setting = strKey => config.AppSettings.Settings[strKey]?.Value;

            // the settings the import builds its provider strings from
            Assert.Equal("SqlServer", setting(Res.APPSTR_SETNGS_KEY_PROVIDERNAME));
            Assert.Equal(Res.APPSTR_DEFAULT_PROVIDERSTRINGINI, setting(Res.APPSTR_SETNGS_KEY_PROVIDERSTRINGINI));
            Assert.Equal(Res.APPSTR_DEFAULT_PROVIDERSTRINGEND, setting(Res.APPSTR_SETNGS_KEY_PROVIDERSTRINGEND));
            Assert.Equal(Res.APPSTR_DEFAULT_FILEEXCELNAME_CLI, setting(Res.APPSTR_SETNGS_KEY_FILEEXCELNAME_CLI));
            Assert.NotNull(setting(Res.APPSTR_SETNGS_KEY_FILESEXCELPATHNAME));
            Assert.Equal("OLTRE", new SqlConnectionStringBuilder(setting(Res.APPSTR_SETNGS_KEY_OLTREDBCONNSTR)).InitialCatalog);

            // each query from the config gives the columns, in order, of the table the procedure fills
            string strScript = string.Join("\nGO\n", new HandleDB().GetCreaSPCmds(false, false).Select(c => c.CommandText));
            List<CreateTableStatement> tabelle = Find<CreateTableStatement>(Parse(strScript));
            foreach (var query in new[] { Tuple.Create(Res.APPSTR_SETNGS_KEY_QUERYCLI, "#clienti_excel"), Tuple.Create(Res.APPSTR_SETNGS_KEY_QUERYVEI, "#veicoli_excel") })
            {
                // Each configured query must be a single SELECT of plain column references, or the
                // cast fails; only the last part of a multi-part name is kept, so a.b counts as b.
                QuerySpecification select = Find<QuerySpecification>(Parse(setting(query.Item1))).Single();
                var colonneQuery = select.SelectElements.Cast<SelectScalarExpression>()
                                         .Select(e => ((ColumnReferenceExpression)e.Expression).MultiPartIdentifier.Identifiers.Last().Value);
                var colonneTabella = tabelle.Single(t => t.SchemaObjectName.BaseIdentifier.Value == query.Item2)
                                            .Definition.ColumnDefinitions.Select(c => c.ColumnIdentifier.Value);
                // Names and their order must both match the temp table's columns.
                Assert.Equal(colonneTabella, colonneQuery);
            }
        }

        [Fact]
        public void Importa_ConLOpzioneAggiornaLaProceduraRiceveBDoUpdate()
        {
            using (FakeSqlServer server = new FakeSqlServer())
            {
                // Output values the fake server returns on every call of the procedure.
                server.Output["@bOk"] = true;
                server.Output["@ErrorMessage"] = 0;
                // App is a WPF type (here beside the stand-in of PresentationFramework): its own domain,
                // where it is Application.Current
                AppDomain domain = AppDomain.CreateDomain("ImportaAnagExcel", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile });
                try
                {
                    // The connection string travels by SetData, since the domain shares no objects
                    // with the test.
                    domain.SetData("conn", server.ConnectionString);
                    domain.DoCallBack(Importa);
                    // Both runs report the OK resource text, separated by the | that Importa
                    // appends between them.
                    Assert.Equal(Res.USRMSGTXT_IMPORTAZIONE_DATI_EXCEL_OK + "|" + Res.USRMSGTXT_IMPORTAZIONE_DATI_EXCEL_OK, domain.GetData("msg"));
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
                // "Importa" without, then with the option of GRP_PROVIDER_SETNGS: the window's check box sets App.UpdateOltreDbData
                XElement grp = XDocument.Load(Path.Combine(SourceRoot(), "025_DRAROTEC", "src", "DRAROTEC", "ImportaAnagExcel", "ImportaWnd.xaml"))
                                        .Descendants().Single(e => (string)e.Attribute(XName.Get("Name", "http://schemas.microsoft.com/winfx/2006/xaml")) == "GRP_PROVIDER_SETNGS");
                // Ties the option Importa switches, App.UpdateOltreDbData, to the check box inside
                // GRP_PROVIDER_SETNGS.
                Assert.Equal("{Binding Source={x:Static local:App.ThisApp}, Path=UpdateOltreDbData}", (string)grp.Elements().Single().Attribute("IsChecked"));
                // One procedure call per run; the first carries every setting and
                // @bDoUpdate=False, the second @bDoUpdate=True.
                Assert.Equal(2, server.Commands.Count);
                Assert.StartsWith("p_importa_anag_excel -- @ProviderStringClienti=", server.Commands[0]);
                Assert.EndsWith(", @ProviderName=SqlServer, @QueryOnExcelClienti=" + Res.APPSTR_DEFAULT_QUERYCLI + ", @QueryOnExcelVeicoli=" + Res.APPSTR_DEFAULT_QUERYVEI + ", @bDoUpdate=False", server.Commands[0]);
                Assert.EndsWith(", @bDoUpdate=True", server.Commands[1]);
            }
        }

        static void Importa()
        {
            // HANDLEDB is static, so its connection is set in this domain, after App has been
            // created here.
            App app = new App();
            App.HANDLEDB.OltreConnString.ConnectionString = (string)AppDomain.CurrentDomain.GetData("conn");
            StringBuilder sbMsg = new StringBuilder();
            app.HandleData.ExecImportaAnagExcel(sbMsg);
            sbMsg.Append("|");
            // Switched on between the runs, so only the second call carries the update option.
            app.UpdateOltreDbData = true;
            app.HandleData.ExecImportaAnagExcel(sbMsg);
            AppDomain.CurrentDomain.SetData("msg", sbMsg.ToString());
        }

        /// <summary>
        /// Walks up from the build output to the first folder holding 025_DRAROTEC; if none exists,
        /// Parent becomes null past the root and the loop throws NullReferenceException.
        /// </summary>
        internal static string SourceRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "025_DRAROTEC")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }
}
