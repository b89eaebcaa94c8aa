/*
 * Adds two rows to the DocumentTypeDocumentStatusMapping table, so that the base document types
 * for incoming and outgoing moves each map to their canceled status with OneToMany cardinality.
 * Down deletes those same rows by Id, which undoes Up. The warning is turned off because the seed
 * rows are passed as a two-dimensional object array.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations {
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Shared.Data.DbContexts;
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250401101622_AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping")]
    public partial class AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping : Migration {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) {
            // The Ids 95 and 96 are set explicitly, and Down finds the rows by them again. Both
            // timestamps are fixed UTC constants, so every database gets the same values. Status
            // and type are stored as text, for example "MovesOutgoingDocumentStatuses.Canceled".
            migrationBuilder.InsertData(
                table: "DocumentTypeDocumentStatusMapping",
                columns: new[] { "Id", "DateInserted", "DateUpdated", "DocumentStatus", "DocumentStatusCardinality", "DocumentType" },
                columnTypes: new[] { "int", "datetime2", "datetime2", "nvarchar(max)", "nvarchar(max)", "nvarchar(max)" },
                values: new object[,] {
                    { 95, new DateTime(2025, 1, 1, 7, 46, 49, DateTimeKind.Utc), new DateTime(2025, 1, 1, 7, 46, 49, DateTimeKind.Utc), "MovesIncomingDocumentStatuses.Canceled", "OneToMany", "MovesIncomingDocumentType.Base" },
                    { 96, new DateTime(2025, 1, 1, 7, 46, 49, DateTimeKind.Utc), new DateTime(2025, 1, 1, 7, 46, 49, DateTimeKind.Utc), "MovesOutgoingDocumentStatuses.Canceled", "OneToMany", "MovesOutgoingDocumentType.Base" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder) {
            // Each row is deleted by its Id in a separate call, so rows with any other Id are left
            // alone.
            migrationBuilder.DeleteData(
                table: "DocumentTypeDocumentStatusMapping",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 95);

            // This removes the outgoing-moves mapping that Up inserted with Id 96.
            migrationBuilder.DeleteData(
                table: "DocumentTypeDocumentStatusMapping",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 96);
        }
    }
}
