/*
 * Tests LibraryDbContext two ways: by storing rows in an in-memory SQLite database and reading
 * them back, and by checking the SQL script its migrator generates.
 */
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using RALMETEC.Library.Data;
using RALMETEC.Library.Data.Entities;
using Xunit;

public class LibraryDbContextTests
{
    [Fact]
    public void OptionsContextMigratesStoresAndListsAShelf()
    {
        // An in-memory SQLite database lives only while this connection stays open, so both
        // contexts share it through the options.
        using var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        var options = new DbContextOptionsBuilder<LibraryDbContext>().UseSqlite(connection).Options;
        using var db = new LibraryDbContext(options);
        foreach (var type in db.Model.GetEntityTypes())
            db.Add(System.Activator.CreateInstance(type.ClrType));
        db.Add(new BookEntity { ItemId = "1", UID = "A", BookShelfId = 2 });
        db.SaveChanges();
        using var again = new LibraryDbContext(options);
        // Single throws unless exactly one row matches, and one context returns a single tracked
        // object per key, so Assert.Same holds.
        Assert.Same(again.BookEntity.Single(b => b.BookShelfId == 2), again.BookEntity.Single(b => b.ItemId == "1" && b.UID == "A"));
    }

    [Fact]
    public void DefaultContextScriptsInitForSqlServer()
    {
        // [\s\S]* crosses line breaks, so these three parts must appear in this order.
        Assert.Matches(@"IDENTITY[\s\S]*IX_BookEntity_ItemId_UID[\s\S]*IX_BookEntity_BookShelfId",
            new LibraryDbContext().GetService<IMigrator>().GenerateScript());
    }
}
