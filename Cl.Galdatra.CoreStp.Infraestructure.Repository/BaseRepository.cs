/*
 * Generic Entity Framework repository over StpContext. Reads go through the context's DbSet for
 * TEntity. Each write method calls SaveChanges at once, so every Insert, Update or Delete is saved
 * on its own rather than batched with other changes.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using Cl.Galdatra.CoreStp.Infraestructure.Repository.Data;

namespace Cl.Galdatra.CoreStp.Infraestructure.Repository
{
    public class BaseRepository<TEntity> : IBaseRepository<TEntity> where TEntity : class
    {
        private readonly StpContext stpContext;
        private readonly DbSet<TEntity> dbSet;

        public BaseRepository(StpContext context, ILogger log)
        {
            this.stpContext = context;
            this.Log = log;
            dbSet = context.Set<TEntity>();
        }

        protected ILogger Log { get; }

        public void Delete(TEntity entity)
        {
            // Remove throws for an entity the context does not track, so a detached instance is
            // attached first. Its key must match an existing row for the delete to succeed.
            if (this.stpContext.Entry(entity).State == EntityState.Detached)
            {
                this.dbSet.Attach(entity);
            }

            this.dbSet.Remove(entity);
            this.stpContext.SaveChanges();
        }

        public TEntity Get(object id)
        {
            return this.dbSet.Find(id);
        }

        public IEnumerable<TEntity> GetAll()
        {
            return this.dbSet.ToList();
        }

        public async Task<IEnumerable<TEntity>> GetAllAsync()
        {
            return await this.dbSet.ToListAsync();
        }

        public Task<TEntity> GetAsync(object id)
        {
            return this.dbSet.FindAsync(id);
        }

        public void Insert(TEntity entity)
        {
            this.dbSet.Add(entity);
            this.stpContext.SaveChanges();
        }

        public void Update(TEntity entity)
        {
            // Attaching and then marking the entity Modified writes every property. Attach fails
            // if another instance with the same key is already tracked by the context.
            this.dbSet.Attach(entity);

            this.stpContext.Entry(entity).State = EntityState.Modified;
            this.stpContext.SaveChanges();
        }
    }
}
