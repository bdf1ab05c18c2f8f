/*
 * Wraps one BaseRepository over the context handed to the base class. Each write is paired with
 * SaveAsync, so every create, update or delete is committed on its own. Reads go straight to the
 * repository.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.Entity;
using DataAccessLayer.Filtering;
using DataAccessLayer.Entities;

namespace DataAccessLayer.Units
{
    public class UnitOfWork<T> : UnitOfWorkBase where T : EntityBase
    {
        private BaseRepository<T> _repository;

        public UnitOfWork(ISDbContext context) : base(context)
        {
            _repository = new BaseRepository<T>(context);
        }

        /// <summary>
        /// No include paths are passed, so related entities are not eagerly loaded here.
        /// </summary>
        public async Task<T> GetByIdAsync(int id)
        {
            return await _repository.GetByIdAsync(id);
        }

        public async Task<IEnumerable<T>> GetAsync(Filter filter = null, string includeProperties = "")
        {
            return await _repository.GetAsync(filter, includeProperties);
        }

        public async Task UpdateAsync(T entity)
        {
            _repository.Update(entity);
            await SaveAsync();
        }

        public async Task CreateAsync(T entity)
        {
            _repository.Create(entity);
            await SaveAsync();
        }

        public async Task DeleteAsync(int id)
        {
            await _repository.DeleteAsync(id);
            await SaveAsync();
        }
    }
}
