/*
 * Entity Framework context using the configured connection string named CvdProcedimiento, with no
 * model configuration added.
 */
using System.Data.Entity;

namespace Cl.Galdatra.CoreStp.Infraestructure.Repository.Data
{
    public class StpContext : DbContext
    {
        public StpContext()
            : base("name=CvdProcedimiento")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
        }
    }
}
