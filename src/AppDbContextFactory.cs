using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Shared.Data.DbContexts
{
    /// <summary>
    /// Creates the <see cref="AppDbContext"/> that the <c>dotnet ef</c> tool runs the migrations
    /// through, on SQL Server with the connection string in the environment variable
    /// <c>ConnectionStrings__DefaultConnection</c>.
    /// </summary>
    public class AppDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
    {
        /// <inheritdoc />
        public AppDbContext CreateDbContext(string[] args)
        {
            var options = new DbContextOptionsBuilder<AppDbContext>()
                .UseSqlServer(Environment.GetEnvironmentVariable("ConnectionStrings__DefaultConnection"))
                .Options;

            return new AppDbContext(options);
        }
    }
}
