using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250509045604_AddHasQualityControlToProduct")]
    public partial class AddHasQualityControlToProduct : Migration
    {
        /// <summary>
        /// The migrations tooling creates this class through a parameterless constructor, so it
        /// must stay public and take no arguments.
        /// </summary>
        public AddHasQualityControlToProduct() { }
    }
}
