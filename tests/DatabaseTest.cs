/*
 * Base class for the tests that need a database. Each test instance runs schema.sql into its own
 * SQLite file in a fresh temporary folder, points the AppDomain's DataDirectory at that folder,
 * and deletes the folder in Dispose. The helpers make a caller with roles, a filter of one
 * condition and an employee ready to save. Test parallelization is turned off for the whole
 * assembly because DataDirectory holds one value per AppDomain and every test sets it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Security.Principal;
using System.Threading;
using WcfServices.Dto;
using WcfServices.Services;
using DataAccessLayer.Filtering;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Gives each test a fresh SQLite file made from the shipped schema and seed, found by the
    /// server's connection string through |DataDirectory|.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        /// <summary>
        /// The administrator's id, login and password as the seed data holds them; the tests sign
        /// in and log in with these.
        /// </summary>
        protected const int AdminId = 1;
        protected const string AdminLogin = "admin";
        protected const string AdminPassword = "Admin1234";

        protected readonly ISService Service = new ISService();
        /// <summary>
        /// A new GUID in N form for each instance keeps one test's database apart from every
        /// other's.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "is-tests-" + Guid.NewGuid().ToString("N"));

        protected DatabaseTest()
        {
            Directory.CreateDirectory(_folder);
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(_folder, "is.db")))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // The whole script runs as one command text, so schema.sql must hold every
                // statement, seed rows included, in an order SQLite accepts.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                command.ExecuteNonQuery();
            }
            // This is set only after the file is complete. The service's connection string then
            // resolves to this test's is.db.
            AppDomain.CurrentDomain.SetData("DataDirectory", _folder);
        }

        public void Dispose()
        {
            // The delete is recursive, so is.db goes with the folder; the connection that built it
            // was closed when its using block ended.
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Makes the given user with the given roles the caller, as the server's authorization
        /// does for a call.
        /// </summary>
        protected static void SignIn(string login, params string[] roles)
        {
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(login), roles);
        }

        protected static FilterDto Where(string column, object value, ConditionTypeEnum type = ConditionTypeEnum.Equal)
        {
            // The value is turned into text with ToString, so Where("EmployeeId", 5) gives a
            // condition whose Value is "5".
            return new FilterDto
            {
                Conditions = new List<ConditionItemDto> { new ConditionItemDto { Column = column, Type = type, Value = value.ToString() } }
            };
        }

        protected static EmployeeDto NewEmployee(string firstName, int departmentId = 1, int positionId = 1)
        {
            // Department 1 and position 1 are seeded rows. Every field except the first name is
            // fixed, so a test finds the row it made by FirstName.
            return new EmployeeDto
            {
                FirstName = firstName,
                LastName = "Novak",
                NationalId = "900101/1234",
                Street = "Long 5",
                City = "Prague",
                ZIPCode = 11000,
                DateOfBirth = new DateTime(1990, 1, 1),
                DateJoined = new DateTime(2021, 3, 1),
                DepartmentId = departmentId,
                EmployeePositionId = positionId
            };
        }
    }
}
