/*
 * Holds the context for saving and disposes it along with the unit, so the context passed in must
 * not be used after this unit is disposed.
 */
using System;
using System.Threading.Tasks;

namespace DataAccessLayer.Units
{
    public class UnitOfWorkBase : IDisposable
    {
        private ISDbContext _context;
        private bool disposed = false;

        public UnitOfWorkBase(ISDbContext context)
        {
            _context = context;
        }

        public async Task SaveAsync()
        {
            await _context.SaveChangesAsync();
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls release the context only once.
            if (!this.disposed)
            {
                if (disposing)
                {
                    _context.Dispose();
                }
            }
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
