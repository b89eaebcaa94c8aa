#pragma warning disable 1591

namespace Migrations.SqlServer.Data.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::Shared.Data.DbContexts.AppDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20250404145834_AddTerminalType")]
    partial class AddTerminalType
    {
    }
}
