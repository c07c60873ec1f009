/*
 * Entity Framework Core context for a SQL Server library database, with one table set per entity
 * type and two indexes on books. A context built from injected options applies pending migrations
 * in its constructor. OnConfiguring sets up the fixed connection string only when no provider was
 * configured.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using RALMETEC.Library.Data.Entities;

namespace RALMETEC.Library.Data
{
    public class LibraryDbContext : DbContext
    {
        public LibraryDbContext()
        {

        }
        public LibraryDbContext(DbContextOptions<LibraryDbContext> options)
            : base(options)
        {
            // Runs on every construction and queries the database for pending migrations, so the
            // schema is current before the context is used.
            if (this.Database.GetPendingMigrations().Any())
            {
                this.Database.Migrate();
            }
        }
        public DbSet<Cabinent> Cabinent { get; set; }
        public DbSet<BookEntity> BookEntity { get; set; }
        public DbSet<BookShelf> BookShelf { get; set; }
        public DbSet<CheckInLog> CheckInLog { get; set; }
        public DbSet<CheckOutLog> CheckOutLog { get; set; }
        public DbSet<DeviceLog> DeviceLog { get; set; }
        public DbSet<EnterLog> EnterLog { get; set; }
        public DbSet<Machines> Machines { get; set; }
        public DbSet<MoneyLog> MoneyLog { get; set; }
        public DbSet<Moneys> Moneys { get; set; }
        public DbSet<OperationLog> OperationLog { get; set; }
        public DbSet<PatronLog> PatronLog { get; set; }
        public DbSet<TagDevice> TagDevice { get; set; }
        public DbSet<RemoteTask> RemoteTask { get; set; }
        public DbSet<PatronFlowLog> PatronFlowLog { get; set; }
        public DbSet<WarningLog> WarningLog { get; set; }


        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            //Index
            modelBuilder.Entity<BookEntity>().HasIndex(b => new { b.ItemId, b.UID });
            modelBuilder.Entity<BookEntity>().HasIndex(b => b.BookShelfId);
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            var conStr = "data source=.\\sqlexpress;initial catalog=Library;user id=sa;password=<password>;multipleactiveresultsets=True";
            // Skipped when options already configured a provider, so this string applies only
            // otherwise, such as with the parameterless constructor.
            if (!optionsBuilder.IsConfigured)
                optionsBuilder.UseSqlServer(conStr);
        }

    }

}
