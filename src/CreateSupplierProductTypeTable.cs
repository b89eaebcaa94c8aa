/*
 * Creates a SupplierProductTypes table, as an Entity Framework Core migration for AppDbContext,
 * that stores product-type names of up to 100 characters per supplier. Up builds the table with
 * its key and supplier link, then indexes the supplier column; Down drops the table.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250516011528_CreateSupplierProductTypeTable")]
    public partial class CreateSupplierProductTypeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "SupplierProductTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SupplierId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ProductType = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SupplierProductTypes", x => x.Id);
                    // Cascade deletes a supplier's product-type rows along with the supplier, and
                    // requires an existing Suppliers table with an Id column.
                    table.ForeignKey(
                        name: "FK_SupplierProductTypes_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Lets lookups and cascade deletes by supplier use an index instead of scanning the
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierProductTypes_SupplierId",
                table: "SupplierProductTypes",
                column: "SupplierId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index and foreign key, so Down needs no separate
            // steps for them.
            migrationBuilder.DropTable(
                name: "SupplierProductTypes");
        }
    }
}
