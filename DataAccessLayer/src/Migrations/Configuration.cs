/*
 * Configures Entity Framework migrations for ISDbContext with automatic migrations turned off, so
 * schema changes need explicit migration classes, and seeds the attendance event types.
 */
using DataAccessLayer.Entities;
using DataAccessLayer.Filtering;
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace DataAccessLayer.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<ISDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        /// <summary>
        /// Runs after migrations are applied; AddOrUpdate without a key selector matches on the
        /// primary key, so each run inserts Ids 1 to 8 when missing and otherwise overwrites their
        /// names instead of adding duplicates.
        /// </summary>
        protected override void Seed(ISDbContext context)
        {
            // One variable is reused for each of the eight rows; each row carries an explicit Id
            // that AddOrUpdate matches on.
            AttendanceEventType eventType = new AttendanceEventType { Id = 1, Name = "Příchod" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
            eventType = new AttendanceEventType { Id = 2, Name = "Odchod" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
            eventType = new AttendanceEventType { Id = 3, Name = "Začátek dovolené" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
            eventType = new AttendanceEventType { Id = 4, Name = "Konec dovolené" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
            eventType = new AttendanceEventType { Id = 5, Name = "Odchod k lékaři" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
            eventType = new AttendanceEventType { Id = 6, Name = "Příchod od lékaře" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
            eventType = new AttendanceEventType { Id = 7, Name = "Odchod na oběd" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
            eventType = new AttendanceEventType { Id = 8, Name = "Příchod z oběda" };
            context.AttendanceEventTypes.AddOrUpdate(eventType);
        }
    }
}
