/*
 * Runs ISService's operations in-process on each test's fresh database and checks them by reading
 * back through the same service. Most tests create a row, find it by a unique field with the Where
 * helper because its id is generated, change it, read it again, delete it and expect null. The
 * others rely on seed rows: the administrator with id 1, department and position 1, nine roles and
 * attendance event types 1 and 2. They check validation, refused deletes, role replacement, time
 * sheet generation and nested filtering.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using DataAccessLayer.Entities;
using DataAccessLayer.Filtering;
using WcfServices.Authorization;
using WcfServices.Dto;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of ISService, run in-process on a database made from the shipped schema and seed.
    /// </summary>
    public class ServiceTests : DatabaseTest
    {
        [Fact]
        public async Task Employees_are_created_read_updated_and_deleted()
        {
            // The DTO carries only the ids of its department and position, both 1 from
            // NewEmployee.
            await Service.CreateEmployeeAsync(NewEmployee("Jana"));
            // Single fails the test unless exactly one employee has this first name.
            var employee = (await Service.GetEmployeesAsync(Where("FirstName", "Jana"))).Single();
            // The read fills the nested Department from DepartmentId, and department 1 is the
            // seeded one.
            Assert.Equal("Administration", employee.Department.Name);

            employee.City = "Brno";
            // The DTO still carries the nested Department. The reverse map ignores it, so
            // DepartmentId alone links the row.
            await Service.UpdateEmployeeAsync(employee);
            Assert.Equal("Brno", (await Service.GetEmployeeByIdAsync(employee.Id)).City);

            await Service.DeleteEmployeeAsync(employee.Id);
            // Reading an id that no longer exists gives null, not an exception.
            Assert.Null(await Service.GetEmployeeByIdAsync(employee.Id));
        }

        [Fact]
        public async Task Users_are_created_logged_in_updated_and_deleted()
        {
            await Service.CreateEmployeeAsync(NewEmployee("Petr"));
            var employee = (await Service.GetEmployeesAsync(Where("FirstName", "Petr"))).Single();
            // The user takes its employee's Id, so the two share one key. The password goes in as
            // clear text, and the service sets the hash from it.
            await Service.CreateUserAsync(new UserDto { Id = employee.Id, Login = "petr", Password = "first" });

            // LoginAsync takes only a login; checking the password is IdentityValidator's work.
            var user = await Service.LoginAsync("petr");
            Assert.Equal(employee.Id, user.Id);
            // The user comes back with its Employee filled in.
            Assert.Equal("Petr", user.Employee.FirstName);
            // The map to UserDto ignores Password, so it is never sent out.
            Assert.Null(user.Password);
            // An unknown login gives null.
            Assert.Null(await Service.LoginAsync("nobody"));

            // Petr, with basic access alone, changes his own password but not another's.
            SignIn("petr", RoleName.BASIC_ACCESS);
            user.Password = "second";
            await Service.UpdateUserAsync(user);
            // Validate throws FaultException on a wrong password, so returning here shows the new
            // password was stored.
            new IdentityValidator().Validate("petr", "second");
            var admin = await Service.LoginAsync(AdminLogin);
            admin.Password = "third";
            await Assert.ThrowsAsync<SecurityException>(() => Service.UpdateUserAsync(admin));
            // The refused update left the administrator's password as it was.
            new IdentityValidator().Validate(AdminLogin, AdminPassword);
            Assert.Equal("petr", (await Service.GetUserByIdAsync(employee.Id)).Login);
            // There are two users: the seeded administrator and Petr.
            Assert.Equal(2, (await Service.GetUsersAsync(null)).Count());

            // Users are deleted by the same id as their employee.
            await Service.DeleteUserAsync(employee.Id);
            Assert.Null(await Service.GetUserByIdAsync(employee.Id));
        }

        [Fact]
        public async Task A_users_roles_are_replaced_by_the_given_ones()
        {
            var admin = await Service.LoginAsync(AdminLogin);
            // The seed gives the administrator all nine roles.
            Assert.Equal(9, admin.UserRoles.Count());

            // Only role ids 1 and 2 are passed in.
            await Service.UpdateUserWithRolesAsync(admin, new[] { 1, 2 });

            // Sorting by Identificator makes the comparison independent of read order. Just two
            // roles remain, so the nine were replaced, not added to.
            var roles = (await Service.LoginAsync(AdminLogin)).UserRoles.Select(x => x.Identificator).OrderBy(x => x);
            Assert.Equal(new[] { "BASIC_ACCESS", "VIEW_EMPLOYEES" }, roles);
        }

        [Fact]
        public async Task Departments_are_created_read_updated_and_deleted()
        {
            await Service.CreateDepartmentAsync(new DepartmentDto { Name = "Sales" });
            var department = (await Service.GetDepartmentsAsync(Where("Name", "Sales"))).Single();
            department.Name = "Marketing";
            await Service.UpdateDepartmentAsync(department);
            Assert.Equal("Marketing", (await Service.GetDepartmentByIdAsync(department.Id)).Name);
            await Service.DeleteDepartmentAsync(department.Id);
            Assert.Null(await Service.GetDepartmentByIdAsync(department.Id));
        }

        [Fact]
        public async Task A_department_without_a_name_is_refused()
        {
            // Assert.ThrowsAsync matches the exact type, so for an empty name the service must
            // raise a plain Exception, not a subclass of it.
            await Assert.ThrowsAsync<Exception>(() => Service.CreateDepartmentAsync(new DepartmentDto { Name = "" }));
            var department = await Service.GetDepartmentByIdAsync(1);
            department.Name = null;
            // A null name is refused on update the same way.
            await Assert.ThrowsAsync<Exception>(() => Service.UpdateDepartmentAsync(department));
            // The refused update changed nothing in the database.
            Assert.Equal("Administration", (await Service.GetDepartmentByIdAsync(1)).Name);
        }

        [Fact]
        public async Task A_department_or_position_with_employees_is_not_deleted()
        {
            // Department 1 and position 1 already have employees in the seed, so both deletes
            // throw ValidationException.
            await Assert.ThrowsAsync<ValidationException>(() => Service.DeleteDepartmentAsync(1));
            await Assert.ThrowsAsync<ValidationException>(() => Service.DeleteEmployeePositionAsync(1));
            // Both rows are still there after the refused deletes.
            Assert.NotNull(await Service.GetDepartmentByIdAsync(1));
            Assert.NotNull(await Service.GetEmployeePositionByIdAsync(1));
        }

        [Fact]
        public async Task Positions_are_created_read_updated_and_deleted()
        {
            await Service.CreateEmployeePositionAsync(new EmployeePositionDto { Name = "Clerk" });
            var position = (await Service.GetEmployeePositionsAsync(Where("Name", "Clerk"))).Single();
            position.Name = "Senior clerk";
            await Service.UpdateEmployeePositionAsync(position);
            Assert.Equal("Senior clerk", (await Service.GetEmployeePositionByIdAsync(position.Id)).Name);
            await Service.DeleteEmployeePositionAsync(position.Id);
            Assert.Null(await Service.GetEmployeePositionByIdAsync(position.Id));
        }

        [Fact]
        public async Task Projects_are_created_read_updated_and_deleted()
        {
            // No responsible employee is given.
            await Service.CreateProjectAsync(new ProjectDto { Name = "Audit", BeganOn = new DateTime(2026, 1, 1) });
            var project = (await Service.GetProjectsAsync(Where("Name", "Audit"))).Single();
            // The map turns a null foreign key into 0 and 0 into null, so an unset link comes back
            // as 0.
            Assert.Equal(0, project.ResponsibleEmployeeId);

            // Setting the administrator's id links the project, and the read below fills
            // ResponsibleEmployee from it.
            project.ResponsibleEmployeeId = AdminId;
            project.ProjectState = ProjectState.Active;
            await Service.UpdateProjectAsync(project);
            project = await Service.GetProjectByIdAsync(project.Id);
            // The seeded administrator's first name is Admin.
            Assert.Equal("Admin", project.ResponsibleEmployee.FirstName);
            Assert.Equal(ProjectState.Active, project.ProjectState);

            await Service.DeleteProjectAsync(project.Id);
            Assert.Null(await Service.GetProjectByIdAsync(project.Id));
        }

        [Fact]
        public async Task Requests_are_created_read_updated_and_deleted()
        {
            await Service.CreateEmployeeAsync(NewEmployee("Eva"));
            var employee = (await Service.GetEmployeesAsync(Where("FirstName", "Eva"))).Single();
            await Service.CreateRequestAsync(new RequestDto { EmployeeId = employee.Id, SupervisorId = AdminId, TimeStamp = DateTime.Now, EmployeeDescription = "Day off" });
            // Where turns the integer id into text for the condition.
            var request = (await Service.GetRequestsAsync(Where("EmployeeId", employee.Id))).Single();

            // Employee and supervisor come back with the same department: the update still saves.
            request.RequestState = RequestState.Approved;
            request.SupervisorComment = "Fine";
            await Service.UpdateRequestAsync(request);
            request = await Service.GetRequestByIdAsync(request.Id);
            Assert.Equal(RequestState.Approved, request.RequestState);
            // Supervisor is filled from SupervisorId, which is the administrator.
            Assert.Equal("Admin", request.Supervisor.FirstName);

            await Service.DeleteRequestAsync(request.Id);
            Assert.Null(await Service.GetRequestByIdAsync(request.Id));
        }

        [Fact]
        public async Task Personal_events_and_their_types_are_created_read_updated_and_deleted()
        {
            await Service.CreatePersonalEventTypeAsync(new PersonalEventTypeDto { Name = "Birthday" });
            // The type is found by its name because its id is generated.
            var type = (await Service.GetPersonalEventTypesAsync(Where("Name", "Birthday"))).Single();
            type.Name = "Anniversary";
            await Service.UpdatePersonalEventTypeAsync(type);
            Assert.Equal("Anniversary", (await Service.GetPersonalEventTypeByIdAsync(type.Id)).Name);

            // The event links to the administrator and to the renamed type.
            await Service.CreatePersonalEventAsync(new PersonalEventDto { DateTime = new DateTime(2026, 5, 1), Description = "Party", EmployeeId = AdminId, PersonalEventTypeId = type.Id });
            var personalEvent = (await Service.GetPersonalEventsAsync(Where("Description", "Party"))).Single();
            // The nested type shows the new name, so the read follows the type's current row.
            Assert.Equal("Anniversary", personalEvent.PersonalEventType.Name);
            personalEvent.NotifyDepartmentHead = true;
            await Service.UpdatePersonalEventAsync(personalEvent);
            Assert.True((await Service.GetPersonalEventByIdAsync(personalEvent.Id)).NotifyDepartmentHead);

            // The event, which refers to the type, is removed before the type.
            await Service.DeletePersonalEventAsync(personalEvent.Id);
            Assert.Null(await Service.GetPersonalEventByIdAsync(personalEvent.Id));
            await Service.DeletePersonalEventTypeAsync(type.Id);
            Assert.Null(await Service.GetPersonalEventTypeByIdAsync(type.Id));
        }

        [Fact]
        public async Task Attendance_records_and_their_types_are_created_read_updated_and_deleted()
        {
            // Attendance event type 1 comes from the seed with this name.
            Assert.Equal("Příchod", (await Service.GetAttendanceEventTypeByIdAsync(1)).Name);
            await Service.CreateAttendanceEventTypeAsync(new AttendanceEventTypeDto { Name = "Business trip" });
            var type = (await Service.GetAttendanceEventTypesAsync(Where("Name", "Business trip"))).Single();
            type.Name = "Trip";
            await Service.UpdateAttendanceEventTypeAsync(type);
            Assert.Equal("Trip", (await Service.GetAttendanceEventTypeByIdAsync(type.Id)).Name);

            await Service.CreateAttendanceRecordAsync(new AttendanceRecordDto { EmployeeId = AdminId, AttendanceEventTypeId = 1, TimeStamp = new DateTime(2026, 3, 2, 8, 0, 0) });
            // The fresh database has no other attendance record for the administrator, so Single
            // finds the one just made.
            var record = (await Service.GetAttendanceRecordsAsync(Where("EmployeeId", AdminId))).Single();
            // Only the foreign key changes, and the nested type read back follows it.
            record.AttendanceEventTypeId = type.Id;
            await Service.UpdateAttendanceRecordAsync(record);
            Assert.Equal("Trip", (await Service.GetAttendanceRecordByIdAsync(record.Id)).AttendanceEventType.Name);

            await Service.DeleteAttendanceRecordAsync(record.Id);
            Assert.Null(await Service.GetAttendanceRecordByIdAsync(record.Id));
            await Service.DeleteAttendanceEventTypeAsync(type.Id);
            Assert.Null(await Service.GetAttendanceEventTypeByIdAsync(type.Id));
        }

        [Fact]
        public async Task Time_sheet_records_are_created_read_updated_and_deleted()
        {
            // An eight-hour record, from 8:00 to 16:00.
            await Service.CreateTimeSheetRecordAsync(new TimeSheetRecordDto { EmployeeId = AdminId, From = new DateTime(2026, 3, 2, 8, 0, 0), To = new DateTime(2026, 3, 2, 16, 0, 0) });
            var record = (await Service.GetTimeSheetRecordsAsync(Where("EmployeeId", AdminId))).Single();
            record.Comment = "Audit";
            await Service.UpdateTimeSheetRecordAsync(record);
            Assert.Equal("Audit", (await Service.GetTimeSheetRecordByIdAsync(record.Id)).Comment);
            await Service.DeleteTimeSheetRecordAsync(record.Id);
            Assert.Null(await Service.GetTimeSheetRecordByIdAsync(record.Id));
        }

        [Fact]
        public async Task Roles_are_created_read_updated_and_deleted()
        {
            // The seed holds nine roles, as many as RoleName defines.
            Assert.Equal(9, (await Service.GetRolesAsync(null)).Count());
            await Service.CreateRoleAsync(new RoleDto { Name = "Auditor", Identificator = "AUDIT" });
            // The role is found by its Identificator, not by its Name.
            var role = (await Service.GetRolesAsync(Where("Identificator", "AUDIT"))).Single();
            role.Name = "Chief auditor";
            await Service.UpdateRoleAsync(role);
            Assert.Equal("Chief auditor", (await Service.GetRoleByIdAsync(role.Id)).Name);
            await Service.DeleteRoleAsync(role.Id);
            Assert.Null(await Service.GetRoleByIdAsync(role.Id));
        }

        [Fact]
        public async Task A_month_of_time_sheet_records_is_made_from_arrivals_and_departures()
        {
            // Records an arrival or a departure for the administrator; the test treats type 1 as
            // an arrival and type 2 as a departure.
            async Task Attend(int type, DateTime at) =>
                await Service.CreateAttendanceRecordAsync(new AttendanceRecordDto { EmployeeId = AdminId, AttendanceEventTypeId = type, TimeStamp = at });
            // The pairs on the second and third days give 8:00 to 16:30 and 9:00 to 17:00.
            await Attend(1, new DateTime(2026, 3, 2, 8, 0, 0));
            await Attend(2, new DateTime(2026, 3, 2, 16, 30, 0));
            await Attend(1, new DateTime(2026, 3, 3, 9, 0, 0));
            await Attend(2, new DateTime(2026, 3, 3, 17, 0, 0));
            await Attend(1, new DateTime(2026, 3, 4, 9, 0, 0));   // no departure: no record
            // The pair on the month's last day ends half a second before midnight, still inside
            // the month.
            await Attend(1, new DateTime(2026, 3, 31, 16, 0, 0));
            await Attend(2, new DateTime(2026, 3, 31, 23, 59, 59, 500));   // in the month's last second
            // This pair falls in the next month and must not be counted.
            await Attend(1, new DateTime(2026, 4, 1, 8, 0, 0));   // another month
            await Attend(2, new DateTime(2026, 4, 1, 16, 0, 0));
            // The record already made for the 2nd keeps its comment; the stray one in March goes.
            await Service.CreateTimeSheetRecordAsync(new TimeSheetRecordDto { EmployeeId = AdminId, From = new DateTime(2026, 3, 2, 8, 0, 0), To = new DateTime(2026, 3, 2, 12, 0, 0), Comment = "Audit" });
            // No attendance pair falls on this day, so generation makes nothing to match this
            // record.
            await Service.CreateTimeSheetRecordAsync(new TimeSheetRecordDto { EmployeeId = AdminId, From = new DateTime(2026, 3, 20, 8, 0, 0), To = new DateTime(2026, 3, 20, 9, 0, 0) });
            // Another employee's record from the same moment lends the administrator nothing.
            await Service.CreateEmployeeAsync(NewEmployee("Eva"));
            var eva = (await Service.GetEmployeesAsync(Where("FirstName", "Eva"))).Single();
            // This record's From equals the administrator's arrival on the third day.
            await Service.CreateTimeSheetRecordAsync(new TimeSheetRecordDto { EmployeeId = eva.Id, From = new DateTime(2026, 3, 3, 9, 0, 0), To = new DateTime(2026, 3, 3, 12, 0, 0), Comment = "Eva's" });

            // Made twice: the second time replaces what the first made.
            await Service.GenerateTimeSheetRecordsAsync(AdminId, 2026, 3);
            // The second run for the same month must leave the same three records, not six.
            await Service.GenerateTimeSheetRecordsAsync(AdminId, 2026, 3);

            // The records are ordered by From so the checks don't depend on the order the service
            // returns.
            var records = (await Service.GetTimeSheetRecordsAsync(Where("EmployeeId", AdminId))).OrderBy(x => x.From).ToList();
            // Three records: the second day, the third day and the last day. The fourth day's lone
            // arrival and the next month's pair give none.
            Assert.Equal(3, records.Count);
            // The record already made with this From keeps its Audit comment but takes the
            // departure's 16:30 as its To.
            Assert.Equal((new DateTime(2026, 3, 2, 8, 0, 0), new DateTime(2026, 3, 2, 16, 30, 0), "Audit"), (records[0].From, records[0].To, records[0].Comment));
            // The third day's Comment is null, so Eva's record, with the same From, was not used.
            Assert.Equal((new DateTime(2026, 3, 3, 9, 0, 0), new DateTime(2026, 3, 3, 17, 0, 0), (string)null), (records[1].From, records[1].To, records[1].Comment));
            // The half second is kept, so To carries the departure's full time.
            Assert.Equal(new DateTime(2026, 3, 31, 23, 59, 59, 500), records[2].To);
        }

        [Fact]
        public async Task Lists_follow_nested_conditions_sorting_and_paging()
        {
            await Service.CreateEmployeeAsync(NewEmployee("Adam"));
            await Service.CreateEmployeeAsync(NewEmployee("Bara"));
            await Service.CreateEmployeeAsync(NewEmployee("Cyril"));
            // All three new employees have LastName Novak, so the Not condition matches only the
            // administrator. Sorted by FirstName going down, Admin comes before Adam, since m
            // follows a at the third letter. Page 1 with a page size of 1 is therefore the second
            // row.
            var filter = new FilterDto
            {
                Conditions = new System.Collections.Generic.List<ConditionItemDto>
                {
                    new ConditionItemDto
                    {
                        // The nested DTO conditions reach the data layer through the
                        // ConditionItemDto map, just as a flat list does.
                        Type = ConditionTypeEnum.Or,
                        Left = new ConditionItemDto { Type = ConditionTypeEnum.StartsWith, Column = "FirstName", Value = "A" },
                        Right = new ConditionItemDto { Type = ConditionTypeEnum.Not, Condition = new ConditionItemDto { Type = ConditionTypeEnum.Equal, Column = "LastName", Value = "Novak" } }
                    }
                },
                Sorting = new System.Collections.Generic.List<SortingItemDto> { new SortingItemDto { Column = "FirstName", Ascending = false } },
                PageSize = 1,
                Page = 1
            };

            // Adam and the administrator match; sorted down, the second page holds Adam.
            Assert.Equal("Adam", (await Service.GetEmployeesAsync(filter)).Single().FirstName);
        }
    }
}
