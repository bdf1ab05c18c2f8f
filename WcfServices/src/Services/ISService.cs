/*
 * Exposes every contract operation as a thin wrapper over the data layer. DTOs arrive, are mapped
 * to entities, are stored or loaded through a UnitOfWork, and results are mapped back to DTOs.
 * Each method opens its own UnitOfWork over a new ISDbContext and disposes it before returning, so
 * the only state shared between calls is the mapper. PrincipalPermission attributes demand a role
 * of the current thread principal before a body runs, and methods that call sibling methods also
 * pass those methods' own demands. Position and department deletes query employees first, and time
 * sheet generation chains attendance reads, time sheet reads, deletes and creates in a fixed
 * order.
 */
using AutoMapper;
using DataAccessLayer;
using DataAccessLayer.Entities;
using DataAccessLayer.Filtering;
using DataAccessLayer.Units;
using System;
using System.Collections.Generic;
using System.Linq;
using WcfServices.Authorization;
using WcfServices.Contract;
using WcfServices.Dto;
using WcfServices.Mapping;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.Security.Permissions;

namespace WcfServices.Services
{
    /// <summary>
    /// One class implements all the contract interfaces, so any method can call the others
    /// directly. The deletes and the time sheet generator do this, and the same role demands apply
    /// to those inner calls.
    /// </summary>
    public class ISService : IAttendanceRecordService, IConnectionService, IEmployeePositionService, IDepartmentService, IPersonalEventService, IPersonalEventTypeService, IProjectService, IRequestService, ITimeSheetRecordService, IRoleService, IAttendanceEventTypeService, IUserService, IEmployeeService
    {
        /// <summary>
        /// Built once per service object from the shared AutoMapperHelper configuration. It handles
        /// FilterDto to Filter and every entity/DTO pair in both directions.
        /// </summary>
        private IMapper _mapper = AutoMapperHelper.Config.CreateMapper();

