/*
 * Entity Framework code-first context for the house-listing data, stored in a SQL Server Compact
 * file in the application's base directory. Each construction registers a migrate-to-latest
 * initializer built on Configuration, so the schema is brought up to the current model when the
 * database is first used. OnModelCreating switches off cascade delete on several required or
 * optional links, and the DbSet properties expose the entity sets.
 */
using System;
using System.Data.Entity;
using MiviTra.House.DAL.Migrations;
using MiviTra.House.Model;

namespace MiviTra.House.DAL
{
    public class HouseContext : DbContext
    {
        /// <summary>
        /// The base directory is used as a prefix with no separator added, so the file name is
        /// appended directly. Because the field is static, the string is built once per AppDomain.
        /// </summary>
        static readonly string constr = string.Format(@"Data Source={0}Welretra.sdf", AppDomain.CurrentDomain.BaseDirectory);

        public HouseContext()
            : base(constr)
        {
            try
            {
                // The initializer is registered for the context type rather than for this
                // instance. It runs when the database is first used, not here.
                Database.SetInitializer(new MigrateDatabaseToLatestVersion<HouseContext, Configuration>());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // WithMany() with no argument gives Community no collection of its listings. With
            // cascade off, deleting a Community does not remove the sales or rents that point to
            // it.
            modelBuilder.Entity<HouseSale>().HasRequired(t => t.Community).WithMany().WillCascadeOnDelete(false);
            modelBuilder.Entity<HouseRent>().HasRequired(t => t.Community).WithMany().WillCascadeOnDelete(false);
            // HasOptional makes the role key nullable, so a user may have no Role.
            modelBuilder.Entity<DepartmentUser>().HasOptional(t => t.Role).WithMany(r=>r.DepartmentUsers).WillCascadeOnDelete(false);

            // Every Block and Community needs a District, and deleting a District does not remove
            // them.
            modelBuilder.Entity<District>().HasMany(d => d.BlockList).WithRequired(b => b.District).WillCascadeOnDelete(false);
            modelBuilder.Entity<District>().HasMany(d => d.CommunityList).WithRequired(c => c.District).WillCascadeOnDelete(false);
        }
         
        public DbSet<Company> Company { get; set; }
        public DbSet<Department> Department { get; set; }
        public DbSet<DepartmentUser> DepartmentUser { get; set; }
        public DbSet<Region> Region { get; set; }
        public DbSet<Province> Province { get; set; }
        public DbSet<City> City { get; set; }
        public DbSet<District> District { get; set; }
        public DbSet<Block> Block { get; set; }
        public DbSet<Community> Community { get; set; }

        public DbSet<Permission> Permission { get; set; }
        public DbSet<Role> Role { get; set; }
        public DbSet<DictType> DictType { get; set; }
        public DbSet<DictData> DictData { get; set; }

        public DbSet<HouseSale> HouseSale { get; set; }
        public DbSet<HouseRent> HouseRent { get; set; }
        public DbSet<HouseImage> HouseImage { get; set; }
        public DbSet<BusinessTracking> BusinessTracking { get; set; }
        public DbSet<HouseFacilites> HouseFacilites { get; set; }

        public DbSet<HouseSaleDemand> HouseSaleDemand { get; set; }
        public DbSet<HouseRentDemand> HouseRentDemand { get; set; }

        public DbSet<BlackPhone> BlackPhone { get; set; }
        public DbSet<AppConfig> AppConfig { get; set; }

        public DbSet<CollectSet> CollectSet { get; set; }
        public DbSet<BatchTask> BatchTask { get; set; }
        public DbSet<BatchSet> BatchSet {  get;  set; }

        public DbSet<SyncTask> SyncTask { get; set; }

    }
}
