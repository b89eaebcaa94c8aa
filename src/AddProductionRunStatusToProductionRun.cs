using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    public partial class AddProductionRunStatusToProductionRun : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
