/*
 * Holds one static list of SyncModel entries that defines which tables take part in sync and how.
 * Each entry names a table and its key column. Most also name LastUpdate as the compare field and
 * give a SQL filter. The filter's @CityID, @ProvinceID, @CompanyID and @UserID parameters narrow
 * rows to the current city, province, company or user.
 */
namespace MiviTra.House.Model
{
    public class GlobalSyncConfig
    {
        /// <summary>
        /// SyncTables is a public static field that is not readonly. Instances add nothing, and any
        /// change to the array or an entry is seen by every reader in the process. HouseImage's
        /// download filter takes images from company users whose IsDelete is 0. Its upload filter
        /// takes only the current user's rows.
        /// </summary>
        public GlobalSyncConfig() { }

        /// <summary>
        /// 同步表配置
        /// </summary>
        public static SyncModel[] SyncTables = new SyncModel[]
        {
            new SyncModel { TableName="Region", KeyName="ID", EnableUp=false, LoginSync=true},
            new SyncModel { TableName="Province", KeyName="ID", Filter="ID=@ProvinceID", EnableUp=false, LoginSync=true},
            new SyncModel { TableName="City", KeyName="ID", Filter="ID=@CityID", EnableUp=false, LoginSync=true },
            new SyncModel { TableName="District", KeyName="ID", CompareField="LastUpdate", Filter="CityID=@CityID", EnableUp=false, LoginSync=true },
            new SyncModel { TableName="Block", KeyName="ID", CompareField="LastUpdate", EnableUp=false, LoginSync=true },
            new SyncModel { TableName="DictType", KeyName="DictTypeID", CompareField="LastUpdate", EnableUp=false, LoginSync=true },
            new SyncModel { TableName="DictData", KeyName="DictDataID", CompareField="LastUpdate", EnableUp=false, LoginSync=true },
            new SyncModel { TableName="Role", KeyName="RoleID", CompareField="LastUpdate", Filter="(CompanyID is null or CompanyID=@CompanyID)", EnableUp=false, LoginSync=true }, 
            new SyncModel { TableName="Permission", KeyName="PermissionID", CompareField="LastUpdate", EnableUp=false, LoginSync=true },

            new SyncModel { TableName="Company", KeyName="CompanyID", CompareField="LastUpdate",Filter = "CompanyID=@CompanyID", LoginSync=true },
            new SyncModel { TableName="Department", KeyName="DepartmentID", CompareField="LastUpdate", Filter = "CompanyID=@CompanyID", LoginSync=true },
            new SyncModel { TableName="DepartmentUser", KeyName="UserID", CompareField="LastUpdate", Filter = "CompanyID=@CompanyID", LoginSync=true },
            new SyncModel { TableName="Community", KeyName="ID", CompareField="LastUpdate", Filter="((CompanyID is null And DistrictID in (Select ID From District Where CityID = @CityID)) or CompanyID=@CompanyID)", FilterForUp="CompanyID=@CompanyID"},
            new SyncModel { TableName="BlackPhone", KeyName="ID", CompareField="LastUpdate",Filter="UserID in (Select UserID From DepartmentUser Where CompanyID=@CompanyID)" },
            new SyncModel { TableName="CollectSet", KeyName="ID", CompareField="LastUpdate", Filter="UserID=@UserID" },
            new SyncModel { TableName="HouseSale", KeyName="HouseID", CompareField="LastUpdate", Filter="CompanyID=@CompanyID" },
            new SyncModel { TableName="HouseRent", KeyName="HouseID", CompareField="LastUpdate", Filter="CompanyID=@CompanyID" },
            new SyncModel { TableName="HouseFacilites", KeyName="ID", CompareField="LastUpdate", Filter="CompanyID=@CompanyID" },
            new SyncModel { TableName="HouseImage", KeyName="ID", CompareField="LastUpdate", Filter="UserID in (Select UserID From DepartmentUser Where CompanyID=@CompanyID AND IsDelete = 0)" , FilterForUp="UserID=@UserID"},
            new SyncModel { TableName="HouseSaleDemand", KeyName="ID", CompareField="LastUpdate", Filter="CompanyID=@CompanyID" },
            new SyncModel { TableName="HouseRentDemand", KeyName="ID", CompareField="LastUpdate", Filter="CompanyID=@CompanyID" },
            new SyncModel { TableName="BusinessTracking", KeyName="ID", CompareField="LastUpdate", Filter="UserID in (Select UserID From DepartmentUser Where CompanyID=@CompanyID)" },
            
            new SyncModel { TableName="BatchTask", KeyName="TaskID", CompareField="LastUpdate", Filter="UserID=@UserID" },
            new SyncModel { TableName="BatchSet", KeyName="ID", CompareField="LastUpdate", Filter="UserID=@UserID" },
            
        };
      
    } 

}
