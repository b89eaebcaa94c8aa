/*
 * Checks, one migration at a time, the SQL that EF Core's migrator scripts in each direction. Each
 * case names a migration and the one before it. The test builds a context through the design-time
 * factory, scripts forward from the earlier name to the later one and then back again, and looks
 * for an expected fragment in each script.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;
using Xunit;

namespace Migrations.SqlServer.Tests
{
    public class MigrationsTests
    {
        /// <summary>
        /// Each row gives a migration, its predecessor, a fragment of its Up script, and a fragment
        /// of its Down script, or null when the Down adds no statements of its own. The rows form a
        /// chain: each row's previous is the migration of the row above. "0" is EF's name for the
        /// empty database.
        /// </summary>
        [Theory]
        [InlineData("AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping", "0",
            "N'MovesIncomingDocumentStatuses.Canceled', N'OneToMany', N'MovesIncomingDocumentType.Base'",
            "DELETE FROM [DocumentTypeDocumentStatusMapping]\nWHERE [Id] = 95;")]
        [InlineData("AddTerminalType", "AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping",
            "UPDATE Terminals SET TerminalType='S' Where ShopId is not null",
            "ALTER TABLE [Terminals] DROP COLUMN [TerminalType];")]
        [InlineData("MakeTerminalTypeIdNonNullableInTerminal", "AddTerminalType",
            "UPDATE [Terminals] SET [TerminalTypeId] = '00000000-0000-0000-0000-000000000000' WHERE [TerminalTypeId] IS NULL;\nALTER TABLE [Terminals] ALTER COLUMN [TerminalTypeId] uniqueidentifier NOT NULL;",
            "ALTER TABLE [Terminals] ALTER COLUMN [TerminalTypeId] uniqueidentifier NULL;")]
        [InlineData("AddHasQualityControlToProduct", "MakeTerminalTypeIdNonNullableInTerminal",
            "ALTER TABLE [Products] ADD [HasQualityControl] bit NOT NULL DEFAULT CAST(0 AS bit);",
            "ALTER TABLE [Products] DROP COLUMN [HasQualityControl];")]
        [InlineData("AddIsSystemBaseUnitToUOM", "AddHasQualityControlToProduct",
            "ALTER TABLE [UOMs] ADD [IsSystemBaseUnit] bit NOT NULL DEFAULT CAST(0 AS bit);",
            "ALTER TABLE [UOMs] DROP COLUMN [IsSystemBaseUnit];")]
        [InlineData("CreateSupplierProductTypeTable", "AddIsSystemBaseUnitToUOM",
            "CONSTRAINT [FK_SupplierProductTypes_Suppliers_SupplierId] FOREIGN KEY ([SupplierId]) REFERENCES [Suppliers] ([Id]) ON DELETE CASCADE",
            "DROP TABLE [SupplierProductTypes];")]
        [InlineData("RemoveSuppliesEggsFromSupplier", "CreateSupplierProductTypeTable",
            "ALTER TABLE [Suppliers] DROP COLUMN [SuppliesEggs];",
            "ALTER TABLE [Suppliers] ADD [SuppliesEggs] bit NOT NULL DEFAULT CAST(0 AS bit);")]
        [InlineData("AddBarcodeToProduct", "RemoveSuppliesEggsFromSupplier",
            "ALTER TABLE [Products] ADD [Barcode] nvarchar(100) NULL;",
            "ALTER TABLE [Products] DROP COLUMN [Barcode];")]
        [InlineData("AddProductionRunStatusToProductionRun", "AddBarcodeToProduct",
            "ALTER TABLE [ProductionRuns] ADD [ProductionRunStatus] int NOT NULL DEFAULT 0;",
            "ALTER TABLE [ProductionRuns] DROP COLUMN [ProductionRunStatus];")]
        [InlineData("BackfillDocumentStatusChanges", "AddProductionRunStatusToProductionRun",
            "INSERT INTO DocumentStatusChanges (Id, DocumentId, FromStatus, ToStatus, Comment, ActionById, ReferenceId, ChangeDate)",
            null)]
        [InlineData("BackfillEggGraderVirtualLocations", "BackfillDocumentStatusChanges",
            "INSERT INTO Locations (Id, Name, EggGraderId)\n                SELECT NEWID(), eg.Name, eg.Id\n                FROM EggGraders eg",
            null)]
        public void UpAndDownScriptTheMigration(string migration, string previous, string up, string down)
        {
            // The factory reads the connection string from the environment and configures SQL
            // Server, so the scripts use that dialect. The empty array fills the args parameter,
            // which the factory does not read.
            using var context = new AppDbContextFactory().CreateDbContext([]);
            // IMigrator is an EF service reached through GetService, since the context exposes no
            // property for it.
            var migrator = context.GetService<IMigrator>();

            // Scripting from previous to migration yields only that migration's Up. Line endings
            // are normalized so that the expected fragments, written with \n, match on any
            // platform.
            Assert.Contains(up, migrator.GenerateScript(previous, migration).ReplaceLineEndings("\n"));

            // Swapping the bounds scripts the migration's Down, which reverts the database to
            // previous.
            var downScript = migrator.GenerateScript(migration, previous).ReplaceLineEndings("\n");
            if (down != null)
            {
                // Contains, rather than an equality check, limits each case to the statement under
                // test, so the surrounding transaction and history statements may vary.
                Assert.Contains(down, downScript);
            }
            else
            {
                // A Down that does nothing leaves EF's own history row as the script's first statement.
                Assert.StartsWith("BEGIN TRANSACTION;\nDELETE FROM [__EFMigrationsHistory]", downScript);
            }
        }
    }
}
