// Stands in for Microsoft SQL Server Compact's ADO.NET classes (System.Data.SqlServerCe), which
// can't be had here. Each class hands on to System.Data.SQLite; the .sdf file is a SQLite file.
// Guids are stored as text (BinaryGUID=False), so they compare with string literals as in CE, and
// DATEDIFF(datepart, a, b) is a SQLite function, its bracketed or bare datepart made a string.
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        static SqlCeConnection() { SQLiteFunction.RegisterFunction(typeof(DateDiff)); }

        string connectionString;
        internal SQLiteConnection Inner = new SQLiteConnection();

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; Inner.ConnectionString = new SQLiteConnectionStringBuilder(value) { BinaryGUID = false }.ConnectionString; }
        }
        public ConnectionState State { get { return Inner.State; } }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
        public SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(this, Inner.BeginTransaction()); }
    }

    public class SqlCeTransaction : IDisposable
    {
        internal SQLiteTransaction Inner;
        internal SqlCeTransaction(SqlCeConnection connection, SQLiteTransaction inner) { Connection = connection; Inner = inner; }
        public SqlCeConnection Connection { get; private set; }
        public void Commit() { Inner.Commit(); }
        public void Rollback() { Inner.Rollback(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        /// <summary>
        /// dbType and size are ignored here, while the real SqlCeParameter keeps them as the
        /// parameter's type and size.
        /// </summary>
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size) { ParameterName = parameterName; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; }

        internal SQLiteParameter ToSQLite()
        {
            // Enum values are stored as their numbers, as CE does.
            object value = Value is Enum ? Convert.ChangeType(Value, Enum.GetUnderlyingType(Value.GetType())) : Value;
            return new SQLiteParameter(ParameterName, value ?? DBNull.Value);
        }
    }

    public class SqlCeParameterCollection : List<SqlCeParameter>
    {
        public SqlCeParameter this[string parameterName] { get { return Find(p => p.ParameterName == parameterName); } }
    }

    public class SqlCeCommand : IDisposable
    {
        public SqlCeConnection Connection { get; set; }
        public SqlCeTransaction Transaction { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        /// <summary>The SQLite command for the text as it stands now, with the CE dialect translated.</summary>
        internal SQLiteCommand ToSQLite()
        {
            var cmd = new SQLiteCommand(Regex.Replace(CommandText, @"\bDATEDIFF\s*\(\s*\[?(\w+)\]?\s*,", "DATEDIFF('$1',", RegexOptions.IgnoreCase), Connection.Inner);
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            cmd.CommandType = CommandType;
            foreach (SqlCeParameter p in Parameters) cmd.Parameters.Add(p.ToSQLite());
            return cmd;
        }

        public int ExecuteNonQuery() { using (var cmd = ToSQLite()) return cmd.ExecuteNonQuery(); }
        public object ExecuteScalar() { using (var cmd = ToSQLite()) return cmd.ExecuteScalar(); }
        public SqlCeDataReader ExecuteReader(CommandBehavior behavior) { return new SqlCeDataReader(ToSQLite().ExecuteReader(behavior)); }
        /// <summary>
        /// This method disposes nothing, unlike the real command. Each Execute method builds a new
        /// SQLite command through ToSQLite for that one call.
        /// </summary>
        public void Dispose() { }
    }

    public class SqlCeDataReader : IDisposable
    {
        readonly SQLiteDataReader inner;
        internal SqlCeDataReader(SQLiteDataReader inner) { this.inner = inner; }
        public bool Read() { return inner.Read(); }
        public int FieldCount { get { return inner.FieldCount; } }
        public object this[int i] { get { return inner[i]; } }
        public object this[string name] { get { return inner[name]; } }
        public string GetName(int i) { return inner.GetName(i); }
        public object GetValue(int i) { return inner.GetValue(i); }
        public bool IsDBNull(int i) { return inner.IsDBNull(i); }
        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }

    public class SqlCeDataAdapter : IDisposable
    {
        readonly SqlCeCommand selectCommand;
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { this.selectCommand = selectCommand; }
        public int Fill(DataSet dataSet) { using (var a = new SQLiteDataAdapter(selectCommand.ToSQLite())) return a.Fill(dataSet); }
        public int Fill(DataTable dataTable) { using (var a = new SQLiteDataAdapter(selectCommand.ToSQLite())) return a.Fill(dataTable); }
        public void Dispose() { }
    }

    /// <summary>
    /// DATEDIFF(datepart, start, end) as CE counts it: the datepart boundaries crossed from start
    /// to end, for second, minute, hour and day; NULL when either date is NULL.
    /// </summary>
    [SQLiteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiff : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] == null || args[1] is DBNull || args[2] == null || args[2] is DBNull) return DBNull.Value;
            string part = args[0].ToString().ToLowerInvariant();
            // This stub accepts only these four dateparts and throws NotSupportedException for any
            // other. SQL Server Compact's own DATEDIFF also takes year, quarter, month, week,
            // millisecond and others.
            long unit = part == "day" || part == "dd" || part == "d" ? TimeSpan.TicksPerDay
                : part == "hour" || part == "hh" ? TimeSpan.TicksPerHour
                : part == "minute" || part == "mi" || part == "n" ? TimeSpan.TicksPerMinute
                : part == "second" || part == "ss" || part == "s" ? TimeSpan.TicksPerSecond
                : throw new NotSupportedException("DATEDIFF " + part);
            return ToDate(args[2]).Ticks / unit - ToDate(args[1]).Ticks / unit;
        }

        static DateTime ToDate(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
        }
    }
}