        /// <summary>
        /// The attribute demands BASIC_ACCESS before the body runs. A caller outside the role gets
        /// a SecurityException and no query is made. Every public method below follows the same
        /// pattern with its own role name.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<IEnumerable<AttendanceRecordDto>> GetAttendanceRecordsAsync(FilterDto filterDto)
        {
            // The list starts empty, so a filter that matches nothing returns an empty list, never
            // null.
            List<AttendanceRecordDto> retval = new List<AttendanceRecordDto>();
            // The unit lives only for this call. Entities are mapped to DTOs inside the using
            // block, and only the finished DTO list leaves it.
            using (var attendanceRecordUnit = new UnitOfWork<AttendanceRecord>(new ISDbContext()))
            {
                // The FilterDto holds column names as strings, condition types and sort items. The
                // mapper turns it into the data layer's Filter, which GetAsync applies.
                var filter = _mapper.Map<Filter>(filterDto);
                var attendanceRecords = await attendanceRecordUnit.GetAsync(filter);
                foreach (var attendanceRecord in attendanceRecords)
                {
                    // Each entity becomes a separate DTO, in the order GetAsync returned them, so
                    // any sorting in the filter is preserved.
                    retval.Add(_mapper.Map<AttendanceRecordDto>(attendanceRecord));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<AttendanceRecordDto> GetAttendanceRecordByIdAsync(int id)
        {
            AttendanceRecordDto retval;
            using (var attendanceRecordUnit = new UnitOfWork<AttendanceRecord>(new ISDbContext()))
            {
                // Loads one record by key, and the DTO is mapped while the unit is still open.
                var attendanceRecord = await attendanceRecordUnit.GetByIdAsync(id);
                retval = _mapper.Map<AttendanceRecordDto>(attendanceRecord);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task CreateAttendanceRecordAsync(AttendanceRecordDto attendanceRecordDto)
        {
            using (var attendanceRecordUnit = new UnitOfWork<AttendanceRecord>(new ISDbContext()))
            {
                var attendanceRecord = _mapper.Map<AttendanceRecord>(attendanceRecordDto);
                // The navigation objects that came with the DTO are cleared, along with Employee
                // on the next line. CreateAsync then gets the record's own values and key ids, not
                // copies of the related entities.
                attendanceRecord.AttendanceEventType = null;
                attendanceRecord.Employee = null;
                await attendanceRecordUnit.CreateAsync(attendanceRecord);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task UpdateAttendanceRecordAsync(AttendanceRecordDto attendanceRecordDto)
        {
            using (var attendanceRecordUnit = new UnitOfWork<AttendanceRecord>(new ISDbContext()))
            {
                // Unlike create, nothing is cleared here, so UpdateAsync receives the mapped
                // entity exactly as the DTO described it.
                var attendanceRecord = _mapper.Map<AttendanceRecord>(attendanceRecordDto);
                await attendanceRecordUnit.UpdateAsync(attendanceRecord);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task DeleteAttendanceRecordAsync(int id)
        {
            using (var attendanceRecordUnit = new UnitOfWork<AttendanceRecord>(new ISDbContext()))
            {
                // Deletes by key only, with no check for dependent rows in this method.
                await attendanceRecordUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// The empty body is the whole point of the call. A normal return shows the service is
        /// reachable and the caller holds BASIC_ACCESS; otherwise the attribute's demand throws.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public void CheckConnection()
        {
        }

        /// <summary>
        /// Reading positions needs VIEW_POSITIONS, while creating, updating and deleting them needs
        /// EDIT_POSITIONS.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_POSITIONS)]
        public async Task<IEnumerable<EmployeePositionDto>> GetEmployeePositionsAsync(FilterDto filterDto)
        {
            List<EmployeePositionDto> retval = new List<EmployeePositionDto>();
            using (var employeePositionUnit = new UnitOfWork<EmployeePosition>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var employeePositions = await employeePositionUnit.GetAsync(filter);
                foreach (var employeePosition in employeePositions)
                {
                    retval.Add(_mapper.Map<EmployeePositionDto>(employeePosition));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_POSITIONS)]
        public async Task<EmployeePositionDto> GetEmployeePositionByIdAsync(int id)
        {
            EmployeePositionDto retval;
            using (var employeePositionUnit = new UnitOfWork<EmployeePosition>(new ISDbContext()))
            {
                var employeePosition = await employeePositionUnit.GetByIdAsync(id);
                retval = _mapper.Map<EmployeePositionDto>(employeePosition);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_POSITIONS)]
        public async Task CreateEmployeePositionAsync(EmployeePositionDto employeePositionDto)
        {
            using (var employeePositionUnit = new UnitOfWork<EmployeePosition>(new ISDbContext()))
            {
                // The position is inserted as mapped. No navigation properties are cleared for
                // this entity.
                var employeePosition = _mapper.Map<EmployeePosition>(employeePositionDto);
                await employeePositionUnit.CreateAsync(employeePosition);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_POSITIONS)]
        public async Task UpdateEmployeePositionAsync(EmployeePositionDto employeePositionDto)
        {
            using (var employeePositionUnit = new UnitOfWork<EmployeePosition>(new ISDbContext()))
            {
                var employeePosition = _mapper.Map<EmployeePosition>(employeePositionDto);
                await employeePositionUnit.UpdateAsync(employeePosition);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_POSITIONS)]
        public async Task DeleteEmployeePositionAsync(int id)
        {
            using (var employeePositionUnit = new UnitOfWork<EmployeePosition>(new ISDbContext()))
            {
                // The employee filter is built in DTO form so it can go through GetEmployeesAsync.
                // Example: id 4 gives one condition, EmployeePositionId Equal "4".
                var filter = new FilterDto()
                {
                    Conditions = new List<ConditionItemDto>()
                    {
                        new ConditionItemDto()
                        {
                            // nameof yields just the property name, and that string is what the
                            // data layer reads as the column.
                            Column = nameof(EmployeeDto.EmployeePositionId),
                            Type = ConditionTypeEnum.Equal,
                            Value = id.ToString()
                        }
                    }
                };
                // Calling GetEmployeesAsync runs its own VIEW_EMPLOYEES demand, so this delete
                // needs that role as well as EDIT_POSITIONS. The call also opens a second context
                // while the position unit is still open.
                var positionEmployees = await GetEmployeesAsync(filter);
                // If any employee still holds the position, a ValidationException with no message
                // is thrown and nothing is deleted. Only an empty result lets the delete go ahead.
                if (positionEmployees != null && positionEmployees.Any()) throw new ValidationException();
                await employeePositionUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Reading departments needs VIEW_DEPARTMENTS, and changing them needs EDIT_DEPARTMENTS.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_DEPARTMENTS)]
        public async Task<IEnumerable<DepartmentDto>> GetDepartmentsAsync(FilterDto filterDto)
        {
            List<DepartmentDto> retval = new List<DepartmentDto>();
            using (var departmentUnit = new UnitOfWork<Department>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var departments = await departmentUnit.GetAsync(filter);
                foreach (var department in departments)
                {
                    retval.Add(_mapper.Map<DepartmentDto>(department));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_DEPARTMENTS)]
        public async Task<DepartmentDto> GetDepartmentByIdAsync(int id)
        {
            DepartmentDto retval;
            using (var departmentUnit = new UnitOfWork<Department>(new ISDbContext()))
            {
                var department = await departmentUnit.GetByIdAsync(id);
                retval = _mapper.Map<DepartmentDto>(department);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_DEPARTMENTS)]
        public async Task CreateDepartmentAsync(DepartmentDto departmentDto)
        {
            using (var departmentUnit = new UnitOfWork<Department>(new ISDbContext()))
            {
                var department = _mapper.Map<Department>(departmentDto);
                // A null or empty Name is rejected with a plain Exception before anything is
                // stored. A name made only of spaces is not empty and passes.
                if (string.IsNullOrEmpty(department.Name)) throw new Exception("Department must have a name.");
                await departmentUnit.CreateAsync(department);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_DEPARTMENTS)]
        public async Task UpdateDepartmentAsync(DepartmentDto departmentDto)
        {
            using (var departmentUnit = new UnitOfWork<Department>(new ISDbContext()))
            {
                var department = _mapper.Map<Department>(departmentDto);
                // The same name rule as on create, checked on the mapped entity, so a name the
                // mapper leaves unset also fails.
                if (string.IsNullOrEmpty(department.Name)) throw new Exception("Department must have a name.");
                await departmentUnit.UpdateAsync(department);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_DEPARTMENTS)]
        public async Task DeleteDepartmentAsync(int id)
        {
            using (var departmentUnit = new UnitOfWork<Department>(new ISDbContext()))
            {
                // Uses the same guard as the position delete, this time on the employees'
                // DepartmentId column.
                var filter = new FilterDto()
                {
                    Conditions = new List<ConditionItemDto>()
                    {
                        new ConditionItemDto()
                        {
                            Column = nameof(EmployeeDto.DepartmentId),
                            Type = ConditionTypeEnum.Equal,
                            Value = id.ToString()
                        }
                    }
                };
                // Here too the VIEW_EMPLOYEES demand of GetEmployeesAsync applies, on top of
                // EDIT_DEPARTMENTS.
                var departmentEmployees = await GetEmployeesAsync(filter);
                // A department with any employee left throws a ValidationException and stays in
                // place.
                if (departmentEmployees != null && departmentEmployees.Any()) throw new ValidationException();
                await departmentUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Personal events and their types need only BASIC_ACCESS for both reading and writing.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<IEnumerable<PersonalEventDto>> GetPersonalEventsAsync(FilterDto filterDto)
        {
            List<PersonalEventDto> retval = new List<PersonalEventDto>();
            using (var personalEventUnit = new UnitOfWork<PersonalEvent>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var personalEvents = await personalEventUnit.GetAsync(filter);
                foreach (var personalEvent in personalEvents)
                {
                    retval.Add(_mapper.Map<PersonalEventDto>(personalEvent));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<PersonalEventDto> GetPersonalEventByIdAsync(int id)
        {
            PersonalEventDto retval;
            using (var personalEventUnit = new UnitOfWork<PersonalEvent>(new ISDbContext()))
            {
                var personalEvent = await personalEventUnit.GetByIdAsync(id);
                retval = _mapper.Map<PersonalEventDto>(personalEvent);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task CreatePersonalEventAsync(PersonalEventDto personalEventDto)
        {
            using (var personalEventUnit = new UnitOfWork<PersonalEvent>(new ISDbContext()))
            {
                var personalEvent = _mapper.Map<PersonalEvent>(personalEventDto);
                // PersonalEventType and Employee are cleared so only the event row and its key ids
                // reach CreateAsync.
                personalEvent.PersonalEventType = null;
                personalEvent.Employee = null;
                await personalEventUnit.CreateAsync(personalEvent);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task UpdatePersonalEventAsync(PersonalEventDto personalEventDto)
        {
            using (var personalEventUnit = new UnitOfWork<PersonalEvent>(new ISDbContext()))
            {
                var personalEvent = _mapper.Map<PersonalEvent>(personalEventDto);
                await personalEventUnit.UpdateAsync(personalEvent);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task DeletePersonalEventAsync(int id)
        {
            using (var personalEventUnit = new UnitOfWork<PersonalEvent>(new ISDbContext()))
            {
                await personalEventUnit.DeleteAsync(id);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<IEnumerable<PersonalEventTypeDto>> GetPersonalEventTypesAsync(FilterDto filterDto)
        {
            List<PersonalEventTypeDto> retval = new List<PersonalEventTypeDto>();
            using (var personalEventTypeUnit = new UnitOfWork<PersonalEventType>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var personalEventTypes = await personalEventTypeUnit.GetAsync(filter);
                foreach (var personalEventType in personalEventTypes)
                {
                    retval.Add(_mapper.Map<PersonalEventTypeDto>(personalEventType));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<PersonalEventTypeDto> GetPersonalEventTypeByIdAsync(int id)
        {
            PersonalEventTypeDto retval;
            using (var personalEventTypeUnit = new UnitOfWork<PersonalEventType>(new ISDbContext()))
            {
                var personalEventType = await personalEventTypeUnit.GetByIdAsync(id);
                retval = _mapper.Map<PersonalEventTypeDto>(personalEventType);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task CreatePersonalEventTypeAsync(PersonalEventTypeDto personalEventTypeDto)
        {
            using (var personalEventTypeUnit = new UnitOfWork<PersonalEventType>(new ISDbContext()))
            {
                var personalEventType = _mapper.Map<PersonalEventType>(personalEventTypeDto);
                await personalEventTypeUnit.CreateAsync(personalEventType);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task UpdatePersonalEventTypeAsync(PersonalEventTypeDto personalEventTypeDto)
        {
            using (var personalEventTypeUnit = new UnitOfWork<PersonalEventType>(new ISDbContext()))
            {
                var personalEventType = _mapper.Map<PersonalEventType>(personalEventTypeDto);
                await personalEventTypeUnit.UpdateAsync(personalEventType);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task DeletePersonalEventTypeAsync(int id)
        {
            using (var personalEventTypeUnit = new UnitOfWork<PersonalEventType>(new ISDbContext()))
            {
                await personalEventTypeUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Reading projects needs VIEW_PROJECTS, and changes need EDIT_PROJECTS.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_PROJECTS)]
        public async Task<IEnumerable<ProjectDto>> GetProjectsAsync(FilterDto filterDto)
        {
            List<ProjectDto> retval = new List<ProjectDto>();
            using (var projectUnit = new UnitOfWork<Project>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var projects = await projectUnit.GetAsync(filter);
                foreach (var project in projects)
                {
                    retval.Add(_mapper.Map<ProjectDto>(project));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_PROJECTS)]
        public async Task<ProjectDto> GetProjectByIdAsync(int id)
        {
            ProjectDto retval;
            using (var projectUnit = new UnitOfWork<Project>(new ISDbContext()))
            {
                var project = await projectUnit.GetByIdAsync(id);
                retval = _mapper.Map<ProjectDto>(project);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_PROJECTS)]
        public async Task CreateProjectAsync(ProjectDto projectDto)
        {
            using (var projectUnit = new UnitOfWork<Project>(new ISDbContext()))
            {
                var project = _mapper.Map<Project>(projectDto);
                // Only ResponsibleEmployee is cleared before the insert. Any other navigation
                // object the mapper filled is passed on unchanged.
                project.ResponsibleEmployee = null;
                await projectUnit.CreateAsync(project);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_PROJECTS)]
        public async Task UpdateProjectAsync(ProjectDto projectDto)
        {
            using (var projectUnit = new UnitOfWork<Project>(new ISDbContext()))
            {
                var project = _mapper.Map<Project>(projectDto);
                await projectUnit.UpdateAsync(project);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_PROJECTS)]
        public async Task DeleteProjectAsync(int id)
        {
            using (var projectUnit = new UnitOfWork<Project>(new ISDbContext()))
            {
                await projectUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Requests are read and written with BASIC_ACCESS alone.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<IEnumerable<RequestDto>> GetRequestsAsync(FilterDto filterDto)
        {
            List<RequestDto> retval = new List<RequestDto>();
            using (var vacationRequestUnit = new UnitOfWork<Request>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var vacationRequests = await vacationRequestUnit.GetAsync(filter);
                foreach (var vacationRequest in vacationRequests)
                {
                    retval.Add(_mapper.Map<RequestDto>(vacationRequest));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<RequestDto> GetRequestByIdAsync(int id)
        {
            RequestDto retval;
            using (var vacationRequestUnit = new UnitOfWork<Request>(new ISDbContext()))
            {
                var vacationRequest = await vacationRequestUnit.GetByIdAsync(id);
                retval = _mapper.Map<RequestDto>(vacationRequest);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task CreateRequestAsync(RequestDto vacationRequestDto)
        {
            using (var vacationRequestUnit = new UnitOfWork<Request>(new ISDbContext()))
            {
                var vacationRequest = _mapper.Map<Request>(vacationRequestDto);
                // Supervisor and Employee are cleared so the insert carries only the request's own
                // values and ids.
                vacationRequest.Supervisor = null;
                vacationRequest.Employee = null;
                await vacationRequestUnit.CreateAsync(vacationRequest);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task UpdateRequestAsync(RequestDto vacationRequestDto)
        {
            using (var vacationRequestUnit = new UnitOfWork<Request>(new ISDbContext()))
            {
                var vacationRequest = _mapper.Map<Request>(vacationRequestDto);
                await vacationRequestUnit.UpdateAsync(vacationRequest);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task DeleteRequestAsync(int id)
        {
            using (var vacationRequestUnit = new UnitOfWork<Request>(new ISDbContext()))
            {
                await vacationRequestUnit.DeleteAsync(id);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<IEnumerable<TimeSheetRecordDto>> GetTimeSheetRecordsAsync(FilterDto filterDto)
        {
            List<TimeSheetRecordDto> retval = new List<TimeSheetRecordDto>();
            using (var timeSheetRecordUnit = new UnitOfWork<TimeSheetRecord>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var timeSheetRecords = await timeSheetRecordUnit.GetAsync(filter);
                foreach (var timeSheetRecord in timeSheetRecords)
                {
                    retval.Add(_mapper.Map<TimeSheetRecordDto>(timeSheetRecord));
                }
            }
            return retval;
        }

        /// <summary>
        /// Rebuilds one employee's time sheet for a month from attendance. Each arrival is paired
        /// with a departure on the same day, all of the month's time sheet records are deleted, and
        /// one record per pair is created. Project and comment carry over from an old record that
        /// started at the same arrival time.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task GenerateTimeSheetRecordsAsync(int employeeId, int year, int month)
        {
            // Fetches this employee's attendance from the first day of the month up to the first
            // day of the next month, newest first.
            FilterDto filter = BuildAttendanceFilter(employeeId, year, month);
            // Going through the public method runs its BASIC_ACCESS demand again and uses a
            // separate context.
            var attendanceRecords = await GetAttendanceRecordsAsync(filter);
            // Arrivals and departures are told apart only by an exact match of the event type's
            // Name with these literals. A type with any other name lands in neither list and is
            // ignored. Both lists are deferred Where queries over the loaded records.
            var arrivals = attendanceRecords.Where(x => x.AttendanceEventType.Name == "Příchod");
            var departures = attendanceRecords.Where(x => x.AttendanceEventType.Name == "Odchod");
            List<TimeSheetRecordDto> recordsToCreate = new List<TimeSheetRecordDto>();
            foreach (var arrival in arrivals)
            {
                // The pairing uses DayOfYear, and because the filter limits records to one month,
                // that identifies the calendar day. The list is sorted newest first, so
                // FirstOrDefault takes the latest departure of that day.
                var departure = departures.FirstOrDefault(x => x.TimeStamp.DayOfYear == arrival.TimeStamp.DayOfYear);
                // An arrival with no departure on the same day produces no time sheet record.
                if (departure == null) continue;
                // Looks for an old time sheet record of this employee whose From equals the
                // arrival timestamp to the millisecond, written in the same text format the month
                // filters use.
                FilterDto timeSheetFilter = new FilterDto()
                {
                    Conditions = new List<ConditionItemDto>()
                    {
                        new ConditionItemDto()
                        {
                            Column = nameof(TimeSheetRecordDto.EmployeeId),
                            Type = ConditionTypeEnum.Equal,
                            Value = employeeId.ToString()
                        },
                        new ConditionItemDto()
                        {
                            Column = nameof(TimeSheetRecordDto.From),
                            Type = ConditionTypeEnum.Equal,
                            Value = arrival.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss.fff")
                        }
                    }
                };
                // Only the first match is used. With none, the null-conditional reads below leave
                // ProjectId and Comment null.
                var existingTimeSheetRecord = (await GetTimeSheetRecordsAsync(timeSheetFilter)).FirstOrDefault();
                // From and To come from the attendance pair. The old ProjectId and Comment survive
                // the rebuild only through this copy.
                var newTimeSheetRecord = new TimeSheetRecordDto()
                {
                    From = arrival.TimeStamp,
                    To = departure.TimeStamp,
                    EmployeeId = employeeId,
                    ProjectId = existingTimeSheetRecord?.ProjectId,
                    Comment = existingTimeSheetRecord?.Comment
                };
                // Records are only collected here, and nothing is written until every arrival has
                // been handled.
                recordsToCreate.Add(newTimeSheetRecord);
            }
            // The carried-over values were read in the loop above, so deletion has to come after
            // it; deleting first would lose every project and comment. The delete set is records
            // with From on or after the first day and To before the first day of the next month.
            var recordsToDelete = await GetTimeSheetRecordsAsync(BuildTimeSheetFilter(employeeId, year, month));
            // Each delete and then each create is its own awaited call with its own context, run
            // one after another. If one throws, the remaining calls are skipped and the earlier
            // ones stay done.
            foreach (var record in recordsToDelete) await DeleteTimeSheetRecordAsync(record.Id);
            // Example: arrivals and departures on days 3 and 4 give two new records, created only
            // after the month's old records are gone.
            foreach (var record in recordsToCreate) await CreateTimeSheetRecordAsync(record);
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<TimeSheetRecordDto> GetTimeSheetRecordByIdAsync(int id)
        {
            TimeSheetRecordDto retval;
            using (var timeSheetRecordUnit = new UnitOfWork<TimeSheetRecord>(new ISDbContext()))
            {
                var timeSheetRecord = await timeSheetRecordUnit.GetByIdAsync(id);
                // Mapped inside the using block, as in the other by-id reads.
                retval = _mapper.Map<TimeSheetRecordDto>(timeSheetRecord);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task CreateTimeSheetRecordAsync(TimeSheetRecordDto timeSheetRecordDto)
        {
            using (var timeSheetRecordUnit = new UnitOfWork<TimeSheetRecord>(new ISDbContext()))
            {
                var timeSheetRecord = _mapper.Map<TimeSheetRecord>(timeSheetRecordDto);
                // Project and Employee are cleared so only ProjectId, EmployeeId and the record's
                // own values reach CreateAsync. GenerateTimeSheetRecordsAsync depends on this,
                // because its DTOs carry ids only.
                timeSheetRecord.Project = null;
                timeSheetRecord.Employee = null;
                await timeSheetRecordUnit.CreateAsync(timeSheetRecord);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task UpdateTimeSheetRecordAsync(TimeSheetRecordDto timeSheetRecordDto)
        {
            using (var timeSheetRecordUnit = new UnitOfWork<TimeSheetRecord>(new ISDbContext()))
            {
                var timeSheetRecord = _mapper.Map<TimeSheetRecord>(timeSheetRecordDto);
                // Unlike most updates in this class, both navigation objects are cleared, so only
                // the key ids link the record to its employee and project.
                timeSheetRecord.Employee = null;
                timeSheetRecord.Project = null;
                await timeSheetRecordUnit.UpdateAsync(timeSheetRecord);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task DeleteTimeSheetRecordAsync(int id)
        {
            using (var timeSheetRecordUnit = new UnitOfWork<TimeSheetRecord>(new ISDbContext()))
            {
                await timeSheetRecordUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Builds an attendance filter with three conditions: the employee id is equal, TimeStamp
        /// is at or after midnight on the first day, and TimeStamp is before the day after the last
        /// day. Results are sorted newest first.
        /// </summary>
        private FilterDto BuildAttendanceFilter(int employeeId, int year, int month)
        {
            // Moving from the first of the month forward one month and back one day lands on the
            // month's last day. Example: month 2 of a leap year gives day 29, and month 12 rolls
            // into the next year and back to day 31.
            var lastDay = new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
            // The lower bound is inclusive, at midnight on day 1.
            var from = new DateTime(year, month, 1);
            // The day after the month's last day, so the whole last second is inside the month.
            var to = new DateTime(year, month, lastDay.Day).AddDays(1);
            // Example: for month 4, the values are day 1 of month 4 at 00:00:00.000 and day 1 of
            // month 5 at 00:00:00.000, each passed as text in the yyyy-MM-dd HH:mm:ss.fff pattern.
            FilterDto filter = new FilterDto()
            {
                Conditions = new List<ConditionItemDto>()
                        {
                            new ConditionItemDto()
                            {
                                // The employee id is compared as text, the same way every
                                // condition value here is passed.
                                Column = nameof(AttendanceRecordDto.EmployeeId),
                                Type = ConditionTypeEnum.Equal,
                                Value = employeeId.ToString()
                            },
                            new ConditionItemDto()
                            {
                                Column = nameof(AttendanceRecordDto.TimeStamp),
                                Type = ConditionTypeEnum.GreaterOrEqual,
                                Value = from.ToString("yyyy-MM-dd HH:mm:ss.fff")
                            },
                            new ConditionItemDto()
                            {
                                Column = nameof(AttendanceRecordDto.TimeStamp),
                                Type = ConditionTypeEnum.Less,
                                Value = to.ToString("yyyy-MM-dd HH:mm:ss.fff")
                            }
                        },
                Sorting = new List<SortingItemDto>()
                        {
                            new SortingItemDto()
                            {
                                // Sorting is descending by TimeStamp.
                                // GenerateTimeSheetRecordsAsync relies on this order when it picks
                                // a departure for an arrival.
                                Ascending = false,
                                Column = nameof(AttendanceRecordDto.TimeStamp)
                            }
                        }
            };
            return filter;
        }

        /// <summary>
        /// Uses the same month window as BuildAttendanceFilter, but on time sheet columns. From
        /// must be on or after the first day and To before the first day of the next month, so only
        /// records lying wholly inside the month match.
        /// </summary>
        private FilterDto BuildTimeSheetFilter(int employeeId, int year, int month)
        {
            var lastDay = new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
            var from = new DateTime(year, month, 1);
            // The day after the month's last day, so the whole last second is inside the month.
            var to = new DateTime(year, month, lastDay.Day).AddDays(1);
            FilterDto filter = new FilterDto()
            {
                Conditions = new List<ConditionItemDto>()
                {
                    new ConditionItemDto()
                    {
                        // nameof(AttendanceRecordDto.EmployeeId) evaluates to the string
                        // EmployeeId, which is also the time sheet property's name, so the
                        // condition targets the time sheet's employee column.
                        Column = nameof(AttendanceRecordDto.EmployeeId),
                        Type = ConditionTypeEnum.Equal,
                        Value = employeeId.ToString()
                    },
                    new ConditionItemDto()
                    {
                        Column = nameof(TimeSheetRecordDto.From),
                        Type = ConditionTypeEnum.GreaterOrEqual,
                        Value = from.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    },
                    new ConditionItemDto()
                    {
                        Column = nameof(TimeSheetRecordDto.To),
                        Type = ConditionTypeEnum.Less,
                        Value = to.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    }
                },
                Sorting = new List<SortingItemDto>()
                {
                    new SortingItemDto()
                    {
                        // Sorted descending by From. The only caller deletes every match, so the
                        // order does not change what it does.
                        Ascending = false,
                        Column = nameof(TimeSheetRecordDto.From)
                    }
                }
            };
            return filter;
        }

        /// <summary>
        /// Reading roles needs only BASIC_ACCESS, while creating, updating or deleting a role needs
        /// EDIT_EMPLOYEES.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<IEnumerable<RoleDto>> GetRolesAsync(FilterDto filterDto)
        {
            List<RoleDto> retval = new List<RoleDto>();
            using (var roleUnit = new UnitOfWork<Role>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var roles = await roleUnit.GetAsync(filter);
                foreach (var role in roles)
                {
                    retval.Add(_mapper.Map<RoleDto>(role));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<RoleDto> GetRoleByIdAsync(int id)
        {
            RoleDto retval;
            using (var roleUnit = new UnitOfWork<Role>(new ISDbContext()))
            {
                var role = await roleUnit.GetByIdAsync(id);
                retval = _mapper.Map<RoleDto>(role);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task CreateRoleAsync(RoleDto roleDto)
        {
            using (var roleUnit = new UnitOfWork<Role>(new ISDbContext()))
            {
                var role = _mapper.Map<Role>(roleDto);
                await roleUnit.CreateAsync(role);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task UpdateRoleAsync(RoleDto roleDto)
        {
            using (var roleUnit = new UnitOfWork<Role>(new ISDbContext()))
            {
                var role = _mapper.Map<Role>(roleDto);
                await roleUnit.UpdateAsync(role);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task DeleteRoleAsync(int id)
        {
            using (var roleUnit = new UnitOfWork<Role>(new ISDbContext()))
            {
                await roleUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Attendance event types, including creating, updating and deleting them, need only
        /// BASIC_ACCESS.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<IEnumerable<AttendanceEventTypeDto>> GetAttendanceEventTypesAsync(FilterDto filterDto)
        {
            List<AttendanceEventTypeDto> retval = new List<AttendanceEventTypeDto>();
            using (var attendanceEventTypeUnit = new UnitOfWork<AttendanceEventType>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var attendanceEventTypes = await attendanceEventTypeUnit.GetAsync(filter);
                foreach (var attendanceEventType in attendanceEventTypes)
                {
                    retval.Add(_mapper.Map<AttendanceEventTypeDto>(attendanceEventType));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<AttendanceEventTypeDto> GetAttendanceEventTypeByIdAsync(int id)
        {
            AttendanceEventTypeDto retval;
            using (var attendanceEventTypeUnit = new UnitOfWork<AttendanceEventType>(new ISDbContext()))
            {
                var attendanceEventType = await attendanceEventTypeUnit.GetByIdAsync(id);
                retval = _mapper.Map<AttendanceEventTypeDto>(attendanceEventType);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task CreateAttendanceEventTypeAsync(AttendanceEventTypeDto attendanceEventTypeDto)
        {
            using (var attendanceEventTypeUnit = new UnitOfWork<AttendanceEventType>(new ISDbContext()))
            {
                var attendanceEventType = _mapper.Map<AttendanceEventType>(attendanceEventTypeDto);
                await attendanceEventTypeUnit.CreateAsync(attendanceEventType);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task UpdateAttendanceEventTypeAsync(AttendanceEventTypeDto attendanceEventTypeDto)
        {
            using (var attendanceEventTypeUnit = new UnitOfWork<AttendanceEventType>(new ISDbContext()))
            {
                var attendanceEventType = _mapper.Map<AttendanceEventType>(attendanceEventTypeDto);
                await attendanceEventTypeUnit.UpdateAsync(attendanceEventType);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task DeleteAttendanceEventTypeAsync(int id)
        {
            using (var attendanceEventTypeUnit = new UnitOfWork<AttendanceEventType>(new ISDbContext()))
            {
                await attendanceEventTypeUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Reading users needs VIEW_EMPLOYEES, and changing them needs EDIT_EMPLOYEES, except for
        /// the own-account case in UpdateUserAsync.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_EMPLOYEES)]
        public async Task<IEnumerable<UserDto>> GetUsersAsync(FilterDto filterDto)
        {
            List<UserDto> retval = new List<UserDto>();
            using (var userUnit = new UnitOfWork<User>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var users = await userUnit.GetAsync(filter);
                foreach (var user in users)
                {
                    retval.Add(_mapper.Map<UserDto>(user));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_EMPLOYEES)]
        public async Task<UserDto> GetUserByIdAsync(int id)
        {
            UserDto retval;
            using (var userUnit = new UnitOfWork<User>(new ISDbContext()))
            {
                var user = await userUnit.GetByIdAsync(id);
                retval = _mapper.Map<UserDto>(user);
            }
            return retval;
        }

        /// <summary>
        /// Finds a user by an exact Login match, using only the name given. It builds the
        /// data-layer Filter directly, so no filter mapping is needed.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task<UserDto> LoginAsync(string userName)
        {
            UserDto retval;
            using (var userUnit = new UnitOfWork<User>(new ISDbContext()))
            {
                var filter = new Filter()
                {
                    Conditions = new List<ConditionItem>()
                    {
                        new ConditionItem()
                        {
                            Column = nameof(UserDto.Login),
                            Type = ConditionTypeEnum.Equal,
                            Value = userName
                        }
                    }
                };
                var users = await userUnit.GetAsync(filter);
                // If several users share the Login, the first returned is used. If there is none,
                // the method returns null rather than throwing.
                var user = users.FirstOrDefault();
                if (user == null) return null;
                retval = _mapper.Map<UserDto>(user);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task CreateUserAsync(UserDto userDto)
        {
            using (var userUnit = new UnitOfWork<User>(new ISDbContext()))
            {
                var user = _mapper.Map<User>(userDto);
                // Employee and Roles are cleared so only the user row goes to CreateAsync. The
                // password from the DTO is stored only as the hash PasswordHelper produces.
                user.Employee = null;
                user.Roles = null;
                user.PasswordHash = PasswordHelper.GeneratePasswordHash(userDto.Password);
                await userUnit.CreateAsync(user);
            }
        }


        /// <summary>
        /// The attribute asks only for BASIC_ACCESS, and the stricter rule is enforced in the body.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.BASIC_ACCESS)]
        public async Task UpdateUserAsync(UserDto userDto)
        {
            // Without the right to edit employees, a user may update only their own account.
            var caller = System.Threading.Thread.CurrentPrincipal;
            // The own-account test finds the caller through LoginAsync by identity name and
            // compares ids; an unknown caller yields null, which never equals userDto.Id. Example:
            // the caller with user id 7 updating id 7 passes, but updating id 9 triggers the
            // Demand, which throws SecurityException for a caller without EDIT_EMPLOYEES.
            if (!caller.IsInRole(RoleName.EDIT_EMPLOYEES) && (await LoginAsync(caller.Identity.Name))?.Id != userDto.Id)
                new PrincipalPermission(null, RoleName.EDIT_EMPLOYEES).Demand();
            using (var userUnit = new UnitOfWork<User>(new ISDbContext()))
            {
                var user = _mapper.Map<User>(userDto);
                user.Employee = null;
                user.Roles = null;
                // The hash is always recomputed from userDto.Password, so every update must carry
                // the password.
                user.PasswordHash = PasswordHelper.GeneratePasswordHash(userDto.Password);
                await userUnit.UpdateAsync(user);
            }
        }

        /// <summary>
        /// Uses UserRoleUnit instead of the generic unit and hands the role ids over separately.
        /// The entity's Roles is cleared so it carries no role objects of its own, and PasswordHash
        /// is left as the mapper produced it.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task UpdateUserWithRolesAsync(UserDto userDto, IEnumerable<int> roleIds)
        {
            using (var userUnit = new UserRoleUnit(new ISDbContext()))
            {
                var user = _mapper.Map<User>(userDto);
                user.Employee = null;
                user.Roles = null;
                await userUnit.UpdateWithRolesAsync(user, roleIds);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task DeleteUserAsync(int id)
        {
            using (var userUnit = new UnitOfWork<User>(new ISDbContext()))
            {
                await userUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// Besides serving clients, this is the existence check behind the position and department
        /// deletes.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_EMPLOYEES)]
        public async Task<IEnumerable<EmployeeDto>> GetEmployeesAsync(FilterDto filterDto)
        {
            List<EmployeeDto> retval = new List<EmployeeDto>();
            using (var employeeUnit = new UnitOfWork<Employee>(new ISDbContext()))
            {
                var filter = _mapper.Map<Filter>(filterDto);
                var employees = await employeeUnit.GetAsync(filter);
                foreach (var employee in employees)
                {
                    // Each employee entity is mapped to its DTO in the order GetAsync returned.
                    retval.Add(_mapper.Map<EmployeeDto>(employee));
                }
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_EMPLOYEES)]
        public async Task<EmployeeDto> GetEmployeeByIdAsync(int id)
        {
            EmployeeDto retval;
            using (var employeeUnit = new UnitOfWork<Employee>(new ISDbContext()))
            {
                var employee = await employeeUnit.GetByIdAsync(id);
                retval = _mapper.Map<EmployeeDto>(employee);
            }
            return retval;
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task CreateEmployeeAsync(EmployeeDto employeeDto)
        {
            using (var employeeUnit = new UnitOfWork<Employee>(new ISDbContext()))
            {
                var employee = _mapper.Map<Employee>(employeeDto);
                employee.Department = null;
                // Department and EmployeePosition are cleared so only the employee row and its key
                // ids reach CreateAsync.
                employee.EmployeePosition = null;
                await employeeUnit.CreateAsync(employee);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task UpdateEmployeeAsync(EmployeeDto employeeDto)
        {
            using (var employeeUnit = new UnitOfWork<Employee>(new ISDbContext()))
            {
                var employee = _mapper.Map<Employee>(employeeDto);
                // The mapped entity is passed as is, with no navigation properties cleared.
                await employeeUnit.UpdateAsync(employee);
            }
        }

        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public async Task DeleteEmployeeAsync(int id)
        {
            using (var employeeUnit = new UnitOfWork<Employee>(new ISDbContext()))
            {
                // Deletes by key with no check for dependent users, requests or records in this
                // method.
                await employeeUnit.DeleteAsync(id);
            }
        }

        /// <summary>
        /// The empty body means a normal return signals that the VIEW_EMPLOYEES demand passed,
        /// letting a client test the right before acting on it.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.VIEW_EMPLOYEES)]
        public void CheckAccessViewEmployees()
        {
        }

        /// <summary>
        /// The same probe for EDIT_EMPLOYEES: it returns normally only for callers in that role and
        /// throws otherwise.
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = RoleName.EDIT_EMPLOYEES)]
        public void CheckAccessEditEmployees()
        {
        }
    }
}
