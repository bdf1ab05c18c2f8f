/*
 * Entity Framework context that maps the listed entity types to tables through its DbSet
 * properties; base("IS") names the connection string or database it uses.
 */
using System.Data.Entity;
using DataAccessLayer.Entities;

namespace DataAccessLayer
{
    public class ISDbContext : DbContext
    {
        public ISDbContext() : base("IS")
        {
        }

        public DbSet<AttendanceRecord> AttendanceRecords { get; set; }
        public DbSet<Department> Department { get; set; }
        public DbSet<Employee> Employees { get; set; }
        public DbSet<EmployeePosition> EmployeePositions { get; set; }
        public DbSet<AttendanceEventType> AttendanceEventTypes { get; set; }
        public DbSet<Project> Projects { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<Role> Roles { get; set; }
        public DbSet<PersonalEvent> PersonalEvents { get; set; }
        /// <summary>
        /// The set's name differs from its type; the table name follows the type, which is why the
        /// migrations alter dbo.Requests.
        /// </summary>
        public DbSet<Request> VacationRequests { get; set; }
        public DbSet<PersonalEventType> PersonalEventType { get; set; }
        public DbSet<TimeSheetRecord> TimeSheetRecords { get; set; }
    }
}
