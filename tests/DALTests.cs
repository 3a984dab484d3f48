/*
 * Exercises the data layer on out/Welretra.sdf, which is a SQLite file here since the tests read
 * sqlite_master and watch SQLiteConnection events. The tests cover schema creation on the first
 * HouseContext use, reading entities back through navigation properties, the SyncTask rows
 * DBActionForSync queues for add, update and remove, Sqlhelper batches with the CE DATEDIFF filter
 * and their all-or-nothing failure, and whether the transaction helpers close only the connections
 * they open. The constructor builds the schema so any test can run first. FirstUse runs in a
 * second AppDomain based in an empty temp folder, so the database file can be created from nothing
 * there. Every test writes rows under new Guids so leftovers from other runs cannot match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using MiviTra.House.DAL;
using MiviTra.House.Model;
using Xunit;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// The local database: HouseContext, DBActionForSync and Sqlhelper on out/Welretra.sdf.
    /// </summary>
    public class DALTests
    {
        /// <summary>Runs in an AppDomain whose base folder holds no Welretra.sdf yet.</summary>
        public class FirstUse : MarshalByRefObject
        {
            /// <summary>
            /// Runs inside the empty-folder domain. The table names come from sqlite_master, so
            /// they show what the file actually holds.
            /// </summary>
            public string[] CreateAndListTables()
            {
                using (var db = new HouseContext()) db.Database.Initialize(false);
                return Sqlhelper.ExecuteDataTable(CommandType.Text, "SELECT name FROM sqlite_master WHERE type='table'")
                    .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
            }
        }

        /// <summary>The schema, as the program's first context use makes it, whichever test runs first.</summary>
        public DALTests()
        {
            // In Entity Framework, Initialize(false) runs the initializer only once per AppDomain
            // and context type, so after the first test this costs little.
            using (var db = new HouseContext()) db.Database.Initialize(false);
        }

        /// <summary>
        /// symlink comes from the C library, so this test needs a Unix-like system, as under Mono.
        /// </summary>
        [DllImport("libc")]
        static extern int symlink(string target, string path);

        [Fact]
        public void FirstContextUseCreatesTheFileWithATablePerDbSet()
        {
            // The trailing '/' is there because the file paths below are built by concatenation.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            string outDir = AppDomain.CurrentDomain.BaseDirectory;
            // Every assembly and the test config are copied so the new domain can load the program
            // and find its connection string. The native SQLite.Interop.dll is skipped because it
            // is linked instead just below.
            foreach (string f in Directory.GetFiles(outDir, "*.dll").Append(Path.Combine(outDir, "MiviTra.House.Tests.dll.config")))
                if (Path.GetFileName(f) != "SQLite.Interop.dll") File.Copy(f, dir + Path.GetFileName(f));
            // One native SQLite in the process: the other folder links to this one, loaded here first.
            symlink(Path.Combine(outDir, "SQLite.Interop.dll"), dir + "SQLite.Interop.dll");
            // Any query will do. One on sqlite_master needs no user table and forces the native
            // library to load in this domain before the other domain reaches the link.
            Sqlhelper.GetCount("sqlite_master", null);
            var domain = AppDomain.CreateDomain("empty", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = dir + "MiviTra.House.Tests.dll.config" });
            try
            {
                // FirstUse derives from MarshalByRefObject, so its method runs inside the new
                // domain and resolves Welretra.sdf against that domain's base folder.
                var firstUse = (FirstUse)domain.CreateInstanceAndUnwrap(typeof(FirstUse).Assembly.FullName, typeof(FirstUse).FullName);
                // Checking that no file exists before the call shows that the call itself, and not
                // the setup, creates the database.
                Assert.False(File.Exists(dir + "Welretra.sdf"));
                string[] tables = firstUse.CreateAndListTables();
                Assert.True(File.Exists(dir + "Welretra.sdf"));
                // Every generic public property of HouseContext is taken to be a set, and each
                // must have a table of the same name.
                foreach (var set in typeof(HouseContext).GetProperties().Where(p => p.PropertyType.IsGenericType))
                    Assert.Contains(set.Name, tables);
            }
            finally
            {
                // The domain is unloaded before the folder is deleted, so nothing loaded from the
                // folder is still in use.
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AddedEntitiesReadBackWithTheirNavigationProperties()
        {
            // The type is attached only through the navigation property. SaveChanges on data is
            // expected to insert the type as well.
            var type = new DictType { Name = "朝向" };
            var data = new DictData { Name = "南北", DictType = type };
            using (var db = new HouseContext())
            {
                db.DictData.Add(data);
                db.SaveChanges();
            }
            // A second context is used so the reads come from the file and not from the first
            // context's tracked objects.
            using (var db = new HouseContext())
            {
                Assert.Equal("朝向", db.DictData.Include(d => d.DictType).Single(d => d.DictDataID == data.DictDataID).DictType.Name);
                Assert.Equal("南北", db.DictType.Find(type.DictTypeID).DictDatas.Single().Name);
            }
        }

        static void Login()
        {
            // A new user and company for each test. RemovalQueuesADeleteTask checks that the
            // queued task carries this UserID.
            GlobalData.LoginInfo = new LoginInfo { UserID = Guid.NewGuid(), CompanyID = Guid.NewGuid() };
        }

        static DataTable Tasks(Guid keyValue)
        {
            // Returns all SyncTask rows queued for one entity key.
            return Sqlhelper.ExecuteDataTable(CommandType.Text, "SELECT * FROM SyncTask WHERE KeyValue=@KeyValue", new SqlCeParameter("@KeyValue", keyValue));
        }

        [Fact]
        public void RemovalQueuesADeleteTask()
        {
            Login();
            var type = new DictType { Name = "装修" };
            using (var db = new HouseContext())
            {
                db.DictType.Add(type);
                db.SaveChanges();
                db.DictType.Remove(type);
                // DBActionRemove is handed the entry between Remove and SaveChanges, while the
                // entry is still marked deleted.
                new DBActionForSync(db).DBActionRemove(db.Entry(type));
                db.SaveChanges();
            }
            DataRow task = Tasks(type.DictTypeID).Rows.Cast<DataRow>().Single();
            Assert.Equal((int)SyncAction.Delete, Convert.ToInt32(task["SyncAction"]));
            Assert.Equal("DictType", task["TableName"]);
            Assert.Equal(GlobalData.LoginInfo.UserID, task["UserID"]);
        }

        [Fact]
        public void AnUpdateAfterAPendingInsertKeepsTheOneInsertTask()
        {
            Login();
            var type = new DictType { Name = "车库" };
            using (var db = new HouseContext())
            {
                db.DictType.Add(type);
                db.SaveChanges();
                var sync = new DBActionForSync(db);
                // An insert is queued and then an update on the same row. The test expects the
                // update to fold into the pending insert, leaving one Insert task whose SyncSucess
                // is still false.
                sync.DBActionAdd(db.Entry(type));
                type.Name = "车位";
                sync.DBActionUpdate(db.Entry(type));
            }
            DataRow task = Tasks(type.DictTypeID).Rows.Cast<DataRow>().Single();
            Assert.Equal((int)SyncAction.Insert, Convert.ToInt32(task["SyncAction"]));
            Assert.False(Convert.ToBoolean(task["SyncSucess"]));
        }

        [Fact]
        public void ARemovalAfterAPendingInsertLeavesNoTask()
        {
            Login();
            var type = new DictType { Name = "楼层" };
            using (var db = new HouseContext())
            {
                db.DictType.Add(type);
                db.SaveChanges();
                var sync = new DBActionForSync(db);
                // The row is added and removed before any sync, so the test expects the pending
                // insert to be dropped and no delete task to be queued in its place.
                sync.DBActionAdd(db.Entry(type));
                db.DictType.Remove(type);
                sync.DBActionRemove(db.Entry(type));
                db.SaveChanges();
            }
            Assert.Empty(Tasks(type.DictTypeID).Rows);
        }

        /// <summary>An insert into DictType as the sync engine (MiviTra.House.SyncData) writes it.</summary>
        static KeyValuePair<string, SqlCeParameter[]> InsertType(Guid id, string name, int seq, DateTime? lastUpdate = null)
        {
            return new KeyValuePair<string, SqlCeParameter[]>("insert into [DictType]([DictTypeID],[Name],[Seq],[CustomAdd],[IsDelete],[LastUpdate])values(@p0,@p1,@p2,@p3,@p4,@p5)",
                new[] { new SqlCeParameter("@p0", id), new SqlCeParameter("@p1", name), new SqlCeParameter("@p2", seq), new SqlCeParameter("@p3", false), new SqlCeParameter("@p4", false), new SqlCeParameter("@p5", lastUpdate ?? DateTime.Now) });
        }

        [Fact]
        public void SyncSqlRunsWithItsDateDiffFilter()
        {
            // The filter keeps rows where DATEDIFF(second, LastUpdate, lastSync) < 0, that is rows
            // updated after lastSync. Older is 300 seconds before lastSync, giving +300, so it is
            // dropped. Newer is 5 seconds after, giving -5 or less once lastSync is cut to whole
            // seconds, so it is kept.
            DateTime lastSync = DateTime.Now.AddDays(-1);
            Guid older = Guid.NewGuid(), newer = Guid.NewGuid();
            // The insert and update as the sync engine (MiviTra.House.SyncData) writes them.
            var batch = new List<KeyValuePair<string, SqlCeParameter[]>>();
            foreach (var row in new[] { new { ID = older, Time = lastSync.AddMinutes(-5) }, new { ID = newer, Time = lastSync.AddSeconds(5) } })
                batch.Add(InsertType(row.ID, "用途", 0, row.Time));
            batch.Add(new KeyValuePair<string, SqlCeParameter[]>("UPDATE [DictType] SET [Name] = @p1 WHERE [DictTypeID]=@p0",
                new[] { new SqlCeParameter("@p0", newer), new SqlCeParameter("@p1", "住宅") }));
            // Three statements that each write one row give 3.
            Assert.Equal(3, Sqlhelper.ExecuteBatchSql(batch));

            string sql = string.Format("Select * from [{0}] Where 1=1 ", "DictType");
            // The filter is written in CE's form, with a bracketed [second] and a quoted date
            // literal. The date is formatted with the invariant culture so the text does not
            // depend on the machine's locale.
            sql += string.Format(" AND (DATEDIFF([second], [{0}], '{1}') < 0) ", "LastUpdate", lastSync.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            sql += " AND DictTypeID in (@a, @b) ";
            DataTable dt = Sqlhelper.ExecuteDataTable(CommandType.Text, sql, new SqlCeParameter("@a", older), new SqlCeParameter("@b", newer));
            DataRow only = dt.Rows.Cast<DataRow>().Single();
            Assert.Equal(newer, (Guid)only["DictTypeID"]);
            Assert.Equal("住宅", only["Name"]);
        }

        [Fact]
        public void ABatchWithAFailingStatementThrowsAndWritesNothing()
        {
            Guid first = Guid.NewGuid(), twice = Guid.NewGuid();
            // The third statement repeats twice's key, so it fails on the duplicate key after two
            // inserts that succeeded.
            var batch = new List<KeyValuePair<string, SqlCeParameter[]>> { InsertType(first, "朝向", 0), InsertType(twice, "朝向", 0), InsertType(twice, "朝向", 0) };
            Assert.ThrowsAny<Exception>(() => Sqlhelper.ExecuteBatchSql(batch));
            // Neither ID may remain, so the two earlier inserts must be rolled back together with
            // the failing one. The Guids are quoted because they are compared as text.
            Assert.Equal(0, Sqlhelper.GetCount("DictType", string.Format("DictTypeID in ('{0}','{1}')", first, twice)));
        }

        /// <summary>Connections that the action opens on this thread and leaves open.</summary>
        static int LeftOpen(Action action)
        {
            // Connections are kept as objects, so each Opened and the later Closed of the same
            // object cancel out. What remains at the end is the number opened and not closed.
            var open = new HashSet<object>();
            int thread = Thread.CurrentThread.ManagedThreadId;
            SQLiteConnectionEventHandler count = (s, e) =>
            {
                // Changed is static and fires for every connection in the process. Events from
                // other threads, such as test classes running in parallel, are ignored.
                if (Thread.CurrentThread.ManagedThreadId != thread) return;
                if (e.EventType == SQLiteConnectionEventType.Opened) open.Add(s);
                if (e.EventType == SQLiteConnectionEventType.Closed) open.Remove(s);
            };
            SQLiteConnection.Changed += count;
            try { action(); }
            finally { SQLiteConnection.Changed -= count; }
            return open.Count;
        }

        [Fact]
        public void TransactionHelpersCloseOnlyTheConnectionsTheyOpen()
        {
            Guid id = Guid.NewGuid();
            // With a null transaction the helper has to open its own connection, and it must close
            // it again, leaving 0.
            Assert.Equal(0, LeftOpen(() => Sqlhelper.ExecuteNonQuery((SqlCeTransaction)null, CommandType.Text, InsertType(id, "用途", 0).Key, InsertType(id, "用途", 0).Value)));
            Assert.Equal(0, LeftOpen(() => Sqlhelper.ExecuteDataset((SqlCeTransaction)null, CommandType.Text, "SELECT * FROM DictType WHERE DictTypeID=@id", new SqlCeParameter("@id", id))));

            Guid inTran = Guid.NewGuid();
            // Here the caller owns the connection and the transaction. The helpers must run on
            // them and leave them open, because the reader and the Commit afterwards still need
            // them.
            using (var conn = new SqlCeConnection(Sqlhelper.ConnectionString))
            {
                conn.Open();
                SqlCeTransaction tran = conn.BeginTransaction();
                Sqlhelper.ExecuteNonQuery(tran, CommandType.Text, InsertType(inTran, "用途", 0).Key, InsertType(inTran, "用途", 0).Value);
                // The uncommitted row can be read only on tran's connection, so a successful Read
                // shows the reader helper used the transaction it was given.
                using (SqlCeDataReader rdr = Sqlhelper.ExecuteReader(tran, CommandType.Text, "SELECT Name FROM DictType WHERE DictTypeID=@id", new SqlCeParameter("@id", inTran)))
                    Assert.True(rdr.Read());
                tran.Commit();
            }
            // The count is taken after Commit on a separate connection, which shows the row
            // written through the helper was committed.
            Assert.Equal(1, Sqlhelper.GetCount("DictType", string.Format("DictTypeID='{0}'", inTran)));
        }
    }
}
