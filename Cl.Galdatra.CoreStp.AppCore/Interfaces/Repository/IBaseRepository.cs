using System.Collections.Generic;
using System.Threading.Tasks;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository
{
    /// <summary>
    /// Generic data access over one entity set of the STP context.
    /// </summary>
    public interface IBaseRepository<TEntity> where TEntity : class
    {
        void Delete(TEntity entity);

        TEntity Get(object id);

        IEnumerable<TEntity> GetAll();

        Task<IEnumerable<TEntity>> GetAllAsync();

        Task<TEntity> GetAsync(object id);

        void Insert(TEntity entity);

        void Update(TEntity entity);
    }
}
