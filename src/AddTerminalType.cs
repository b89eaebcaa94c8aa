/*
 * Adds two nullable type columns to the Terminals table and fills the text one from whichever
 * location link each row already has. Down removes both columns again.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddTerminalType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<Guid>(
                name: "TerminalTypeId",
                table: "Terminals",
                type: "uniqueidentifier",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TerminalType",
                table: "Terminals",
                type: "nvarchar(100)",
                maxLength: 100,
                nullable: true);

            // The updates run in order, so a row with several links set keeps the last match: a
            // row with both SalesPointId and ShopId ends as 'S'. Rows with no link keep a null
            // TerminalType.
            migrationBuilder.Sql(@"UPDATE Terminals SET TerminalType='SP' Where SalesPointId is not null");
            migrationBuilder.Sql(@"UPDATE Terminals SET TerminalType='WH' Where WarehouseId is not null");
            migrationBuilder.Sql(@"UPDATE Terminals SET TerminalType='C' Where CenterId is not null");
            migrationBuilder.Sql(@"UPDATE Terminals SET TerminalType='S' Where ShopId is not null");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns also discards the backfilled values.
            migrationBuilder.DropColumn(
                name: "TerminalTypeId",
                table: "Terminals");

            migrationBuilder.DropColumn(
                name: "TerminalType",
                table: "Terminals");
        }
    }
}
