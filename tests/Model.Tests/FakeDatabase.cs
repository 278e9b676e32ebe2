/*
 * Constructing the fake registers it with EF's DbInterception, and Dispose removes it, so every EF
 * connection and command in the process goes through it only inside its using block. Row fills the
 * per-table lists that reader commands are answered from. The connection hooks keep a set of
 * connections that count as open and raise their StateChange by reflection, since no real open
 * ever happens. Reader and non-query commands pass through Rifiutato, which records them and
 * refuses changes when RifiutaModifiche is set; scalars are only recorded. ReaderExecuting builds
 * a DataTable for each command and uses Value to resolve span aliases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Model.Tests
{
    /// <summary>
    /// Stands in for SQL Server inside a test: opening a store connection is suppressed, every
    /// command's T-SQL is recorded, and a reader command is answered with the rows the test gives
    /// for the table it reads (columns by the aliases of the SELECT list). SaveChanges needs an
    /// ambient TransactionScope here: the store connection takes no local transaction. An insert
    /// of a row with an identity key gets a new number for it.
    /// </summary>
    sealed class FakeDatabase : IDbConnectionInterceptor, IDbCommandInterceptor, IDisposable
    {
        /// <summary>
        /// Each executed command in order: its T-SQL, then " -- " and its parameters as name=value
        /// joined by commas. A refused command is recorded too. For example, a query bound with
        /// p__linq__0 = D1 ends in "-- p__linq__0=D1".
        /// </summary>
        public readonly List<string> Commands = new List<string>();
        /// <summary>Every INSERT, UPDATE and DELETE fails, as a server refuses a change that breaks a constraint.</summary>
        public bool RifiutaModifiche;
        /// <summary>
        /// Maps a table name, as it appears after FROM [dbo]. or as a procedure's name, to the rows
        /// given for it in the order Row was called. Each row maps a column name to its value.
        /// </summary>
        readonly Dictionary<string, List<Dictionary<string, object>>> tables = new Dictionary<string, List<Dictionary<string, object>>>();
        /// <summary>
        /// Connections that Opening has faked open and Closing has not yet closed. StateGetting
        /// reports Open only for these.
        /// </summary>
        readonly HashSet<DbConnection> open = new HashSet<DbConnection>();
        /// <summary>
        /// The last number handed out for a store-generated key. It is shared by every insert while
        /// this fake lives, so the first generated key is 1 and the next is 2.
        /// </summary>
        int lastGenerated;

        /// <summary>
        /// Registration is process-wide: every EF command and connection in the process is
        /// intercepted until Dispose removes this instance.
        /// </summary>
        public FakeDatabase() { DbInterception.Add(this); }
        public void Dispose() { DbInterception.Remove(this); }

        /// <summary>
        /// Adds one row whose columns are the public properties of row, usually an anonymous
        /// object, by name, and returns this so calls chain. A null row throws at GetType. No WHERE
        /// is ever applied, so every row given for a table is read back.
        /// </summary>
        public FakeDatabase Row(string table, object row)
        {
            if (!tables.ContainsKey(table)) tables[table] = new List<Dictionary<string, object>>();
            tables[table].Add(row.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(row)));
            return this;
        }

        /// <summary>
        /// Suppressing the open keeps EF away from any server. Raising Closed to Open through the
        /// non-public OnStateChange lets StateChange listeners see the change a real open would
        /// give.
        /// </summary>
        public void Opening(DbConnection c, DbConnectionInterceptionContext x)
        {
            x.SuppressExecution();
            open.Add(c);
            typeof(DbConnection).GetMethod("OnStateChange", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open) });
        }
        public void Closing(DbConnection c, DbConnectionInterceptionContext x)
        {
            x.SuppressExecution();
            // Only a connection faked open raises Open to Closed, so closing twice, or closing one
            // never opened, raises nothing.
            if (open.Remove(c))
                typeof(DbConnection).GetMethod("OnStateChange", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(c, new object[] { new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed) });
        }
        /// <summary>
        /// Connections not in the set keep whatever state the real connection reports.
        /// </summary>
        public void StateGetting(DbConnection c, DbConnectionInterceptionContext<ConnectionState> x) { if (open.Contains(c)) x.Result = ConnectionState.Open; }

        void Record(DbCommand c)
        {
            Commands.Add(c.CommandText + " -- " + string.Join(", ", c.Parameters.Cast<DbParameter>().Select(p => p.ParameterName + "=" + p.Value)));
        }

        /// <summary>
        /// Records the command. If RifiutaModifiche is set and the text starts with the whole word
        /// INSERT, UPDATE or DELETE, it sets an exception that EF raises in place of a result.
        /// Returns true when the context holds any exception, so the caller then gives no result.
        /// </summary>
        bool Rifiutato<T>(DbCommand c, DbCommandInterceptionContext<T> x)
        {
            Record(c);
            if (RifiutaModifiche && Regex.IsMatch(c.CommandText, @"^(INSERT|UPDATE|DELETE)\b"))
                x.Exception = new InvalidOperationException("Modifica rifiutata: " + c.CommandText);
            return x.Exception != null;
        }

        public void ReaderExecuting(DbCommand c, DbCommandInterceptionContext<DbDataReader> x)
        {
            if (Rifiutato(c, x)) return;
            // EF reads identity keys back through a reader command whose text begins with the
            // INSERT itself, so this branch serves inserts.
            if (c.CommandText.StartsWith("INSERT", StringComparison.Ordinal))
            {
                // An insert reading back its store-generated keys: one row, a new number per column.
                string read = c.CommandText.Substring(c.CommandText.LastIndexOf("SELECT", StringComparison.Ordinal));
                var generated = new DataTable();
                // Columns are the bracketed names between the last SELECT and the FROM after it.
                // For example, "SELECT [voc_id] FROM ..." gives one int column, voc_id.
                foreach (Match m in Regex.Matches(read.Substring(0, read.IndexOf("FROM", StringComparison.Ordinal)), @"\[(\w+)\]"))
                    generated.Columns.Add(m.Groups[1].Value, typeof(int));
                // Each column takes the next number in turn: with lastGenerated at 3 and two key
                // columns, the row is 4, 5.
                generated.Rows.Add(generated.Columns.Cast<DataColumn>().Select(col => (object)++lastGenerated).ToArray());
                x.Result = generated.CreateDataReader();
                return;
            }
            // A stored procedure (a function import) is answered with the rows given under its name.
            bool procedure = c.CommandType == CommandType.StoredProcedure;
            // For a query, only the text before the first FROM is searched for column aliases.
            string select = procedure ? "" : c.CommandText.Substring(0, c.CommandText.IndexOf("FROM", StringComparison.Ordinal));
            // A procedure's table is the last word of its text with any trailing ] dropped, so
            // [dbo].[name] gives name. A query's table is the first one named after FROM [dbo].,
            // so in a join only that first table's rows answer.
            string table = procedure ? Regex.Match(c.CommandText, @"(\w+)\]?$").Groups[1].Value : Regex.Match(c.CommandText, @"FROM\s+\[dbo\]\.\[(\w+)\]").Groups[1].Value;
            var result = new DataTable();
            // A procedure takes the columns of the first row given under its name, and no columns
            // if no row was given. A query takes every AS [alias] of its SELECT list, in order.
            foreach (string column in procedure && tables.ContainsKey(table) ? tables[table][0].Keys : Regex.Matches(select, @"AS \[(\w+)\]").Cast<Match>().Select(m => m.Groups[1].Value))
                result.Columns.Add(column, typeof(object));
            // A table with no rows yields an empty reader that still has its columns. A value that
            // Value cannot find becomes DBNull.
            if (tables.ContainsKey(table))
                foreach (var row in tables[table])
                    result.Rows.Add(result.Columns.Cast<DataColumn>().Select(col => Value(row, col.ColumnName, select) ?? DBNull.Value).ToArray());
            x.Result = result.CreateDataReader();
        }
        /// <summary>
        /// A span (Include) query renames its columns C1, C2...: a row given by column names answers
        /// such an alias through the column it selects (a column selected twice gets a digit: doc_numero1).
        /// </summary>
        static object Value(Dictionary<string, object> row, string alias, string select)
        {
            object v;
            if (row.TryGetValue(alias, out v)) return v;
            // The alias C1 in "[doc_numero] AS [C1]" gives doc_numero. An alias not in the list
            // gives an empty name, which no row holds, so the result is null.
            string column = Regex.Match(select, @"\[(\w+)\] AS \[" + alias + @"\]").Groups[1].Value;
            // Trailing digits are dropped only after the exact name fails, so doc_numero1 falls
            // back to doc_numero.
            return row.TryGetValue(column, out v) || row.TryGetValue(column.TrimEnd("0123456789".ToCharArray()), out v) ? v : null;
        }
        public void NonQueryExecuting(DbCommand c, DbCommandInterceptionContext<int> x)
        {
            // Reports one row affected for each change that was not refused; a refused change gets
            // no result and fails with its exception.
            if (!Rifiutato(c, x)) x.Result = 1;
        }
        /// <summary>
        /// Scalars are recorded and answered 0; RifiutaModifiche does not apply to them.
        /// </summary>
        public void ScalarExecuting(DbCommand c, DbCommandInterceptionContext<object> x) { Record(c); x.Result = 0; }

        /// <summary>
        /// The hooks from here on take no action; the two interfaces require them.
        /// </summary>
        public void ReaderExecuted(DbCommand c, DbCommandInterceptionContext<DbDataReader> x) { }
        public void NonQueryExecuted(DbCommand c, DbCommandInterceptionContext<int> x) { }
        public void ScalarExecuted(DbCommand c, DbCommandInterceptionContext<object> x) { }
        public void Opened(DbConnection c, DbConnectionInterceptionContext x) { }
        public void Closed(DbConnection c, DbConnectionInterceptionContext x) { }
        public void BeginningTransaction(DbConnection c, BeginTransactionInterceptionContext x) { }
        public void BeganTransaction(DbConnection c, BeginTransactionInterceptionContext x) { }
        /// <summary>
        /// Suppressing the enlistment leaves the ambient TransactionScope nothing to enlist, so
        /// SaveChanges runs under it without a server.
        /// </summary>
        public void EnlistingTransaction(DbConnection c, EnlistTransactionInterceptionContext x) { x.SuppressExecution(); }
        public void EnlistedTransaction(DbConnection c, EnlistTransactionInterceptionContext x) { }
        public void ConnectionStringGetting(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void ConnectionStringGot(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void ConnectionStringSetting(DbConnection c, DbConnectionPropertyInterceptionContext<string> x) { }
        public void ConnectionStringSet(DbConnection c, DbConnectionPropertyInterceptionContext<string> x) { }
        public void ConnectionTimeoutGetting(DbConnection c, DbConnectionInterceptionContext<int> x) { }
        public void ConnectionTimeoutGot(DbConnection c, DbConnectionInterceptionContext<int> x) { }
        public void DatabaseGetting(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void DatabaseGot(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void DataSourceGetting(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void DataSourceGot(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void Disposing(DbConnection c, DbConnectionInterceptionContext x) { }
        public void Disposed(DbConnection c, DbConnectionInterceptionContext x) { }
        public void ServerVersionGetting(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void ServerVersionGot(DbConnection c, DbConnectionInterceptionContext<string> x) { }
        public void StateGot(DbConnection c, DbConnectionInterceptionContext<ConnectionState> x) { }
    }
}
