/*
 * Migration settings for HouseContext: schema changes are applied automatically, even ones that
 * drop data, and nothing is seeded.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using MiviTra.House.Model;

namespace MiviTra.House.DAL.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<HouseContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = true;
        }

        protected override void Seed(HouseContext db)
        {
        }
    }
}
