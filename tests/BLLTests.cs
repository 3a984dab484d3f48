/*
 * Runs the business-layer services from IOCFactory against the shared local database. It covers
 * the factory's interface-to-class mapping, add/edit/query/remove on dictionary types, a cascading
 * delete through two levels of child types and their entries, image removal that also deletes
 * files under GlobalData.HousePicRootDir, and Synchronization applying server rows and server
 * deletes. The tests share one database file with the other test classes, so they work on new
 * Guids or tagged names and check by key or by exact name rather than by table totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Model;
using MiviTra.House.SyncData;
using Newtonsoft.Json;
using Xunit;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// The business layer through IOCFactory on the local database (out/Welretra.sdf).
    /// </summary>
    public class BLLTests
    {
        /// <summary>
        /// pid is the parent type's DictTypeID, or null when there is none. The type is not saved
        /// here.
        /// </summary>
        static DictType NewType(string name, Guid? pid = null)
        {
            return new DictType { Name = name, PID = pid };
        }

        [Fact]
        public void FactoryAnswersEveryInterfaceTheProgramAsksFor()
        {
            // Only the class name is compared, so the check holds whichever namespace or assembly
            // the implementation comes from.
            Assert.Equal("HouseSaleBLL", IOCFactory.GetBLLService<IHouseSaleBLL>().GetType().Name);
            Assert.Equal("DepartmentUserBLL", IOCFactory.GetBLLService<IDepartmentUserBLL>().GetType().Name);
            Assert.Equal("HouseImageBLL", IOCFactory.GetBLLService<IHouseImageBLL>().GetType().Name);
            Assert.Equal("BatchTaskBLL", IOCFactory.GetBLLService<IBatchTaskBLL>().GetType().Name);
        }

        [Fact]
        public void AddEditQueryRemove()
        {
            var bll = IOCFactory.GetBLLService<IDictTypeBLL>();
            // The eight random hex characters keep the name unique in the shared database, which
            // the exact count of 1 below depends on.
            var t = NewType("crud-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Assert.True(bll.Add(t));
            t.Remark = "edited";
            Assert.True(bll.Edit(t));
            // The edit is checked through a new query, not through t, whose Remark was only set in
            // memory.
            Assert.Equal("edited", bll.GetListNoTrack(d => d.DictTypeID == t.DictTypeID).Single().Remark);
            Assert.Equal(1, bll.GetCount(d => d.Name == t.Name));
            Assert.True(bll.Remove(t));
            // After Remove, GetEntity is expected to return null for the missing row rather than
            // throw.
            Assert.Null(bll.GetEntity(d => d.DictTypeID == t.DictTypeID));
        }

        [Fact]
        public void CascadeDeleteRemovesChildTypesAndEntries()
        {
            var types = IOCFactory.GetBLLService<IDictTypeBLL>();
            var datas = IOCFactory.GetBLLService<IDictDataBLL>();
            var top = NewType("top");
            var child = NewType("child", top.DictTypeID);
            var grandchild = NewType("grandchild", child.DictTypeID);
            // child points at top and grandchild at child, so CascadeDelete has to go down two
            // levels. Entries hang on the top and bottom types only, so the middle level is
            // reached even though it has no entry of its own.
            types.AddRange(top, child, grandchild);
            datas.AddRange(new DictData { Name = "a", DictTypeID = top.DictTypeID }, new DictData { Name = "b", DictTypeID = grandchild.DictTypeID });
            var ids = new[] { top.DictTypeID, child.DictTypeID, grandchild.DictTypeID };

            types.CascadeDelete(top);

            Assert.Empty(types.GetListNoTrack(d => ids.Contains(d.DictTypeID)));
            // Entries are looked up by the three type IDs, so an entry left under any deleted type
            // would show up here.
            Assert.Empty(datas.GetListNoTrack(d => ids.Contains(d.DictTypeID)));
        }

        [Fact]
        public void RemovingHouseImagesDeletesTheirFiles()
        {
            // The root is a new temp folder ending in the separator, because the file path is
            // built here by plain concatenation with the image's Path.
            GlobalData.HousePicRootDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(GlobalData.HousePicRootDir);
            var bll = IOCFactory.GetBLLService<IHouseImageBLL>();
            var img = new HouseImage { HouseID = Guid.NewGuid(), Path = "p1.jpg" };
            File.WriteAllText(GlobalData.HousePicRootDir + img.Path, "x");
            bll.Add(img);

            // The file was written before Add. The test expects RemoveRange with true to delete it
            // along with the row.
            bll.RemoveRange(true, img);

            Assert.False(File.Exists(GlobalData.HousePicRootDir + img.Path));
            Assert.Equal(0, bll.GetCount(d => d.ID == img.ID));
        }

        static DataSet ServerDictTypes(params DictType[] rows)
        {
            var dt = new DataTable("DictType");
            dt.Columns.Add("DictTypeID", typeof(Guid));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Seq", typeof(int));
            dt.Columns.Add("CustomAdd", typeof(bool));
            dt.Columns.Add("IsDelete", typeof(bool));
            dt.Columns.Add("LastUpdate", typeof(DateTime));
            foreach (var r in rows)
            {
                // Seq, CustomAdd and IsDelete are fixed at 0, false and false, so only the ID,
                // name and LastUpdate vary between the rows passed in.
                dt.Rows.Add(r.DictTypeID, r.Name, 0, false, false, r.LastUpdate);
            }
            var ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        [Fact]
        public void SyncFromServerInsertsNewRowsAndUpdatesOnlyNewerOnes()
        {
            var bll = IOCFactory.GetBLLService<IDictTypeBLL>();
            var local = NewType("local");
            // The local row is stamped at noon. The first server copy below is a day older and
            // must lose to it; the second is a day newer and must win.
            local.LastUpdate = new DateTime(2020, 5, 1, 12, 0, 0);
            bll.Add(local);
            var sync = new Synchronization();
            var fresh = new DictType { Name = "fresh", LastUpdate = new DateTime(2020, 5, 1) };

            // The first pass sends an older copy of the local row, which must not overwrite it,
            // and a row the local database lacks, which must be inserted under its own ID.
            sync.SyncDataFromServer(ServerDictTypes(new DictType { DictTypeID = local.DictTypeID, Name = "older", LastUpdate = local.LastUpdate.AddDays(-1) }, fresh), GlobalData.LoginInfo);
            Assert.Equal("local", bll.GetListNoTrack(d => d.DictTypeID == local.DictTypeID).Single().Name);
            Assert.Equal("fresh", bll.GetListNoTrack(d => d.DictTypeID == fresh.DictTypeID).Single().Name);

            sync.SyncDataFromServer(ServerDictTypes(new DictType { DictTypeID = local.DictTypeID, Name = "newer", LastUpdate = local.LastUpdate.AddDays(1) }), GlobalData.LoginInfo);
            Assert.Equal("newer", bll.GetListNoTrack(d => d.DictTypeID == local.DictTypeID).Single().Name);

            // The second delete carries fresh's key but names the table NotSynced. Fresh must
            // still be present afterwards, so a matching key value alone is not enough to delete a
            // row.
            sync.SyncDeleteFromServer(JsonConvert.SerializeObject(new List<SyncDeleteDto> {
                new SyncDeleteDto { TableName = "DictType", KeyName = "DictTypeID", KeyValue = local.DictTypeID },
                new SyncDeleteDto { TableName = "NotSynced", KeyName = "ID", KeyValue = fresh.DictTypeID } }));
            Assert.Empty(bll.GetListNoTrack(d => d.DictTypeID == local.DictTypeID));
            Assert.Single(bll.GetListNoTrack(d => d.DictTypeID == fresh.DictTypeID));
        }
    }
}
