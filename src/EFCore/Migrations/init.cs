using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace RALMETEC.Library.Data.EFCore.Migrations
{
    [DbContext(typeof(LibraryDbContext))]
    [Migration("20260801000000_init")]
    public partial class init : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            foreach (var table in "Cabinent BookShelf CheckInLog CheckOutLog DeviceLog EnterLog Machines MoneyLog Moneys OperationLog PatronLog TagDevice RemoteTask PatronFlowLog WarningLog".Split(' '))
                migrationBuilder.CreateTable(table, t => new { Id = t.Column<int>().Annotation("SqlServer:Identity", "1, 1") },
                    constraints: t => t.PrimaryKey("PK_" + table, x => x.Id));
            migrationBuilder.CreateTable("BookEntity", t => new
            {
                Id = t.Column<int>().Annotation("SqlServer:Identity", "1, 1"),
                ItemId = t.Column<string>(maxLength: 450, nullable: true),
                UID = t.Column<string>(maxLength: 450, nullable: true),
                BookShelfId = t.Column<int>()
            }, constraints: t => t.PrimaryKey("PK_BookEntity", x => x.Id));
            migrationBuilder.CreateIndex("IX_BookEntity_ItemId_UID", "BookEntity", new[] { "ItemId", "UID" });
            migrationBuilder.CreateIndex("IX_BookEntity_BookShelfId", "BookEntity", "BookShelfId");
        }
    }
}
