#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250801110920_BackfillDocumentStatusChanges")]
    public partial class BackfillDocumentStatusChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Backfill DocumentStatusChanges from AspNetUsers and StorageDrives
            migrationBuilder.Sql(@"
                INSERT INTO DocumentStatusChanges (Id, DocumentId, FromStatus, ToStatus, Comment, ActionById, ReferenceId, ChangeDate)
                SELECT
                    NEWID() AS Id,
                    d.Id AS DocumentId,
                    d.Status AS FromStatus,
                    d.Status AS ToStatus,
                    'Initial creation' AS Comment,
                    COALESCE(u.Id, (SELECT TOP 1 Id FROM AspNetUsers ORDER BY Id)) AS ActionById,
                    d.Id AS ReferenceId,
                    d.CreatedDate AS ChangeDate
                FROM Documents d
                LEFT JOIN StorageDrives sd ON d.DriveId = sd.Id
                LEFT JOIN AspNetUsers u ON sd.OwnerId = u.OwnerId
                WHERE NOT EXISTS (
                    SELECT 1 FROM DocumentStatusChanges dsc WHERE dsc.DocumentId = d.Id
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
