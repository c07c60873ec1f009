using Microsoft.EntityFrameworkCore.Migrations;

namespace RALMETEC.Library.Data.EFCore.Migrations
{
    public partial class init : Migration
    {
    }
}
