using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations

{
    [DbContext(typeof(AppDbContext))]
    [Migration("20251006154149_BackfillEggGraderVirtualLocations")]
    public partial class BackfillEggGraderVirtualLocations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Backfill a location for each egg grader that has none of its own
            migrationBuilder.Sql(@"
                INSERT INTO Locations (Id, Name, EggGraderId)
                SELECT NEWID(), eg.Name, eg.Id
                FROM EggGraders eg
                WHERE NOT EXISTS (
                    SELECT 1 FROM Locations l WHERE l.EggGraderId = eg.Id
                );
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No down action needed for data migration
        }
    }
}
