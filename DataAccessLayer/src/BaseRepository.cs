/*
 * Generic data access over one entity set of a shared ISDbContext. Its methods stage adds, updates
 * and removals in the context's change tracker and run reads, but none of them call SaveChanges.
 * Callers such as the unit-of-work classes must save afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Data.Entity;
using DataAccessLayer.Filtering;
using DataAccessLayer.Entities;

namespace DataAccessLayer
{
    public class BaseRepository<T> where T : EntityBase
    {
        private ISDbContext _context;

        public BaseRepository(ISDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Only stages the insert; the row is written when the context is saved.
        /// </summary>
        public void Create(T entity)
        {
            _context.Set<T>().Add(entity);
        }

        /// <summary>
        /// FindAsync returns an already tracked instance or loads one from the database. Attaching
        /// it when detached lets Remove mark it Deleted.
        /// </summary>
        public async Task DeleteAsync(int id)
        {
            T entityToDelete = await _context.Set<T>().FindAsync(id);
            if (_context.Entry(entityToDelete).State == EntityState.Detached)
            {
                _context.Set<T>().Attach(entityToDelete);
            }
            _context.Set<T>().Remove(entityToDelete);
        }

        public async Task<T> GetByIdAsync(int id, string includeProperties = "")
        {
            IQueryable<T> query = _context.Set<T>().Where(x => x.Id == id);

            // Include paths are comma-separated: "Roles,,Projects" gives Include("Roles") and
            // Include("Projects"). Empty parts are dropped, but spaces are not trimmed.
            foreach (var includeProperty in includeProperties.Split
                (new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                query = query.Include(includeProperty);
            }

            return await query.FirstOrDefaultAsync();
        }

        public async Task<IEnumerable<T>> GetAsync(Filter filter = null, string includeProperties = "")
        {
            IQueryable<T> query = _context.Set<T>();

            foreach (var includeProperty in includeProperties.Split
                (new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                query = query.Include(includeProperty);
            }

            query = query.ApplyFilterAll(filter);

            return await query.ToListAsync();
        }

        /// <summary>
        /// Marks every property as modified, so a save writes all columns of this row; a detached
        /// entity is attached by setting its state.
        /// </summary>
        public void Update(T entity)   
        {
            _context.Entry(entity).State = EntityState.Modified;
        }
    }
}
