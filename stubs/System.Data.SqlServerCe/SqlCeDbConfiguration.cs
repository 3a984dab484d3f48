// Part of the stand-in for SQL Server Compact: sets up Entity Framework 6 so that HouseContext's
// "Data Source=...Welretra.sdf" opens a SQLite file through System.Data.SQLite.EF6, and so that
// MigrateDatabaseToLatestVersion builds and extends the schema there. Named by the config files:
// <entityFramework codeConfigurationType="System.Data.SqlServerCe.SqlCeDbConfiguration, System.Data.SqlServerCe">
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Data.SqlServerCe
{
    public class SqlCeDbConfiguration : DbConfiguration
    {
        public SqlCeDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", SQLiteServices.Instance);
            SetProviderServices("System.Data.SQLite.EF6", SQLiteServices.Instance);
            SetProviderFactoryResolver(new FactoryResolver());
            SetDefaultConnectionFactory(new ConnectionFactory());
            SetMigrationSqlGenerator("System.Data.SQLite", () => new SQLiteMigrationSqlGenerator());
        }

        /// <summary>SQLite's factory for SQLite connections; ADO.NET's answer (EntityConnection's own) for the rest.</summary>
        class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }

        /// <summary>A context's "Data Source=file" opens that file with SQLite, Guids kept as text.</summary>
        class ConnectionFactory : IDbConnectionFactory
        {
            public DbConnection CreateConnection(string nameOrConnectionString)
            {
                // Guids are stored as text here (BinaryGUID is false) in a SQLite file, whereas
                // SQL Server Compact keeps them in its native uniqueidentifier column type.
                return new SQLiteConnection(new SQLiteConnectionStringBuilder(nameOrConnectionString) { BinaryGUID = false }.ConnectionString);
            }
        }
    }

    /// <summary>
    /// System.Data.SQLite.EF6's provider services, plus what Migrations asks of a provider and it
    /// lacks: whether the database file exists, and creating it.
    /// </summary>
    class SQLiteServices : DbProviderServices
    {
        internal static readonly SQLiteServices Instance = new SQLiteServices();
        internal static readonly DbProviderServices Inner = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) { return Inner.CreateCommandDefinition(providerManifest, commandTree); }
        protected override string GetDbProviderManifestToken(DbConnection connection) { return Inner.GetProviderManifestToken(connection); }
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return Inner.GetProviderManifest(manifestToken); }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return File.Exists(new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource);
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Opening a SQLite connection creates its file.
            using (var c = new SQLiteConnection(connection.ConnectionString)) c.Open();
        }
    }

    /// <summary>
    /// SQLite DDL for what automatic migrations of a model emit: tables with their keys and
    /// foreign keys (SQLite takes foreign keys only inside CREATE TABLE), indexes, added columns,
    /// and the migration history rows. Schema prefixes ("dbo.") are dropped.
    /// </summary>
    class SQLiteMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            ProviderManifest = SQLiteServices.Inner.GetProviderManifest(providerManifestToken);
            var operations = migrationOperations.ToList();
            var foreignKeys = operations.OfType<AddForeignKeyOperation>().ToList();
            var created = new HashSet<string>();
            var statements = new List<MigrationStatement>();
            foreach (var op in operations)
            {
                string sql;
                if (op is CreateTableOperation create)
                {
                    created.Add(create.Name);
                    var lines = create.Columns.Select(c => Column(c, false)).ToList();
                    if (create.PrimaryKey != null) lines.Add("PRIMARY KEY (" + Names(create.PrimaryKey.Columns) + ")");
                    foreach (var fk in foreignKeys.Where(f => f.DependentTable == create.Name))
                        lines.Add("FOREIGN KEY (" + Names(fk.DependentColumns) + ") REFERENCES " + Quote(fk.PrincipalTable) + " (" + Names(fk.PrincipalColumns) + ")" + (fk.CascadeDelete ? " ON DELETE CASCADE" : ""));
                    sql = "CREATE TABLE " + Quote(create.Name) + " (\n  " + string.Join(",\n  ", lines) + "\n)";
                }
                else if (op is AddForeignKeyOperation fk)
                {
                    if (created.Contains(fk.DependentTable)) continue;
                    // A foreign key is accepted only when its dependent table is created in the
                    // same migration, because it is written into that CREATE TABLE; SQL Server
                    // Compact's provider adds a foreign key to an existing table with ALTER TABLE
                    // instead of throwing.
                    throw new NotSupportedException("SQLite cannot add a foreign key to the existing table " + fk.DependentTable);
                }
                else if (op is CreateIndexOperation index)
                    sql = "CREATE " + (index.IsUnique ? "UNIQUE " : "") + "INDEX " + Quote(Unqualified(index.Table) + "_" + index.Name) + " ON " + Quote(index.Table) + " (" + Names(index.Columns) + ")";
                else if (op is AddColumnOperation add)
                    sql = "ALTER TABLE " + Quote(add.Table) + " ADD COLUMN " + Column(add.Column, true);
                else if (op is HistoryOperation history)
                {
                    statements.AddRange(history.CommandTrees.Select(t => new MigrationStatement { Sql = Inline(t) }));
                    continue;
                }
                else
                    throw new NotSupportedException("Migration operation " + op.GetType().Name + " is not supported on SQLite");
                statements.Add(new MigrationStatement { Sql = sql });
            }
            return statements;
        }

        string Column(ColumnModel column, bool adding)
        {
            string sql = Quote(column.Name) + " " + (column.StoreType ?? ProviderManifest.GetStoreType(column.TypeUsage).EdmType.Name);
            if (column.IsNullable == false) sql += " NOT NULL";
            // A NOT NULL column added to a table with rows needs a default: the type's own.
            object defaultValue = column.DefaultValue ?? (adding && column.IsNullable == false ? column.ClrDefaultValue : null);
            if (column.DefaultValueSql != null) sql += " DEFAULT (" + column.DefaultValueSql + ")";
            else if (defaultValue != null) sql += " DEFAULT " + Literal(defaultValue);
            return sql;
        }

        /// <summary>The insert/delete of a history row, its parameters written as literals.</summary>
        static string Inline(DbModificationCommandTree tree)
        {
            var cmd = SQLiteServices.Inner.CreateCommandDefinition(tree).CreateCommand();
            string sql = cmd.CommandText;
            foreach (var p in cmd.Parameters.Cast<DbParameter>().OrderByDescending(p => p.ParameterName.Length))
                sql = sql.Replace(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, Literal(p.Value));
            return sql;
        }

        static string Literal(object value)
        {
            if (value == null || value is DBNull) return "NULL";
            if (value is byte[] bytes) return "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
            if (value is bool b) return b ? "1" : "0";
            if (value is DateTime d) return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
            if (value is string || value is Guid) return "'" + value.ToString().Replace("'", "''") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static string Unqualified(string name) { return name.Substring(name.LastIndexOf('.') + 1); }
        static string Quote(string name) { return "[" + Unqualified(name) + "]"; }
        static string Names(IEnumerable<string> names) { return string.Join(", ", names.Select(Quote)); }
    }
}
