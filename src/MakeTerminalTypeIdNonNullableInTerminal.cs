using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250404150444_MakeTerminalTypeIdNonNullableInTerminal")]
    public partial class MakeTerminalTypeIdNonNullableInTerminal : Migration
    {
    }
}
