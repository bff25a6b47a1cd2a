/*
 * EF Core context on PostgreSQL through Npgsql, with one set per entity table.
 */
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace PELBENEX.DA
{
    public class pelbenexEntities : DbContext
    {
        public DbSet<Documents> Documents { get; set; }
        public DbSet<DocumentTags> DocumentTags { get; set; }
        public DbSet<Hierarchy> Hierarchy { get; set; }
        public DbSet<Logs> Logs { get; set; }
        public DbSet<Users> Users { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Read by each context instance; a missing "pelbenexEntities" entry makes the indexer
            // return null and this line throw.
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["pelbenexEntities"].ConnectionString);
        }
    }
}
