using Microsoft.EntityFrameworkCore;

namespace Shared.Data.DbContexts
{
    /// <summary>
    /// The program's database context, named by every migration's <c>[DbContext]</c> attribute.
    /// </summary>
    public class AppDbContext : DbContext
    {
        public AppDbContext(DbContextOptions<AppDbContext> options)
            : base(options)
        {
        }
    }
}
